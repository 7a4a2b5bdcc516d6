/*
 * Checks the text form of the password hash and the encryption of connection strings held in
 * DataSourceSettings, whose getter decrypts what its setter stored.
 */
using GALVONIX.Core.Security;
using Xunit;

namespace GALVONIX.Core.Tests
{
    public class SecurityTests
    {
        [Fact]
        public void HashDataWritesSha1OfUtf16BytesWithoutZeroPadding()
        {
            // SHA1 of "admin" in UTF-16LE is 7C87541FD3F3EF5016E12D411900C87A6046A8E8; the 0x00
            // and 0x0C bytes are written as "0" and "C".
            Assert.Equal("7C87541FD3F3EF5016E12D41190C87A6046A8E8", SecurityManager.HashData("admin"));
        }

        [Fact]
        public void EncryptedConnectionStringIsDecryptedWhileEncryptionIsOn()
        {
            DataSourceSettings settings = new DataSourceSettings();
            settings.ConnectionString = SecurityManager.Encrypt("Data Source=db;Initial Catalog=Moduelo");

            // Encrypt must change the text, so the matching read below comes from decryption and
            // not from the plain value passing through.
            Assert.NotEqual("Data Source=db;Initial Catalog=Moduelo", SecurityManager.Encrypt("Data Source=db;Initial Catalog=Moduelo"));
            Assert.Equal("Data Source=db;Initial Catalog=Moduelo", settings.ConnectionString);
        }

        [Fact]
        public void ConnectionStringLeftUnencryptedIsReportedWhileEncryptionIsOn()
        {
            DataSourceSettings settings = new DataSourceSettings();
            settings.ConnectionString = "Data Source=db;Initial Catalog=Moduelo";

            // ThrowsAny accepts any exception type, so the test holds whatever reading a plain,
            // unencrypted value throws.
            Assert.ThrowsAny<System.Exception>(() => settings.ConnectionString);
        }
    }
}
