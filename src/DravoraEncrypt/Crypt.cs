using System;
using System.Security.Cryptography;
using System.Text;

namespace DravoraEncrypt
{
    /// <summary>
    /// Encrypts what the nag component sends to the shareware web service.
    /// </summary>
    public class Crypt
    {
        private SymmetricAlgorithm aes = Aes.Create();

        public Crypt()
        {
            // A fixed key and IV, so the same text always gives the same result.
            byte[] seed = Encoding.UTF8.GetBytes("DravoraEncrypt");
            aes.Key = SHA256.Create().ComputeHash(seed);
            aes.IV = MD5.Create().ComputeHash(seed);
        }

        /// <summary>
        /// Encrypts the text's UTF-8 bytes; a null text throws.
        /// </summary>
        /// <returns>The encrypted bytes in Base64.</returns>
        public string EncryptString(string Text)
        {
            byte[] plain = Encoding.UTF8.GetBytes(Text);
            using (ICryptoTransform encryptor = aes.CreateEncryptor())
            {
                return Convert.ToBase64String(encryptor.TransformFinalBlock(plain, 0, plain.Length));
            }
        }
    }
}
