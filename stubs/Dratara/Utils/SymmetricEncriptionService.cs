// Stand-in for the maker's symmetric encryption of stored secrets: AES with a key derived from the
// given password (or the built-in one when it is empty), Base64 text in and out.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Dratara.Infrastructure.Cryptography
{
    public static class SymmetricEncriptionService
    {
        private const string BUILT_IN_PASSWORD = "NorlaLix.ServicesManager";
        private static readonly byte[] _salt = Encoding.UTF8.GetBytes("NorlaLix.Salt.v1");

        /// <summary>An empty text stays empty.</summary>
        public static string Encrypt(string text, string password)
        {
            if (string.IsNullOrEmpty(text))
                return string.Empty;
            using (var aes = Create(password))
            {
                aes.GenerateIV();
                using (var output = new MemoryStream())
                {
                    output.Write(aes.IV, 0, aes.IV.Length);
                    using (var crypto = new CryptoStream(output, aes.CreateEncryptor(), CryptoStreamMode.Write))
                    {
                        var bytes = Encoding.UTF8.GetBytes(text);
                        crypto.Write(bytes, 0, bytes.Length);
                    }
                    return Convert.ToBase64String(output.ToArray());
                }
            }
        }

        /// <summary>An empty text stays empty; a text that is not an encrypted one throws.</summary>
        public static string Decrypt(string encryptedText, string password)
        {
            if (string.IsNullOrEmpty(encryptedText))
                return string.Empty;
            var data = Convert.FromBase64String(encryptedText);
            using (var aes = Create(password))
            {
                var iv = new byte[aes.BlockSize / 8];
                Array.Copy(data, iv, iv.Length);
                aes.IV = iv;
                using (var decryptor = aes.CreateDecryptor())
                {
                    var plain = decryptor.TransformFinalBlock(data, iv.Length, data.Length - iv.Length);
                    return Encoding.UTF8.GetString(plain);
                }
            }
        }

        private static Aes Create(string password)
        {
            var aes = Aes.Create();
            using (var derive = new Rfc2898DeriveBytes(string.IsNullOrEmpty(password) ? BUILT_IN_PASSWORD : password, _salt, 10000))
                aes.Key = derive.GetBytes(32);
            return aes;
        }
    }
}
