// Stand-in for the maker's UI framework (DaldarioLab.*): the container that the UI hands in, and the
// service interfaces that the Zalsalio assembly registers into it. Only what the assembly names.
using System;
using System.Collections.Generic;

namespace DaldarioLab.UI.Framework.IoC
{
    public interface IUnityContainer
    {
        void Register(Type type, Func<object> factory);
    }

    /// <summary>A plain container that keeps each registered singleton factory by its type.</summary>
    public class UnityContainer : IUnityContainer
    {
        public readonly Dictionary<Type, Func<object>> Registrations = new Dictionary<Type, Func<object>>();

        public void Register(Type type, Func<object> factory) => Registrations[type] = factory;
    }
}

namespace DaldarioLab.UI.Common.Extensions
{
    using DaldarioLab.UI.Framework.IoC;

    public static class UnityContainerExtensions
    {
        public static void RegisterSingleton<T>(this IUnityContainer container, Func<T> factory)
        {
            object instance = null;
            container.Register(typeof(T), () => instance ?? (instance = factory()));
        }
    }
}

namespace DaldarioLab.UI.Core.Eka
{
    public interface IServiceLocator { }

    public interface IRemoteServiceLocator { }
}

namespace DaldarioLab.Zalsalio.UI.Services
{
    public interface IProcessEventPublisher { }

    public interface IDatabaseEventPublisher { }
}

namespace DaldarioLab.Zalsalio.UI.Performance
{
    public interface IMemoryPrefetcher { }
}

namespace DaldarioLab.Platform.NativeInterop
{
    public interface IProductInfo { }

    public class ProductInfo : IProductInfo { }
}
