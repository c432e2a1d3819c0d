/*
 * Checks bottom-sheet height resolution and width validation against fixed cases, then runs one
 * navigation sequence through the calls on a bare IGlobalNavigationManager, inspecting the
 * registered service's Sheet, View and BackStack after each step.
 */
using System;
using EnCore.Extended.Core;
using Xunit;

namespace EnCore.BottomSheet.Tests
{
    public class BottomSheetTests
    {
        /// <summary>
        /// Height is content plus chrome capped at the maximum (300 plus 40 under 800 gives 340,
        /// 900 plus 40 gives 800); a NaN, infinite or zero maximum gives 1, zero or NaN content
        /// gives the maximum, and negative or non-finite chrome counts as zero.
        /// </summary>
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

        /// <summary>
        /// PreferredWidth must be finite and above zero; the setter throws for anything else.
        /// </summary>
        [Theory]
        [InlineData(0)]
        [InlineData(-1)]
        [InlineData(double.NaN)]
        [InlineData(double.PositiveInfinity)]
        public void PreferredWidthRefusesInvalidWidth(double width)
        {
            Assert.Throws<ArgumentOutOfRangeException>(() => new BottomSheetOptions { PreferredWidth = width });
        }

        [Fact]
        public void NavigationCallsReachRegisteredService()
        {
            var service = new BottomSheetNavigationService();
            Service<IBottomSheetNavigationService>.Register(service);
            var navigation = new NavigationManager();

            navigation.CloseAndShowView<PageVM>(false);
            var page = service.View;
            navigation.ShowNewBottomSheet<SheetVM>(bundle => bundle["step"] = 2);
            Assert.Equal(2, Assert.IsType<SheetVM>(service.Sheet).Bundle["step"]);
            navigation.CloseAndShowNewBottomSheet<SheetVM>(bundle => bundle["step"] = 3);
            Assert.Equal(3, service.Sheet.Bundle["step"]);
            // Passing true pushes the first page before replacing it; the false calls push
            // nothing, so the back stack ends holding only that page.
            navigation.CloseAndShowView<PageVM>(true, bundle => bundle["step"] = 4);
            Assert.Equal(4, Assert.IsType<PageVM>(service.View).Bundle["step"]);
            navigation.CloseBottomSheet(bundle => bundle["result"] = "picked");
            Assert.Equal("picked", service.View.Bundle["result"]);
            navigation.CloseAndShowView<PageVM>(false);
            Assert.Same(page, Assert.Single(service.BackStack));
        }

        private class NavigationManager : IGlobalNavigationManager
        {
        }

        private class PageVM : ExtendedPageVM
        {
        }

        private class SheetVM : ExtendedPageVM
        {
        }
    }
}
