// Stands in for XLabs.Ioc's Resolver: the process-wide resolver the host sets once (003's
// MainActivity, through its container) and 002 asks for services.
using System;

namespace XLabs.Ioc
{
    public interface IResolver
    {
        T Resolve<T>() where T : class;
    }

    public static class Resolver
    {
        static IResolver resolver;

        public static bool IsSet
        {
            get { return resolver != null; }
        }

        public static void SetResolver(IResolver value)
        {
            resolver = value;
        }

        public static T Resolve<T>() where T : class
        {
            if (resolver == null)
            {
                throw new InvalidOperationException("Resolver not set");
            }
            return resolver.Resolve<T>();
        }
    }
}
