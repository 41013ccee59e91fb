/*
 * The encoding of template (.olin) files: the template XML as UTF-8, DES-encrypted (CBC, PKCS7)
 * with a fixed key, written as Base64 text.
 */
using System;
using System.Security.Cryptography;
using System.Text;

namespace HTTP_Watch
{
    public static class DESEncrypt
    {
        private static readonly byte[] Key = Encoding.ASCII.GetBytes("HTTPWTCH");

        public static string Encrypt(string text)
        {
            byte[] data = Encoding.UTF8.GetBytes(text);
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform transform = des.CreateEncryptor(Key, Key))
            {
                return Convert.ToBase64String(transform.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>
        /// Throws FormatException or CryptographicException when the text is not an encrypted
        /// template.
        /// </summary>
        public static string Decrypt(string text)
        {
            byte[] data = Convert.FromBase64String(text.Trim());
            using (DESCryptoServiceProvider des = new DESCryptoServiceProvider())
            using (ICryptoTransform transform = des.CreateDecryptor(Key, Key))
            {
                return Encoding.UTF8.GetString(transform.TransformFinalBlock(data, 0, data.Length));
            }
        }
    }
}
