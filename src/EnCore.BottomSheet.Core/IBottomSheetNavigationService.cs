/*
 * Declares the bottom-sheet navigation operations that the extension methods call. Each one takes
 * the global navigation manager and an optional bundle callback. All of them except
 * CloseBottomSheet are generic over a page view model type.
 */
using System;
using EnCore.Extended.Core;

namespace EnCore.BottomSheet
{
    public interface IBottomSheetNavigationService
    {
        void OpenNewBottomSheet<T>(
            IGlobalNavigationManager globalNavigationManager,
            Action<IPageVMBundle> inflateBundle = null)
            where T : ExtendedPageVM, new();

        /// <summary>
        /// animated defaults to true, and no other operation takes it.
        /// </summary>
        void CloseAndShowView<T>(
            IGlobalNavigationManager globalNavigationManager,
            bool addToBackStack,
            Action<IPageVMBundle> inflateBundle = null,
            bool animated = true)
            where T : ExtendedPageVM, new();

        void CloseAndShowNewBottomSheet<T>(
            IGlobalNavigationManager globalNavigationManager,
            Action<IPageVMBundle> inflateBundle = null)
            where T : ExtendedPageVM, new();

        void CloseBottomSheet(
            IGlobalNavigationManager globalNavigationManager,
            Action<IPageVMBundle> inflateBundle = null);
    }
}
