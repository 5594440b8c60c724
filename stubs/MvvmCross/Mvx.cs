// Stand-in for the MvvmCross package (not served here): the IoC container the Core resolves from.
// Only the members the project calls. Like MvvmCross's own setup, it offers a navigation service.
using System;
using System.Collections.Generic;
using MvvmCross.IoC;
using MvvmCross.Navigation;

namespace MvvmCross
{
    public static class Mvx
    {
        private static IMvxIoCProvider _ioCProvider;

        public static IMvxIoCProvider IoCProvider => _ioCProvider ??= CreateProvider();

        /// <summary>Starts again from an empty container, as a new program start does.</summary>
        public static void Reset() => _ioCProvider = null;

        private static IMvxIoCProvider CreateProvider()
        {
            var provider = new MvxIoCProvider();
            provider.RegisterSingleton<IMvxNavigationService>(new MvxNavigationService());
            return provider;
        }
    }
}

namespace MvvmCross.IoC
{
    public interface IMvxIoCProvider
    {
        T Resolve<T>() where T : class;
        T GetSingleton<T>() where T : class;
        void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class;
    }

    public class MvxIoCProvider : IMvxIoCProvider
    {
        private readonly Dictionary<Type, object> _singletons = new Dictionary<Type, object>();

        public T Resolve<T>() where T : class
        {
            if (_singletons.TryGetValue(typeof(T), out var instance))
                return (T)instance;
            throw new InvalidOperationException($"Failed to resolve type {typeof(T).FullName}");
        }

        public T GetSingleton<T>() where T : class => Resolve<T>();

        public void RegisterSingleton<TInterface>(TInterface theObject) where TInterface : class
        {
            _singletons[typeof(TInterface)] = theObject;
        }
    }
}
