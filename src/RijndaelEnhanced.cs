using System;
using System.IO;
using System.Security.Cryptography;
using System.Text;

namespace EltaZo
{
    /// <summary>
    /// Rijndael (AES) in CBC mode with PKCS7 padding. The 256-bit key is the SHA-256 hash of the
    /// pass phrase, the IV the first 16 bytes of the init vector. Text is encrypted as UTF-8 and
    /// handed out as Base64.
    /// </summary>
    public class RijndaelEnhanced
    {
        private readonly byte[] key;
        private readonly byte[] iv;

        public RijndaelEnhanced(string passPhrase, string initVector)
        {
            using (SHA256 sha = SHA256.Create())
                key = sha.ComputeHash(Encoding.UTF8.GetBytes(passPhrase));
            iv = new byte[16];
            Array.Copy(Encoding.ASCII.GetBytes(initVector), iv, Math.Min(16, initVector.Length));
        }

        public string Encrypt(string plainText)
        {
            return Convert.ToBase64String(EncryptToBytes(Encoding.UTF8.GetBytes(plainText)));
        }

        public string Decrypt(string cipherText)
        {
            return Encoding.UTF8.GetString(DecryptToBytes(Convert.FromBase64String(cipherText)));
        }

        public byte[] EncryptToBytes(byte[] plainBytes)
        {
            using (RijndaelManaged rijndael = NewCipher())
                return Transform(plainBytes, rijndael.CreateEncryptor());
        }

        /// <summary>
        /// Throws CryptographicException when the bytes were not encrypted with this pass phrase.
        /// </summary>
        public byte[] DecryptToBytes(byte[] cipherBytes)
        {
            using (RijndaelManaged rijndael = NewCipher())
                return Transform(cipherBytes, rijndael.CreateDecryptor());
        }

        private RijndaelManaged NewCipher()
        {
            return new RijndaelManaged { Mode = CipherMode.CBC, Padding = PaddingMode.PKCS7, Key = key, IV = iv };
        }

        private static byte[] Transform(byte[] data, ICryptoTransform transform)
        {
            using (transform)
            using (MemoryStream output = new MemoryStream())
            {
                using (CryptoStream crypto = new CryptoStream(output, transform, CryptoStreamMode.Write))
                    crypto.Write(data, 0, data.Length);
                return output.ToArray();
            }
        }
    }
}
