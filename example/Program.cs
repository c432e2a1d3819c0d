/*
 * Registers a bottom-sheet navigation service, then drives it through the App navigation manager:
 * it shows a page, opens a sheet over it with a bundle value, and closes the sheet while passing a
 * value back, printing the service's Sheet and View after each step.
 */
using System;
using EnCore.BottomSheet;
using EnCore.Extended.Core;

namespace EnCore.Example
{
    public class App : IGlobalNavigationManager
    {
    }

    public class HomeVM : ExtendedPageVM
    {
    }

    public class PickerVM : ExtendedPageVM
    {
    }

    public static class Program
    {
        public static void Main()
        {
            var sheets = new BottomSheetNavigationService();
            Service<IBottomSheetNavigationService>.Register(sheets);
            var app = new App();
            var options = new BottomSheetOptions { PreferredWidth = 420 };
            Console.WriteLine($"Width {options.PreferredWidth}, cancelable {options.IsCancelable}, height {BottomSheetSizing.ResolveHeight(300, 40, 600)}");

            app.CloseAndShowView<HomeVM>(false);
            app.ShowNewBottomSheet<PickerVM>(bundle => bundle["color"] = "blue");
            Console.WriteLine($"Open: {sheets.Sheet} ({sheets.Sheet.Bundle["color"]}) over {sheets.View}");
            // Closing writes this value into the page under the sheet, so the next line reports
            // green and no open sheet.
            app.CloseBottomSheet(bundle => bundle["color"] = "green");
            Console.WriteLine($"Closed: sheet open {sheets.Sheet != null}, {sheets.View} got {sheets.View.Bundle["color"]}");
        }
    }
}
