// Stand-in for the CMS host: module start-up, service registration, logging, plug-in and shell-module metadata.
// It finds [InitializableModule] types, orders them by [ModuleDependency], configures and initializes them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using EPiServer.Framework.Initialization;
using EPiServer.ServiceLocation;
using Microsoft.Extensions.DependencyInjection;

namespace EPiServer.Framework
{
    [AttributeUsage(AttributeTargets.Class)]
    public class InitializableModuleAttribute : Attribute { }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ModuleDependencyAttribute : Attribute
    {
        public ModuleDependencyAttribute(params Type[] dependencies) { Dependencies = dependencies; }
        public Type[] Dependencies { get; }
    }

    public interface IInitializableModule
    {
        void Initialize(InitializationEngine context);
        void Uninitialize(InitializationEngine context);
    }
}

namespace EPiServer.Framework.Initialization
{
    public class InitializationEngine
    {
        public IServiceCollection Services { get; } = new ServiceCollection();
        public StructureMap.IContainer Container { get; } = new StructureMap.Container();
        public IServiceProvider ServiceProvider { get; private set; }

        /// <summary>Runs the modules of the given assemblies, or of every loaded assembly.</summary>
        public void Initialize(params Assembly[] assemblies)
        {
            if (assemblies.Length == 0) assemblies = AppDomain.CurrentDomain.GetAssemblies();
            var types = assemblies.SelectMany(LoadableTypes).ToList();
            var modules = Order(types.Where(t => t.IsDefined(typeof(InitializableModuleAttribute), false) && !t.IsAbstract))
                .Select(Activator.CreateInstance).ToList();
            var context = new ServiceConfigurationContext(Services, Container) { Types = types };
            foreach (var module in modules.OfType<IConfigurableModule>()) module.ConfigureContainer(context);
            ServiceProvider = Services.BuildServiceProvider();
            ServiceLocator.Current = this;
            // Nothing in this stub ever calls a module's Uninitialize, whereas the host's engine
            // calls it when the application shuts down.
            foreach (var module in modules.OfType<IInitializableModule>()) module.Initialize(this);
        }

        /// <summary>Gets a service from the service collection, else from the StructureMap container.</summary>
        public T GetInstance<T>() => ServiceProvider.GetService<T>() ?? Container.GetInstance<T>();

        private static IEnumerable<Type> LoadableTypes(Assembly assembly)
        {
            try { return assembly.GetTypes(); }
            catch (ReflectionTypeLoadException e) { return e.Types.Where(t => t != null); }
        }

        private static List<Type> Order(IEnumerable<Type> modules)
        {
            var ordered = new List<Type>();
            void Visit(Type type)
            {
                if (ordered.Contains(type)) return;
                foreach (var dependency in type.GetCustomAttributes<ModuleDependencyAttribute>().SelectMany(a => a.Dependencies)) Visit(dependency);
                ordered.Add(type);
            }
            foreach (var module in modules.OrderBy(t => t.FullName)) Visit(module);
            return ordered;
        }
    }
}

namespace EPiServer.ServiceLocation
{
    public interface IConfigurableModule : EPiServer.Framework.IInitializableModule
    {
        void ConfigureContainer(ServiceConfigurationContext context);
    }

    public class ServiceConfigurationContext
    {
        public ServiceConfigurationContext(IServiceCollection services, StructureMap.IContainer container)
        {
            Services = services;
            Container = container;
        }
        public IServiceCollection Services { get; }
        internal StructureMap.IContainer Container { get; }
        /// <summary>The types of the scanned assemblies.</summary>
        public IList<Type> Types { get; set; }
    }

    public static class ServiceConfigurationContextExtensions
    {
        public static StructureMap.IContainer StructureMap(this ServiceConfigurationContext context) => context.Container;
    }

    public enum ServiceInstanceScope { Transient, Singleton }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public class ServiceConfigurationAttribute : Attribute
    {
        public ServiceConfigurationAttribute(Type serviceType) { ServiceType = serviceType; }
        public Type ServiceType { get; }
        public ServiceInstanceScope Lifecycle { get; set; }
    }

    /// <summary>
    /// Current holds the engine itself here, whereas the host's ServiceLocator.Current is a
    /// service-locator interface.
    /// </summary>
    public static class ServiceLocator
    {
        /// <summary>The engine that ran last.</summary>
        public static InitializationEngine Current { get; set; }
    }
}

namespace EPiServer.Logging
{
    public interface ILogger
    {
        void Debug(string message, params object[] args);
        void Information(string message, params object[] args);
        void Error(string message, params object[] args);
    }

    public static class LogManager
    {
        /// <summary>
        /// Every level, Debug included, is written to System.Diagnostics.Trace with no filtering,
        /// unlike the host's logger, which honours the configured log level.
        /// </summary>
        public static ILogger GetLogger(Type type) => new TraceLogger(type.Name);

        private class TraceLogger : ILogger
        {
            private readonly string _name;
            public TraceLogger(string name) { _name = name; }
            public void Debug(string message, params object[] args) => Write("DEBUG", message, args);
            public void Information(string message, params object[] args) => Write("INFO", message, args);
            public void Error(string message, params object[] args) => Write("ERROR", message, args);
            /// <summary>
            /// The message is not used as a format string: any placeholders in it stay as written,
            /// and the arguments are appended after it, separated by spaces.
            /// </summary>
            private void Write(string level, string message, object[] args) =>
                System.Diagnostics.Trace.WriteLine($"{level} {_name}: {message} {string.Join(" ", args)}".TrimEnd());
        }
    }
}

namespace EPiServer.PlugIn
{
    public enum PlugInArea { None, AdminMenu, AdminConfigMenu }

    [AttributeUsage(AttributeTargets.Class)]
    public class GuiPlugInAttribute : Attribute
    {
        public PlugInArea Area { get; set; }
        public string DisplayName { get; set; }
        public string UrlFromModuleFolder { get; set; }
        public string LanguagePath { get; set; }
    }
}

namespace EPiServer.Shell.Modules
{
    public class ModuleDetails
    {
        public string Name { get; set; }
    }

    public class ProtectedModuleOptions
    {
        public IList<ModuleDetails> Items { get; } = new List<ModuleDetails>();
    }
}
