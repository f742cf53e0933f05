// Stand-in for the WebRequestLifestyle of the SimpleInjector.Integration.Web package, which no
// registry here serves: one scope per HTTP request, disposed by the module below when it ends.
using System;
using System.Web;

namespace SimpleInjector.Integration.Web
{
    public sealed class WebRequestLifestyle : ScopedLifestyle
    {
        private static readonly object ScopeKey = new object();

        public WebRequestLifestyle() : base("Web Request") { }

        protected override Func<Scope> CreateCurrentScopeProvider(Container container)
        {
            return () => GetOrCreateScope(HttpContext.Current, container);
        }

        private static Scope GetOrCreateScope(HttpContext context, Container container)
        {
            if (context == null)
            {
                return null;
            }

            var scope = (Scope)context.Items[ScopeKey];
            if (scope == null)
            {
                context.Items[ScopeKey] = scope = new Scope(container);
            }

            return scope;
        }

        internal static void EndRequest(HttpContext context)
        {
            (context.Items[ScopeKey] as Scope)?.Dispose();
        }
    }

    /// <summary>Disposes the request's scope when the request ends; Web.config registers it.</summary>
    public sealed class SimpleInjectorHttpModule : IHttpModule
    {
        public void Init(HttpApplication application)
        {
            application.EndRequest += (sender, e) => WebRequestLifestyle.EndRequest(application.Context);
        }

        public void Dispose() { }
    }
}
