// Stand-in for Common.dll's Common.Security (the maker's shared library): the hash check of a file
// and the encryption of stored settings, with only the members that SydeNo calls.
using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace Common.Security
{
    public static class Hash
    {
        /// <summary>
        /// True when the SHA-256 of the file is the given hex text; a missing file is never verified.
        /// </summary>
        public static bool Verify(string file, string hex)
        {
            if (!File.Exists(file))
            {
                return false;
            }
            using (SHA256 sha = SHA256.Create())
            using (FileStream stream = File.OpenRead(file))
            {
                string hash = BitConverter.ToString(sha.ComputeHash(stream)).Replace("-", "");
                return string.Equals(hash, hex, StringComparison.OrdinalIgnoreCase);
            }
        }
    }

    /// <summary>
    /// AES-256 keyed by the token, with an HMAC over the cipher text, so that text encrypted under one
    /// token never decrypts under another. Output: base64 of IV, cipher text and MAC.
    /// </summary>
    public static class StringProtector
    {
        public static string Encrypt(string text, string token)
        {
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key(token, "key");
                aes.GenerateIV();
                byte[] plain = Encoding.UTF8.GetBytes(text);
                byte[] cipher = aes.CreateEncryptor().TransformFinalBlock(plain, 0, plain.Length);
                byte[] body = Concat(aes.IV, cipher);
                return Convert.ToBase64String(Concat(body, Mac(token, body)));
            }
        }

        public static string Decrypt(string text, string token)
        {
            byte[] data = Convert.FromBase64String(text);
            if (data.Length < 48)
            {
                throw new CryptographicException("Padding is invalid and cannot be removed.");
            }
            byte[] body = new byte[data.Length - 32];
            Array.Copy(data, body, body.Length);
            byte[] mac = Mac(token, body);
            for (int i = 0; i < 32; i++)
            {
                if (mac[i] != data[body.Length + i])
                {
                    throw new CryptographicException("Padding is invalid and cannot be removed.");
                }
            }
            using (Aes aes = Aes.Create())
            {
                aes.Key = Key(token, "key");
                byte[] iv = new byte[16];
                Array.Copy(body, iv, 16);
                aes.IV = iv;
                byte[] plain = aes.CreateDecryptor().TransformFinalBlock(body, 16, body.Length - 16);
                return Encoding.UTF8.GetString(plain);
            }
        }

        private static byte[] Key(string token, string purpose)
        {
            using (SHA256 sha = SHA256.Create())
            {
                return sha.ComputeHash(Encoding.UTF8.GetBytes(purpose + ":" + token));
            }
        }

        private static byte[] Mac(string token, byte[] body)
        {
            using (HMACSHA256 hmac = new HMACSHA256(Key(token, "mac")))
            {
                return hmac.ComputeHash(body);
            }
        }

        private static byte[] Concat(byte[] first, byte[] second)
        {
            byte[] all = new byte[first.Length + second.Length];
            first.CopyTo(all, 0);
            second.CopyTo(all, first.Length);
            return all;
        }
    }
}
