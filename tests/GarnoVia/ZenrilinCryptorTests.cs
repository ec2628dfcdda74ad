using GarnoVia;
using Xunit;

namespace EnterpriseApplications.Tests.GarnoVia
{
    public class ZenrilinCryptorTests
    {
        [Fact]
        public void EnCrypt_then_DeCrypt_with_the_same_seed_gives_the_text_back()
        {
            var cryptor = new ZenrilinCryptor { SeedKey = "semilla" };
            Assert.True(cryptor.EnCrypt("texto secreto"));
            string cifrado = cryptor.Result;
            Assert.NotEqual("texto secreto", cifrado);

            // A separate instance with the same seed decrypts the text, so nothing but the seed
            // carries between the two.
            var otro = new ZenrilinCryptor { SeedKey = "semilla" };
            Assert.True(otro.DeCrypt(cifrado));
            Assert.Equal("texto secreto", otro.Result);
        }
    }
}
