using System;
using Grace.DependencyInjection;

namespace DallaNix
{
    /// <summary>
    /// Holds the one container of the app. The start builds it from its configuration modules
    /// (the core's and the platform's) before anything is located.
    /// </summary>
    public static class IocContainer
    {
        private static DependencyInjectionContainer s_container;

        public static void Initialize(params IConfigurationModule[] modules)
        {
            var container = new DependencyInjectionContainer();
            foreach (var module in modules)
            {
                container.Configure(module);
            }
            s_container = container;
        }

        public static DependencyInjectionContainer GetContainer()
        {
            return s_container ?? throw new InvalidOperationException("IocContainer.Initialize must run before the container is used.");
        }
    }
}
