using System;
using System.Security.Cryptography;
using System.Text;

namespace DALVOTEC.Super.Security
{
    /// <summary>
    /// AES-256-CBC with PKCS7 padding. The key is the SHA-256 of the key text and the IV its MD5,
    /// so the same text and key always give the same Base64 result, which the servers decrypt with
    /// the same key. An empty key means the product's default key.
    /// </summary>
    public static class MDEncrypt
    {
        public const string DefaultKey = "DALVOTEC.Super.MelveZa";

        public static string AesEncrypt(string text, string key)
        {
            if (string.IsNullOrEmpty(key))
            {
                key = DefaultKey;
            }

            var keyBytes = Encoding.UTF8.GetBytes(key);
            using var aes = Aes.Create();
            aes.Key = SHA256.HashData(keyBytes);
            var cipher = aes.EncryptCbc(Encoding.UTF8.GetBytes(text ?? string.Empty), MD5.HashData(keyBytes));
            return Convert.ToBase64String(cipher);
        }
    }
}
