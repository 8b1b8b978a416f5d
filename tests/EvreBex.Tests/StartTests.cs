using System.Text;
using JalmeMex;
using Xunit;

namespace EvreBex.Tests
{
    public class StartTests
    {
        // The download service keeps its password encrypted in the settings and decrypts it with the key.
        [Fact]
        public void StoredPasswordDecryptsWithTheKeyItWasEncryptedWith()
        {
            byte[] key = Encoding.ASCII.GetBytes("unit-key");
            string stored = ClassAES.Encrypt("secret pass", key);
            Assert.NotEqual("secret pass", stored);
            Assert.Equal("secret pass", ClassAES.Decrypt(stored, key));
        }
    }
}
