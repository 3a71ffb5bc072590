using DrateFen.CardProcess;
using Xunit;

namespace DrateFen.Tests
{
    public class CardProcessTests
    {
        [Fact]
        public void IsNumericRefusesEmptyTextAndTakesADecimal()
        {
            Assert.False(clsCommon.IsNumeric(""));
            Assert.False(clsCommon.IsNumeric("12a"));
            Assert.True(clsCommon.IsNumeric("12.50"));
        }
    }
}
