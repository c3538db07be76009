/*
 * Encrypts and decrypts short strings with an RSA key kept in a named CSP key container, so text
 * encrypted by one call can be decrypted later wherever that container's key is available.
 * Ciphertext is passed around as Base64, and plaintext bytes use Encoding.Default in both
 * directions.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace demo1
{
    internal static class EncryptionAndDecryptiondLgorithm
    {
        /// <summary>
        /// 加密用户密码
        /// </summary>
        /// <param name="express">用户密码</param>
        /// <returns>加密后字符串</returns>
        public static string Encryption(string express)
        {
            string result;
            CspParameters parameters = new CspParameters();
            parameters.KeyContainerName = "erp_dowork";
            // With a 1024-bit key, PKCS#1 v1.5 padding (the false argument) limits input to 117
            // bytes and yields 128 bytes, which is 172 Base64 characters.
            using (RSACryptoServiceProvider provider = new RSACryptoServiceProvider(parameters))
            {
                byte[] a = Encoding.Default.GetBytes(express);
                result = Convert.ToBase64String(provider.Encrypt(a, false));
            }//end using
            return result;
        }

        /// <summary>
        /// 解密
        /// </summary>
        /// <param name="ciphertext">用户密码加密之后的字符串</param>
        /// <returns>用户密码</returns>
        public static string Decrypt(string ciphertext)
        {
            string result;
            CspParameters parameters = new CspParameters();
            parameters.KeyContainerName = "erp_dowork";
            using (RSACryptoServiceProvider provider = new RSACryptoServiceProvider(parameters))
            {
                byte[] decrypte = Convert.FromBase64String(ciphertext);
                byte[] a = provider.Decrypt(decrypte, false);
                // Decoding must use the same Encoding.Default as Encryption, or characters outside
                // ASCII can change.
                result = Encoding.Default.GetString(a);
            }
            return result;

        }
    }//end class
}
