using GARTEDOR.UtilityTools;
using Xunit;

namespace GARTEDOR.Tests
{
    public class UtilityToolsTests
    {
        // Bill numbers: the next number keeps the prefix and the width of the digits.
        [Fact]
        public void NextBillNumberKeepsPrefixAndWidth()
        {
            Assert.Equal("AC0000052", MathUtil.ParseNextNo("AC0000051"));
            Assert.Equal("A100", MathUtil.ParseNextNo("A99"));
        }
    }
}
