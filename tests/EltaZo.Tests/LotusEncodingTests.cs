/*
 * Tests LotusEncoding's pass-phrase encryption of text and of files in place, and its Base64 SHA-1
 * and MD5 hashes.
 */
using System.IO;
using System.Security.Cryptography;
using Xunit;

namespace EltaZo.Tests
{
    public class LotusEncodingTests
    {
        [Fact]
        public void TextRoundTripsOnlyWithItsPassPhrase()
        {
            string cipher = LotusEncoding.Encrypt("Máy 01: nạp 50.000đ", "pass-1");

            Assert.NotEqual("Máy 01: nạp 50.000đ", cipher);
            Assert.Equal("Máy 01: nạp 50.000đ", LotusEncoding.Descrypt(cipher, "pass-1"));
            // With the wrong pass phrase, text decryption throws CryptographicException, while the
            // file methods report failure by returning false.
            Assert.Throws<CryptographicException>(() => LotusEncoding.Descrypt(cipher, "pass-2"));
        }

        [Fact]
        public void FileIsEncryptedInPlaceAndDecryptsOnlyWithItsPassPhrase()
        {
            string path = Path.GetTempFileName();
            byte[] content = System.Text.Encoding.UTF8.GetBytes("[Game]\nPath=D:\\Games\\a.exe\n");
            File.WriteAllBytes(path, content);

            Assert.True(LotusEncoding.EncryptFile(path, "pass-1"));
            Assert.NotEqual(content, File.ReadAllBytes(path));

            MemoryStream stream;
            Assert.True(LotusEncoding.DescryptFile(path, "pass-1", out stream));
            Assert.Equal(content, stream.ToArray());
            // On failure the out stream is null; a missing file also gives false instead of
            // throwing.
            Assert.False(LotusEncoding.DescryptFile(path, "pass-2", out stream));
            Assert.Null(stream);
            Assert.False(LotusEncoding.DescryptFile(path + ".missing", "pass-1", out stream));
            Assert.False(LotusEncoding.EncryptFile(path + ".missing", "pass-1"));
        }

        [Fact]
        public void HashesAreBase64OfSha1AndMd5()
        {
            // Expected values are the Base64 forms of the standard SHA-1 and MD5 digests of "abc".
            Assert.Equal("qZk+NkcGgWq6PiVxeFDCbJzQ2J0=", LotusEncoding.SHA1MD5.SHA1Encoding("abc"));
            Assert.Equal("kAFQmDzST7DWlj99KOF/cg==", LotusEncoding.SHA1MD5.MD5Encoding("abc"));
        }
    }
}
