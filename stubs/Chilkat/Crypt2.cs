/*
 * Stand-in für Chilkat.Crypt2 (kommerzielle Chilkat-Bibliothek, nicht als Paket zu haben): nur die
 * Mitglieder, die NcCryptographyHelper aufruft. Die Blowfish-Entschlüsselung läuft über
 * BouncyCastle (ohne IV, also mit Null-IV; KeyLength in Bit; PaddingScheme 3 = Null-Bytes).
 * UnlockComponent ist die Lizenzprüfung und lehnt immer ab: es gibt keinen Schlüssel.
 */
using System;
using System.Text;
using Org.BouncyCastle.Crypto;
using Org.BouncyCastle.Crypto.Engines;
using Org.BouncyCastle.Crypto.Modes;
using Org.BouncyCastle.Crypto.Parameters;

namespace Chilkat
{
    public class Crypt2
    {
        #region private Variablen
        private byte[] mKey = new byte[0];
        #endregion

        #region Eigenschaften
        /// <summary>
        /// Algorithmus ("blowfish2" = Blowfish in üblicher Bytefolge)
        /// </summary>
        public string CryptAlgorithm { get; set; }

        /// <summary>
        /// Betriebsart: "cbc", "ecb" oder "cfb"
        /// </summary>
        public string CipherMode { get; set; }

        /// <summary>
        /// Schlüssellänge in Bit
        /// </summary>
        public int KeyLength { get; set; }

        /// <summary>
        /// Auffüllung (3 = Null-Bytes, die beim Entschlüsseln entfernt werden)
        /// </summary>
        public int PaddingScheme { get; set; }

        /// <summary>
        /// Kodierung des verschlüsselten Textes ("base64")
        /// </summary>
        public string EncodingMode { get; set; }
        #endregion

        #region Methoden
        /// <summary>
        /// Lizenzprüfung: ohne gültige Lizenz immer false.
        /// </summary>
        public bool UnlockComponent(string pUnlockCode)
        {
            return false;
        }

        /// <summary>
        /// Setzt den Schlüssel aus einem Text in der angegebenen Kodierung ("ascii").
        /// </summary>
        public void SetEncodedKey(string pKey, string pEncoding)
        {
            mKey = Encoding.GetEncoding(pEncoding).GetBytes(pKey);
        }

        /// <summary>
        /// Entschlüsselt den Base64-kodierten Text und gibt den Klartext zurück.
        /// </summary>
        public string DecryptStringENC(string pEncodedText)
        {
            byte[] lDaten = Convert.FromBase64String(pEncodedText);
            byte[] lKey = new byte[KeyLength / 8];
            Array.Copy(mKey, lKey, Math.Min(mKey.Length, lKey.Length));

            IBlockCipher lCipher = new BlowfishEngine();
            if (CipherMode == "cbc")
            {
                lCipher = new CbcBlockCipher(lCipher);
            }
            else if (CipherMode == "cfb")
            {
                lCipher = new CfbBlockCipher(lCipher, 64);
            }

            ICipherParameters lParameter = new KeyParameter(lKey);
            if (CipherMode != "ecb")
            {
                lParameter = new ParametersWithIV(lParameter, new byte[8]);
            }
            lCipher.Init(false, lParameter);

            byte[] lKlartext = new byte[lDaten.Length];
            for (int i = 0; i + 8 <= lDaten.Length; i += 8)
            {
                lCipher.ProcessBlock(lDaten, i, lKlartext, i);
            }

            int lLaenge = lKlartext.Length;
            while (PaddingScheme == 3 && lLaenge > 0 && lKlartext[lLaenge - 1] == 0)
            {
                lLaenge--;
            }
            return Encoding.Default.GetString(lKlartext, 0, lLaenge);
        }
        #endregion
    }
}
