/*
 * Checks Form1's static helpers that format sizes and percentages. The constructor runs before
 * each test and sets the invariant culture, so the decimal separator is a point.
 */
using System.Globalization;
using System.Threading;
using Xunit;

namespace VelraTo.Tests
{
    public class FormatTests
    {
        public FormatTests()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }

        [Theory]
        [InlineData(1023L, "1023 B")]
        [InlineData(1024L, "1 KB")]
        [InlineData(1048576L, "1 MB")]
        [InlineData(5368709120L, "5 GB")]
        [InlineData(1099511627776L, "1 TB")]
        [InlineData(1125899906842624L, "1125899906842624 B")]
        public void FormatSizeStepsBy1024(long size, string text)
        {
            Assert.Equal(text, Form1.FormatSize(size));
        }

        [Fact]
        public void PercentagesOfZeroAndOfAShareUnderOnePercent()
        {
            Assert.Equal("00", Form1.GetPercentage(0, 100, 2));
            // A zero total gives the same "00" as a zero share, rather than dividing by zero.
            Assert.Equal("00", Form1.GetPercentage(5, 0, 2));
            // 1 of 200 is 0.5%, written without a leading zero.
            Assert.Equal(".50", Form1.GetPercentage(1, 200, 2));

            Assert.Equal("00", Form1.GetPercentageByLong(0, 8589934592L, 2));
            // 42949673 / 8589934592 × 100 gives 0.50%.
            Assert.Equal(".50", Form1.GetPercentageByLong(42949673L, 8589934592L, 2));
            Assert.Equal("50", Form1.GetPercentageByLong(4294967296L, 8589934592L, 0));
        }

        [Fact]
        public void PercentageAsIntTurnsEmptyIntoZero()
        {
            Assert.Equal("0", Form1.GetPercentageByLongAsInt(0, 100, 0));
            // 0.4% rounds to 0 with no decimals.
            Assert.Equal("0", Form1.GetPercentageByLongAsInt(4, 1000, 0));
            Assert.Equal("100", Form1.GetPercentageByLongAsInt(3000, 3000, 0));
        }
    }
}
