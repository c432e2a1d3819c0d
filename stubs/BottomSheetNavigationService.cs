// Stands in for the Android and iOS sheet: keeps the page view models it would show instead of drawing them.
using System;
using System.Collections.Generic;
using EnCore.Extended.Core;

namespace EnCore.BottomSheet
{
    public class BottomSheetNavigationService : IBottomSheetNavigationService
    {
        public ExtendedPageVM Sheet { get; private set; }

        public ExtendedPageVM View { get; private set; }

        public Stack<ExtendedPageVM> BackStack { get; } = new Stack<ExtendedPageVM>();

        public void OpenNewBottomSheet<T>(IGlobalNavigationManager globalNavigationManager, Action<IPageVMBundle> inflateBundle)
            where T : ExtendedPageVM, new()
            => Sheet = Create<T>(inflateBundle);

        public void CloseAndShowView<T>(IGlobalNavigationManager globalNavigationManager, bool addToBackStack, Action<IPageVMBundle> inflateBundle, bool animated)
            where T : ExtendedPageVM, new()
        {
            Sheet = null;
            if (addToBackStack && View != null)
                BackStack.Push(View);

            View = Create<T>(inflateBundle);
        }

        public void CloseAndShowNewBottomSheet<T>(IGlobalNavigationManager globalNavigationManager, Action<IPageVMBundle> inflateBundle)
            where T : ExtendedPageVM, new()
            => Sheet = Create<T>(inflateBundle);

        public void CloseBottomSheet(IGlobalNavigationManager globalNavigationManager, Action<IPageVMBundle> inflateBundle)
        {
            Sheet = null;
            if (View != null)
                inflateBundle?.Invoke(View.Bundle);
        }

        private static T Create<T>(Action<IPageVMBundle> inflateBundle)
            where T : ExtendedPageVM, new()
        {
            var pageVM = new T();
            inflateBundle?.Invoke(pageVM.Bundle);
            return pageVM;
        }
    }
}
