namespace EltaZo
{
    /// <summary>
    /// The hash and the decryption that MELLALIOSystem uses, handed on to LotusEncoding.
    /// </summary>
    public class MELLALIOEncoding
    {
        /// <summary>
        /// The pass phrase of the encrypted connection string.
        /// </summary>
        public const string PASS_PHRASE_ENCRYPT_DECRYPT = "YOUR_PASS_PHRASE";

        public static string MD5Code(string text)
        {
            return LotusEncoding.SHA1MD5.MD5Encoding(text);
        }

        public static string Decrypt(string cipherText)
        {
            return LotusEncoding.Descrypt(cipherText, PASS_PHRASE_ENCRYPT_DECRYPT);
        }
    }
}
