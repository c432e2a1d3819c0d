using System;
using Xunit;

namespace EnCore.BottomSheet.Tests
{
    public class BottomSheetTests
    {
        [Theory]
        [InlineData(300, 40, 800, 340)]
        [InlineData(900, 40, 800, 800)]
        [InlineData(300, 40, double.NaN, 1)]
        [InlineData(300, 40, double.PositiveInfinity, 1)]
        [InlineData(300, 40, 0, 1)]
        [InlineData(0, 40, 800, 800)]
        [InlineData(double.NaN, 40, 800, 800)]
        [InlineData(300, -10, 800, 300)]
        [InlineData(300, double.NaN, 800, 300)]
        [InlineData(300, double.PositiveInfinity, 800, 300)]
        public void ResolveHeight(double content, double chrome, double maximum, double expected)
        {
            Assert.Equal(expected, BottomSheetSizing.ResolveHeight(content, chrome, maximum));
        }

        [Theory]
        [InlineData(0)]
        [InlineData(-1)]
        [InlineData(double.NaN)]
        [InlineData(double.PositiveInfinity)]
        public void PreferredWidthRefusesInvalidWidth(double width)
        {
            var options = new BottomSheetOptions { PreferredWidth = 360 };

            Assert.Throws<ArgumentOutOfRangeException>(() => options.PreferredWidth = width);
            Assert.Equal(360, options.PreferredWidth);
        }
    }
}
