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
            RijndaelEnhanced rijndaelCipher = new RijndaelEnhanced(pass, INIT_VECTOR_ENCRYPT_DECRYPT);
            return rijndaelCipher.Encrypt(plainText);
        }
        public static string Descrypt(string cipherText, string pass)
        {
            RijndaelEnhanced rijndaelCipher = new RijndaelEnhanced(pass, INIT_VECTOR_ENCRYPT_DECRYPT);
            return rijndaelCipher.Decrypt(cipherText);
        }
        public static bool EncryptFile(string pathFile, string pass)
        {
            RijndaelEnhanced rijndaelCipher = new RijndaelEnhanced(pass, INIT_VECTOR_ENCRYPT_DECRYPT);
            if (!File.Exists(pathFile))
            {
                return false;
            }
            try
            {
                byte[] data = File.ReadAllBytes(pathFile);
                File.WriteAllBytes(pathFile, rijndaelCipher.EncryptToBytes(data));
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
            RijndaelEnhanced rijndaelCipher = new RijndaelEnhanced(pass, INIT_VECTOR_ENCRYPT_DECRYPT);
            if (!File.Exists(pathFile))
            {
                stream = null;
                return false;
            }
            try
            {
                byte[] data = File.ReadAllBytes(pathFile);
                stream = new MemoryStream(rijndaelCipher.DecryptToBytes(data));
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
