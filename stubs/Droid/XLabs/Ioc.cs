// Stands in for XLabs.Ioc's SimpleContainer and IDependencyContainer: the container 003's
// MainActivity fills (an instance, a factory or an implementation type per service) and turns into
// the IResolver (stubs/Forms' XLabs.Ioc) that Resolver.SetResolver makes process-wide.
using System;
using System.Collections.Generic;

namespace XLabs.Ioc
{
    public interface IDependencyContainer
    {
        IDependencyContainer Register<T>(T instance) where T : class;

        IDependencyContainer Register<T, TImpl>() where T : class where TImpl : class, T, new();

        IDependencyContainer Register<T>(Func<IResolver, T> func) where T : class;
    }

    /// <summary>One registration per service type, the last one wins. An instance is handed out
    /// as is, a factory runs on every resolve, an implementation type is created on every
    /// resolve. An unregistered type resolves to null.</summary>
    public class SimpleContainer : IDependencyContainer, IResolver
    {
        readonly Dictionary<Type, Func<IResolver, object>> services = new Dictionary<Type, Func<IResolver, object>>();

        public IDependencyContainer Register<T>(T instance) where T : class
        {
            return Add(typeof(T), r => instance);
        }

        public IDependencyContainer Register<T, TImpl>() where T : class where TImpl : class, T, new()
        {
            return Add(typeof(T), r => new TImpl());
        }

        public IDependencyContainer Register<T>(Func<IResolver, T> func) where T : class
        {
            return Add(typeof(T), r => func(r));
        }

        public IResolver GetResolver()
        {
            return this;
        }

        T IResolver.Resolve<T>()
        {
            Func<IResolver, object> make;
            lock (services)
            {
                if (!services.TryGetValue(typeof(T), out make))
                {
                    return null;
                }
            }
            return (T)make(this);
        }

        IDependencyContainer Add(Type type, Func<IResolver, object> make)
        {
            lock (services)
            {
                services[type] = make;
            }
            return this;
        }
    }
}
