/*
 * Adds bottom-sheet navigation to IGlobalNavigationManager as extension methods. Each method gets
 * IBottomSheetNavigationService from Service<T>.GetInstance when it is called and passes its
 * arguments on, with the manager itself as the first argument. T is a page view model type that
 * has a parameterless constructor, and inflateBundle is an optional callback that takes the page's
 * bundle.
 */
using System;
using EnCore.BottomSheet;
using EnCore.Extended.Core;

namespace EnCore
{
    public static class GlobalNavigationManagerExtensions
    {
        public static void ShowNewBottomSheet<T>(
            this IGlobalNavigationManager globalNavigationManager,
            Action<IPageVMBundle> inflateBundle = null)
            where T : ExtendedPageVM, new()
        {
            // The service is looked up on every call rather than kept.
            Service<IBottomSheetNavigationService>.GetInstance()
                .OpenNewBottomSheet<T>(globalNavigationManager, inflateBundle);
        }

        public static void CloseAndShowView<T>(
            this IGlobalNavigationManager globalNavigationManager,
            bool addToBackStack,
            Action<IPageVMBundle> inflateBundle = null)
            where T : ExtendedPageVM, new()
        {
            // animated is not passed here, so the interface's default of true applies.
            Service<IBottomSheetNavigationService>.GetInstance()
                .CloseAndShowView<T>(globalNavigationManager, addToBackStack, inflateBundle);
        }

        public static void CloseAndShowNewBottomSheet<T>(
            this IGlobalNavigationManager globalNavigationManager,
            Action<IPageVMBundle> inflateBundle = null)
            where T : ExtendedPageVM, new()
        {
            Service<IBottomSheetNavigationService>.GetInstance()
                .CloseAndShowNewBottomSheet<T>(globalNavigationManager, inflateBundle);
        }

        public static void CloseBottomSheet(
            this IGlobalNavigationManager globalNavigationManager,
            Action<IPageVMBundle> inflateBundle = null)
        {
            Service<IBottomSheetNavigationService>.GetInstance()
                .CloseBottomSheet(globalNavigationManager, inflateBundle);
        }
    }
}
