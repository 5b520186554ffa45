using System;
using System.Security.Cryptography;
using System.Text;

namespace Chuoi
{
    /// <summary>Encrypts the saved settings: AES over UTF-8 text, written as Base64.</summary>
    public class EncryptDecrypt
    {
        private static readonly byte[] Key, IV;

        static EncryptDecrypt()
        {
            using (var kdf = new Rfc2898DeriveBytes("Ordinal.EncryptDecrypt", Encoding.ASCII.GetBytes("cap-so-thu-tu"), 1000))
            {
                Key = kdf.GetBytes(32);
                IV = kdf.GetBytes(16);
            }
        }

        public string EncryptText(string pText)
        {
            using (var aes = Aes.Create())
            using (var enc = aes.CreateEncryptor(Key, IV))
            {
                byte[] data = Encoding.UTF8.GetBytes(pText ?? "");
                return Convert.ToBase64String(enc.TransformFinalBlock(data, 0, data.Length));
            }
        }

        /// <summary>The plain text, or a text containing "Bad Data." when it cannot be decrypted.</summary>
        public string DecryptText(string pText)
        {
            try
            {
                byte[] data = Convert.FromBase64String(pText ?? "");
                using (var aes = Aes.Create())
                using (var dec = aes.CreateDecryptor(Key, IV))
                    return Encoding.UTF8.GetString(dec.TransformFinalBlock(data, 0, data.Length));
            }
            catch (Exception ex)
            {
                return "Bad Data. " + ex.Message;
            }
        }
    }
}
