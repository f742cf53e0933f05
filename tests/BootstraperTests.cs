/*
 * Checks the container registrations from both entry points by resolving types through MVC's
 * DependencyResolver.Current, which the tests expect Register and RegisterSingleton to set.
 */
using Garrevan.PO.Application.AppServices;
using Garrevan.PO.Application.Interfaces;
using Garrevan.PO.Domain.Entities;
using Garrevan.PO.Domain.Interfaces.IRepositories;
using Garrevan.PO.Domain.Interfaces.IServices;
using Garrevan.PO.Domain.Services;
using Garrevan.PO.Infra.Data.Context;
using Garrevan.PO.Infra.Data.Repositories;
using IoC;
using SimpleInjector;
using SimpleInjector.Lifestyles;
using System.Web.Mvc;
using Xunit;

namespace Garrevan.PO.Tests
{
    public class BootstraperTests
    {
        [Fact]
        public void RegisterServesEachLayerWithOneContextPerScope()
        {
            var container = new Container();
            // Uses an async scope instead of the web-request lifestyle because no HttpContext
            // exists here, and that lifestyle finds no scope without one.
            container.Options.DefaultScopedLifestyle = new AsyncScopedLifestyle();
            Bootstraper.Register(container);
            var resolver = DependencyResolver.Current;

            object context;
            using (AsyncScopedLifestyle.BeginScope(container))
            {
                Assert.IsType<ProjetoAppService>(resolver.GetService(typeof(IProjetoAppService)));
                Assert.IsType<RepositoryBase<Usuario>>(resolver.GetService(typeof(IRepositoryBase<Usuario>)));
                Assert.IsType<ServiceBase<Usuario>>(resolver.GetService(typeof(IServiceBase<Usuario>)));
                context = resolver.GetService(typeof(PortalOperacoesContext));
                // Two requests for the context within one scope must return the same instance.
                Assert.Same(context, resolver.GetService(typeof(PortalOperacoesContext)));
            }

            using (AsyncScopedLifestyle.BeginScope(container))
            {
                // A new scope must get a new context, so nothing from the first scope carries over
                // into the second.
                Assert.NotSame(context, resolver.GetService(typeof(PortalOperacoesContext)));
            }
        }

        [Fact]
        public void RegisterSingletonServesTheSameServiceTypesOnce()
        {
            var container = new Container();
            // Sets no default scoped lifestyle, so RegisterSingleton is expected to succeed
            // without one.
            Bootstraper.RegisterSingleton(container);
            var resolver = DependencyResolver.Current;

            var appService = resolver.GetService(typeof(IProjetoAppService));
            Assert.IsType<ProjetoAppService>(appService);
            // The second resolve must return the very same instance.
            Assert.Same(appService, resolver.GetService(typeof(IProjetoAppService)));
            Assert.IsType<ServiceBase<Usuario>>(resolver.GetService(typeof(IServiceBase<Usuario>)));
        }
    }
}
