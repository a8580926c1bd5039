/*
 * Issue 3, Aufgabe 3: Hashes, Base64, ROT13, Zufalls-Hex und Blowfish (NcCryptographyHelper).
 */
using System;
using System.Text;
using System.Text.RegularExpressions;
using GalmeVio.Framework.General.Helper;
using Xunit;

namespace GalmeVio.Tests
{
    /// <summary>
    /// Checks the static helpers of NcCryptographyHelper against fixed values. It covers MD5 and
    /// SHA-1 hashes, Base64 both ways and with a chosen encoding, ROT13, random hex strings, and
    /// the Blowfish decoder's reply.
    /// </summary>
    public class NcCryptographyHelperTests
    {
        [Fact]
        public void HashesKodierungenUndBlowfishOhneLizenz()
        {
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", NcCryptographyHelper.MD5HashCodeErzeugen("abc"));
            Assert.Equal("qZk+NkcGgWq6PiVxeFDCbJzQ2J0=", NcCryptographyHelper.SH1HashErzeugen("abc"));
            Assert.Equal("R3LDvMOfZQ==", NcCryptographyHelper.Base64Encode("Grüße"));
            Assert.Equal("Grüße", NcCryptographyHelper.Base64Decode("R3LDvMOfZQ=="));
            Assert.Equal("Unyyb", NcCryptographyHelper.ROT13Decode("Hallo"));
            // The argument is the number of hex characters: 16 gives 16 lowercase digits, and 0
            // further down gives the empty string.
            Assert.Matches(new Regex("^[0-9a-f]{16}$"), NcCryptographyHelper.HexadecimalZahlGenerieren(16));
            // Die Chilkat-Lizenz ist nicht freigeschaltet: BlowfishDecode meldet das statt eines Klartexts.
            Assert.Equal("error in license key", NcCryptographyHelper.BlowfishDecode("schluessel", "AAAAAAAAAAA="));
        }

        [Fact]
        public void GrenzenDerKodierungen()
        {
            // Führende Nullen jedes Bytes bleiben erhalten (d4 1d 8c d9 8f 00 b2 04 ...).
            Assert.Equal("d41d8cd98f00b204e9800998ecf8427e", NcCryptographyHelper.MD5HashCodeErzeugen(new byte[0]));
            // The overload without an encoding must hash "ä" to different bytes than UTF-8 does.
            Assert.NotEqual(NcCryptographyHelper.MD5HashCodeErzeugen("ä", Encoding.UTF8), NcCryptographyHelper.MD5HashCodeErzeugen("ä"));
            Assert.Equal("Grüße", NcCryptographyHelper.Base64Decode(Convert.ToBase64String(Encoding.Unicode.GetBytes("Grüße")), Encoding.Unicode));
            // Only ASCII letters rotate by 13 and keep their case, so a→n and n→a; digits, space,
            // hyphen and ä pass through.
            Assert.Equal("nmazNMAZ 09-ä", NcCryptographyHelper.ROT13Decode("aznmAZNM 09-ä"));
            Assert.Equal("", NcCryptographyHelper.HexadecimalZahlGenerieren(0));
            // Input that is not Base64 is not swallowed: the FormatException reaches the caller.
            Assert.Throws<FormatException>(() => NcCryptographyHelper.Base64Decode("kein base64!"));
        }
    }
}
