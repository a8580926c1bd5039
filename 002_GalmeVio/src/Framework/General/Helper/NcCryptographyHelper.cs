/*
 * Offers static hashing and encoding helpers that work through chained overloads: text is turned
 * into bytes, with ASCII or a given encoding, and handed to the byte-level method that does the
 * work. MD5 results come back as lowercase hex and SHA1 results as Base64. Base64 and ROT13
 * convert text without a key. Blowfish decryption configures and uses a fresh Chilkat Crypt2
 * object within one call. Random hex strings are built one digit at a time from a cryptographic
 * random source, and no state is shared between calls.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace GalmeVio.Framework.General.Helper
{
    /// <summary>
    /// Diese Klasse wird benoetigt, um Daten in dem vordefinierten Hashverfahren zu verschluesseln (MD5).
    /// </summary>
    public static class NcCryptographyHelper
    {
        /// <summary>
        /// Erstellt ein MD5-Hash-Code des uebergebenen Textes
        /// </summary>
        /// <param name="pText">Text fuer den der Hash-Code erstellt werden soll</param>
        /// <returns>MD5-Hash-Code</returns>
        public static string MD5HashCodeErzeugen(string pText)
        {
            // ASCII is the default, so every non-ASCII character becomes the same replacement byte
            // and, for example, "ä" and "ö" give the same hash; pass an encoding to the second
            // overload when the exact bytes matter.
            return MD5HashCodeErzeugen(pText, System.Text.Encoding.ASCII);
        }

        /// <summary>
        /// Erstellt ein MD5-Hash-Code des uebergebenen Textes
        /// </summary>
        /// <param name="pText">Text fuer den der Hash-Code erstellt werden soll</param>
        /// <param name="pEncoding">Encoding des Textes</param>
        /// <returns>MD5-Hash-Code</returns>
        public static string MD5HashCodeErzeugen(string pText, System.Text.Encoding pEncoding)
        {
            var tmpData = pEncoding.GetBytes(pText);

            return MD5HashCodeErzeugen(tmpData);
        }

        /// <summary>
        /// Erstellt ein MD5-Hash-Code des uebergebenen Textes
        /// </summary>
        /// <param name="pDaten">Daten in Form von Bytes</param>
        /// <returns>MD5-Hash-Code</returns>
        public static string MD5HashCodeErzeugen(byte[] pDaten)
        {
            var tmpMD5 = new MD5CryptoServiceProvider();

            // MD5 always yields 16 bytes, so the returned string is always 32 characters long,
            // whatever the input length.
            var tmpData = tmpMD5.ComputeHash(pDaten);
            tmpMD5.Dispose();

            string tmpHashCode = "";
            for (int i = 0; i < tmpData.Length; i++)
            {
                // Format "x2" writes each byte as exactly two hex digits with a leading zero, e.g.
                // byte 10 becomes "0a" and 255 becomes "ff".
                tmpHashCode += tmpData[i].ToString("x2").ToLower();
            }

            return tmpHashCode;
        }

        /// <summary>
        /// Erstellt ein SHA1-Hash-Code des uebergebenen Textes
        /// </summary>
        /// <param name="pText">Text fuer den der Hash-Code erstellt werden soll</param>
        /// <returns>SHA1-Hash-Code</returns>
        public static string SH1HashErzeugen(string pText)
        {
            // Unlike the MD5 methods, the SHA1 digest is returned as Base64: its 20 bytes become a
            // 28-character string ending in one '='. The text is always read as ASCII.
            SHA1 tmpHashCode = new SHA1CryptoServiceProvider();

            byte[] tmpData = tmpHashCode.ComputeHash(Encoding.ASCII.GetBytes(pText));
            return Convert.ToBase64String(tmpData);
        }

        #region Kodierung

        /// <summary>
        /// Verschluesselt den Byte-Array mit Base64Encode
        /// </summary>
        /// <param name="pInhalt">Verschluesselt den Byte-Array mit Base64Encode</param>
        /// <returns>Base64-Kodierung des Bytes</returns>
        public static string Base64Encode(byte[] pInhalt)
        {
            return Convert.ToBase64String(pInhalt);
        }

        /// <summary>
        /// Verschluesselt den Text mit Base64Encode
        /// </summary>
        /// <param name="pText">zu verschluesselnder Text</param>
        /// <returns>Base64-Kodierung</returns>
        public static string Base64Encode(string pText)
        {
            // UTF-8 matches the default of Base64Decode(string), so text, including umlauts,
            // round-trips through the two methods.
            var tmpData = System.Text.Encoding.UTF8.GetBytes(pText);
            return Base64Encode(tmpData);
        }

        /// <summary>
        /// Entschluesselt den Base64-kodierten Text
        /// </summary>
        /// <param name="pText">zu entschluesselnder Text</param>
        /// <returns>entschluesselten Text</returns>
        public static string Base64Decode(string pText)
        {
            return Base64Decode(pText, Encoding.UTF8);
        }

        /// <summary>
        /// Entschluesselt den Base64-kodierten Text
        /// </summary>
        /// <param name="pText">zu entschluesselnder Text</param>
        /// <param name="pEncoding">Encoding des Textes</param>
        /// <returns>entschluesselten Text</returns>
        public static string Base64Decode(string pText, Encoding pEncoding)
        {
            // FromBase64String throws FormatException for text that is not valid Base64; it is not
            // caught here.
            var tmpData = Convert.FromBase64String(pText);
            return pEncoding.GetString(tmpData);
        }

        /// <summary>
        /// ROT13-Dekodierung
        /// </summary>
        /// <param name="pValue">zu enkodierender Text</param>
        /// <returns>ROT13-dekodierten Text</returns>
        public static string ROT13Decode(string pValue)
        {
            // Each ASCII letter is rotated by 13 within its case and every other character is
            // kept; because 13 is half of 26, the same method both encodes and decodes.
            var tmpChars = pValue.ToCharArray();

            for (int i = 0; i < tmpChars.Length; i++)
            {
                var tmpCharInt = (int)tmpChars[i];

                // 97 to 122 are the codes of 'a' to 'z'; codes above 109 ('m') move back 13 and
                // the others move forward, e.g. 'n' (110) becomes 'a' (97) and 'a' becomes 'n'.
                if (tmpCharInt >= 97 && tmpCharInt <= 122)
                {
                    if (tmpCharInt > 109)
                    {
                        tmpCharInt -= 13;
                    }
                    else
                    {
                        tmpCharInt += 13;
                    }
                }
                else if (tmpCharInt >= 65 && tmpCharInt <= 90)
                {
                    // The same rule applies for 'A' (65) to 'Z' (90), with 77 ('M') as the turning
                    // point; digits and umlauts pass unchanged.
                    if (tmpCharInt > 77)
                    {
                        tmpCharInt -= 13;
                    }
                    else
                    {
                        tmpCharInt += 13;
                    }
                }

                tmpChars[i] = (char)tmpCharInt;
            }

            return new string(tmpChars);
        }

        public static string BlowfishDecode(string pKey, string pBase64Text)
        {
            // Without an explicit mode the text is decrypted in CBC mode.
            return NcCryptographyHelper.BlowfishDecode(pKey, pBase64Text, NeBlowfishDecodierMethode.cbc);
        }

        public static string BlowfishDecode(string pKey, string pBase64Text, NeBlowfishDecodierMethode pBlowfishDecodierMethode)
        {
            Chilkat.Crypt2 crypt = new Chilkat.Crypt2();

            bool success = crypt.UnlockComponent("CHILKAT_UNLOCK_CODE");

            // On a failed unlock the method writes to the console and returns a fixed message
            // string in place of plain text; no exception is thrown.
            if (success != true)
            {
                System.Console.WriteLine("Crypt component unlock failed");
                return "error in license key";
            }

            crypt.CryptAlgorithm = "blowfish2";

            switch (pBlowfishDecodierMethode)
            {
                case NeBlowfishDecodierMethode.cbc:
                    crypt.CipherMode = "cbc";
                    break;
                case NeBlowfishDecodierMethode.ecb:
                    crypt.CipherMode = "ecb";
                    break;
                case NeBlowfishDecodierMethode.cfb:
                    crypt.CipherMode = "cfb";
                    break;

                // Any other enum value also falls back to CBC.
                default:
                    crypt.CipherMode = "cbc";
                    break;
            }

            crypt.KeyLength = 32;
            crypt.PaddingScheme = 3;
            crypt.EncodingMode = "base64";

            // The key is taken from the ASCII bytes of the string as given, not decoded from hex
            // or Base64.
            crypt.SetEncodedKey(pKey, "ascii");

            // With EncodingMode set to base64, the input is Base64-decoded before decryption and
            // the plain text comes back as a string.
            var tmpResult = crypt.DecryptStringENC(pBase64Text);

            return tmpResult;
        }

        #endregion Kodierung

        /// <summary>
        /// generiert einen zufälligen Hexadezimalen Wert
        /// </summary>
        public static string HexadecimalZahlGenerieren(int length)
        {
            // One random byte is drawn for each hex digit, so a length of zero or less yields an
            // empty string.
            RNGCryptoServiceProvider tmpRandom = new RNGCryptoServiceProvider();
            byte[] tmpZufallsByte = new byte[1];

            string retVal = string.Empty;

            for (int i = 0; i < length; i++)
            {
                tmpRandom.GetBytes(tmpZufallsByte);
                // Because 256 is a multiple of 16, the remainder gives every digit from 0 to f the
                // same chance, e.g. byte 175 gives 15, written "f", and byte 58 gives 10, written
                // "a".
                int randomValue = tmpZufallsByte[0] % 16;

                string hexaDezimal = string.Empty;

                if (randomValue >= 10)
                {
                    switch (randomValue)
                    {
                        case 10:
                            hexaDezimal = "a";
                            break;
                        case 11:
                            hexaDezimal = "b";
                            break;
                        case 12:
                            hexaDezimal = "c";
                            break;
                        case 13:
                            hexaDezimal = "d";
                            break;
                        case 14:
                            hexaDezimal = "e";
                            break;
                        case 15:
                            hexaDezimal = "f";
                            break;

                    }
                }
                else
                {
                    hexaDezimal = randomValue.ToString();
                }

                retVal = string.Format("{0}{1}", retVal, hexaDezimal);
            }

            tmpRandom.Dispose();
            return retVal;
        }

    }
}
