/*
 * Builds the dependency-injection container at startup, setting one scope per HTTP request as the
 * default before Register adds the registrations.
 */
using IoC;
using SimpleInjector;
using SimpleInjector.Integration.Web;
using System.Web;

namespace Garrevan.PO.MVC
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            var container = new Container();
            container.Options.DefaultScopedLifestyle = new WebRequestLifestyle();
            Bootstraper.Register(container);
        }
    }
}
