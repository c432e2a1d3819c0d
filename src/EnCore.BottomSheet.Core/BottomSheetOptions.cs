/*
 * Holds per-sheet settings: an optional, checked width and a cancelable flag that starts as true.
 */
using System;

namespace EnCore.BottomSheet
{
    public class BottomSheetOptions
    {
        private double? _preferredWidth;

        public double? PreferredWidth
        {
            get => _preferredWidth;
            set
            {
                // Null clears the width, while NaN, infinity, zero or a negative value throws and
                // leaves the old width in place.
                if (value.HasValue && (double.IsNaN(value.Value) || double.IsInfinity(value.Value) || value.Value <= 0))
                    throw new ArgumentOutOfRangeException(nameof(value), "Sheet width must be finite and positive.");

                _preferredWidth = value;
            }
        }

        public bool IsCancelable { get; set; } = true;
    }
}
