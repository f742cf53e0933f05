// Stand-in for the SimpleInjector.Integration.Web.Mvc package, which no registry here serves:
// only the members that this web application calls, written from those calls.
using SimpleInjector.Diagnostics;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Web.Mvc;

namespace SimpleInjector.Integration.Web.Mvc
{
    public static class SimpleInjectorMvcExtensions
    {
        /// <summary>
        /// Registers every concrete IController type of the given assemblies as transient: MVC
        /// wants a new controller per request and disposes it itself.
        /// </summary>
        public static void RegisterMvcControllers(this Container container, params Assembly[] assemblies)
        {
            var controllerTypes = assemblies.SelectMany(assembly => assembly.GetTypes())
                .Where(type => typeof(IController).IsAssignableFrom(type) && !type.IsAbstract && !type.IsGenericTypeDefinition);

            foreach (var controllerType in controllerTypes)
            {
                var registration = Lifestyle.Transient.CreateRegistration(controllerType, container);
                registration.SuppressDiagnosticWarning(DiagnosticType.DisposableTransientComponent, "MVC disposes controllers itself.");
                container.AddRegistration(controllerType, registration);
            }
        }
    }

    public class SimpleInjectorDependencyResolver : IDependencyResolver
    {
        private readonly Container _container;

        public SimpleInjectorDependencyResolver(Container container)
        {
            _container = container;
        }

        /// <summary>What the container can build, and null for anything else.</summary>
        public object GetService(Type serviceType)
        {
            return ((IServiceProvider)_container).GetService(serviceType);
        }

        /// <summary>The registered collection of serviceType, or an empty one.</summary>
        public IEnumerable<object> GetServices(Type serviceType)
        {
            var collectionType = typeof(IEnumerable<>).MakeGenericType(serviceType);
            return (IEnumerable<object>)GetService(collectionType) ?? Enumerable.Empty<object>();
        }
    }
}
