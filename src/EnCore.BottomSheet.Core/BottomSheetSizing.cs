/*
 * Computes a sheet height as content plus chrome, capped at the maximum.
 */
using System;

namespace EnCore.BottomSheet
{
    public static class BottomSheetSizing
    {
        public static double ResolveHeight(double contentHeight, double chromeHeight, double maximumHeight)
        {
            // A non-finite or non-positive maximum gives 1.
            if (double.IsNaN(maximumHeight) || double.IsInfinity(maximumHeight) || maximumHeight <= 0)
                return 1;

            // When the content height is unusable, the sheet takes the whole maximum.
            if (double.IsNaN(contentHeight) || double.IsInfinity(contentHeight) || contentHeight <= 0)
                return maximumHeight;

            if (double.IsNaN(chromeHeight) || double.IsInfinity(chromeHeight) || chromeHeight < 0)
                chromeHeight = 0;

            // Example: content 300 plus chrome 40 with a maximum of 320 gives min(340, 320) = 320.
            return Math.Min(contentHeight + chromeHeight, maximumHeight);
        }
    }
}
