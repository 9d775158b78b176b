using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace StorageTypeLibrary.Utility
{
    internal class EncryptionUtil
    {
        private static String INITIALIZATION_VECTOR = "REPLACE_IV_16CHR";
        private const string KEY = "REPLACE_WITH_A_32_BYTE_KEY_HERE!";

        /// <summary>
        /// Decrypts a string
        /// </summary>
        /// <param name="EncryptedText">BASE64 encoded string</param>
        /// <returns>Unencrypted String</returns>
        public static String DecryptString(string EncryptedText)
        {
            byte[] s = Convert.FromBase64String(EncryptedText);
            MemoryStream memStream = new MemoryStream();
            SymmetricAlgorithm mCSP = SymmetricAlgorithm.Create();

            byte[] IV = Encoding.ASCII.GetBytes(INITIALIZATION_VECTOR);
            byte[] key = Encoding.ASCII.GetBytes(KEY);

            CryptoStream memDecrypt = new CryptoStream(memStream, mCSP.CreateDecryptor(key, IV), CryptoStreamMode.Write);
            memDecrypt.Write(s, 0, s.Length);
            memDecrypt.Close();
            return Encoding.UTF8.GetString(memStream.ToArray());
        }

        /// <summary>
        /// Encrypts a string with the default symmetric algorithm, using a fixed key and IV.
        /// The encrypted raw data is base64 encoded.
        /// </summary>
        /// <param name="ClearText">String to encrypt</param>
        /// <returns>Base64 encoded string</returns>
        public static String EncryptString(string ClearText)
        {
            byte[] s = Encoding.UTF8.GetBytes(ClearText);

            SymmetricAlgorithm mCSP = SymmetricAlgorithm.Create();
            MemoryStream memstream = new MemoryStream();

            byte[] IV = Encoding.ASCII.GetBytes(INITIALIZATION_VECTOR);
            byte[] key = Encoding.ASCII.GetBytes(KEY);
            CryptoStream memEncrypt = new CryptoStream(memstream, mCSP.CreateEncryptor(key, IV), CryptoStreamMode.Write);
            memEncrypt.Write(s, 0, s.Length);
            memEncrypt.Close();
            return Convert.ToBase64String(memstream.ToArray());
        }
    }
}
