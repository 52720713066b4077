/*
 * Turns strings into Base64 text and back using Triple DES in ECB mode with PKCS7 padding, keyed
 * by the MD5 hash of a fixed passphrase. Text made by Encrypt decrypts only with the same
 * passphrase, mode and padding that Decrypt uses.
 */
using System;
using System.Text;
using System.Security.Cryptography;

namespace SoltaTra.Helpers
{
    static class CryptorEngine
    {
        //==========================================================
        internal static string Encrypt(string toEncrypt)
        {
            byte[] KeyArray;
            byte[] ToEncryptArray = Encoding.UTF8.GetBytes(toEncrypt);
            MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
            // MD5 yields 16 bytes, which Triple DES takes as a two-part key; the key is recomputed
            // on every call.
            KeyArray = hashmd5.ComputeHash(Encoding.UTF8.GetBytes("ENCRYPTION_KEY_PLACEHOLDER"));
            hashmd5.Clear();
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider
            {
                Key = KeyArray,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };
            ICryptoTransform cTransform = tdes.CreateEncryptor();
            byte[] resultArray = cTransform.TransformFinalBlock(ToEncryptArray, 0, ToEncryptArray.Length);
            tdes.Clear();
                return Convert.ToBase64String(resultArray, 0, resultArray.Length);
        }

        //===============================================================
        internal static string Decrypt(string cipherString)
        {
            // Null or empty input returns null rather than text. Input that is not valid Base64
            // throws a FormatException, and data made with another key normally fails padding
            // removal with a CryptographicException.
            if (string.IsNullOrEmpty(cipherString)) { return null; }
            byte[] keyArray;
            byte[] toEncryptArray = Convert.FromBase64String(cipherString);
            MD5CryptoServiceProvider hashmd5 = new MD5CryptoServiceProvider();
            keyArray = hashmd5.ComputeHash(Encoding.UTF8.GetBytes("ENCRYPTION_KEY_PLACEHOLDER"));
            hashmd5.Clear();
            TripleDESCryptoServiceProvider tdes = new TripleDESCryptoServiceProvider
            {
                Key = keyArray,
                Mode = CipherMode.ECB,
                Padding = PaddingMode.PKCS7
            };
            ICryptoTransform cTransform = tdes.CreateDecryptor();
            // TransformFinalBlock processes every block and removes the padding in one call.
            byte[] resultArray = cTransform.TransformFinalBlock(toEncryptArray, 0, toEncryptArray.Length);
            tdes.Clear();
            return Encoding.UTF8.GetString(resultArray);
        }
    }
}
