// Stands in for the EnCore framework (EnCore.Extended.Core), which its maker does not publish.
using System.Collections.Generic;

namespace EnCore.Extended.Core
{
    public interface IGlobalNavigationManager
    {
    }

    public interface IPageVMBundle : IDictionary<string, object>
    {
    }

    public class PageVMBundle : Dictionary<string, object>, IPageVMBundle
    {
    }

    public abstract class ExtendedPageVM
    {
        public IPageVMBundle Bundle { get; } = new PageVMBundle();
    }

    public static class Service<T>
    {
        private static T _instance;

        public static void Register(T instance) => _instance = instance;

        public static T GetInstance() => _instance;
    }
}
