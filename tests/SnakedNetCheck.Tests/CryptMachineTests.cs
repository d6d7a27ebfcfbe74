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
        public void MbRefusesTextThatIsNotNumbers()
        {
            Assert.Equal("Error : Non decryptable sequence of characters.", machine.decryptMB("Snaked ", 7));
        }
    }
}
