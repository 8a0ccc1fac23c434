/*
 * Checks that MELLALIOSystem.ConnectServer succeeds both with the plain connection string and with
 * an encrypted one stored in settings when UseEncryptConnectionString is set.
 */
using EltaZo.Properties;
using Xunit;

namespace EltaZo.Tests
{
    public class StartTests
    {
        [Fact]
        public void ConnectsWithThePlainConnectionString()
        {
            Assert.NotNull(TestDb.ConnectionString);
            Assert.True(MELLALIOSystem.ConnectServer());
        }

        [Fact]
        public void ConnectsWithTheEncryptedConnectionStringWhenTheSettingIsOn()
        {
            string plain = TestDb.ConnectionString;
            Settings.Default["MELLALIOMenuConnString"] = LotusEncoding.Encrypt(plain, MELLALIOEncoding.PASS_PHRASE_ENCRYPT_DECRYPT);
            MELLALIOSystem.UseEncryptConnectionString = true;
            try
            {
                Assert.True(MELLALIOSystem.ConnectServer());
                // After connecting, the setting holds the plain string again, not the encrypted
                // text.
                Assert.Equal(plain, Settings.Default.MELLALIOMenuConnString);
            }
            finally
            {
                // The flag and the setting are shared static state, so both are restored even if
                // an assertion fails.
                MELLALIOSystem.UseEncryptConnectionString = false;
                Settings.Default["MELLALIOMenuConnString"] = plain;
            }
        }
    }
}
