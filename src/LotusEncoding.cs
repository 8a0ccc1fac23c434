using System;
using System.Text;
using System.Security.Cryptography;
using System.IO;

namespace EltaZo
{
    public class LotusEncoding
    {
        public const string INIT_VECTOR_ENCRYPT_DECRYPT = "YOUR_INIT_VECTOR";
        public static string Encrypt(string plainText, string pass)
        {
            string initVector = INIT_VECTOR_ENCRYPT_DECRYPT;
            RijndaelEnhanced rijndaelCipher = new RijndaelEnhanced(pass, initVector);
            return rijndaelCipher.Encrypt(plainText);
        }
        public static string Descrypt(string cipherText, string pass)
        {
            string initVector = INIT_VECTOR_ENCRYPT_DECRYPT;
            RijndaelEnhanced rijndaelCipher = new RijndaelEnhanced(pass, initVector);
            return rijndaelCipher.Decrypt(cipherText);
        }
        public static bool EncryptFile(string pathFile, string pass)
        {
            string initVector = INIT_VECTOR_ENCRYPT_DECRYPT;
            RijndaelEnhanced rijndaelCipher = new RijndaelEnhanced(pass, initVector);
            if (!File.Exists(pathFile))
            {
                return false;
            }
            try
            {
                byte[] data = File.ReadAllBytes(pathFile);
                byte[] t1 = rijndaelCipher.EncryptToBytes(data);
                File.WriteAllBytes(pathFile, t1);
            }
            catch (Exception x)
            {
                Console.WriteLine(x.ToString());
                return false;
            }
            return true;
        }
        public static bool DescryptFile(string pathFile, string pass, out MemoryStream stream)
        {
            string initVector = INIT_VECTOR_ENCRYPT_DECRYPT;
            RijndaelEnhanced rijndaelCipher = new RijndaelEnhanced(pass, initVector);
            if (!File.Exists(pathFile))
            {
                stream = null;
                return false;
            }
            try
            {
                byte[] data = File.ReadAllBytes(pathFile);
                byte[] t1 = rijndaelCipher.DecryptToBytes(data);
                stream = new MemoryStream(t1);
            }
            catch (Exception x)
            {
                Console.WriteLine(x.ToString());
                stream = null;
                return false;
            }
            return true;
        }
        public class SHA1MD5
        {
            public static string SHA1Encoding(string Data)
            {
                SHA1CryptoServiceProvider sha1 = new SHA1CryptoServiceProvider();
                byte[] data = System.Text.Encoding.UTF8.GetBytes(Data);
                byte[] hashvalue = sha1.ComputeHash(data);
                return Convert.ToBase64String(hashvalue);
            }

            public static string MD5Encoding(string Data)
            {
                MD5CryptoServiceProvider md5 = new MD5CryptoServiceProvider();
                byte[] data = System.Text.Encoding.UTF8.GetBytes(Data);
                byte[] hashvalue = md5.ComputeHash(data);
                return Convert.ToBase64String(hashvalue);
            }
        }
    }
}
