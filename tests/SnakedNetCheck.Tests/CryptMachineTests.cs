/*
 * Checks that CryptMachine's MA and MB pairs give back the original text with integer, fractional
 * and large decimal keys and with a character outside the Basic Multilingual Plane. It also checks
 * that decryptMB answers text that is not numbers with an error string.
 */
using CryptographerSpace;
using Xunit;

namespace SnakedNetCheck.Tests
{
    public class CryptMachineTests
    {
        private readonly CryptMachine machine = new CryptMachine();

        [Fact]
        public void MaAndMbDecryptWhatTheyEncrypt()
        {
            Assert.Equal("Snaked Net Check", machine.decryptMA(machine.encryptMA("Snaked Net Check", 7), 7));
            Assert.Equal("Snaked Net Check", machine.decryptMB(machine.encryptMB("Snaked Net Check", 7), 7));
        }

        [Fact]
        public void MaAndMbDecryptWithFractionalAndLargeKeysAndCharactersOutsideTheBasicPlane()
        {
            foreach (decimal key in new[] { 1.5m, 0.3333333333333333333333333333m, 100000000m })
            {
                Assert.Equal("Net \U0001F40D Check", machine.decryptMA(machine.encryptMA("Net \U0001F40D Check", key), key));
                Assert.Equal("Net \U0001F40D Check", machine.decryptMB(machine.encryptMB("Net \U0001F40D Check", key), key));
            }
        }

        [Fact]
        public void MbRefusesTextThatIsNotNumbers()
        {
            // The error comes back as the result string, with no exception thrown.
            Assert.Equal("Error : Non decryptable sequence of characters.", machine.decryptMB("Snaked ", 7));
        }
    }
}
