/*
 * At start, maps one default route, landing on the base OS types page. It makes CompiledViewEngine
 * the only view engine and WebPages' path factory, so layouts resolve to page classes. Each new
 * session signs in.
 */
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using System.Web.WebPages;
using HC.Web.Common;

namespace HC.Web
{
    public class MvcApplication : HttpApplication
    {
        protected void Application_Start()
        {
            RouteTable.Routes.MapRoute("Default", "{controller}/{action}/{id}",
                new { controller = "Resources", action = "BaseOsTypes", id = UrlParameter.Optional });

            var viewEngine = new CompiledViewEngine();
            ViewEngines.Engines.Clear();
            ViewEngines.Engines.Add(viewEngine);
            VirtualPathFactoryManager.RegisterVirtualPathFactory(viewEngine);
        }

        protected void Session_Start()
        {
            SignInService.SignIn();
        }
    }
}

namespace ASP
{
    /// <summary>
    /// Pages cast their application instance to ASP.global_asax, so the application class must
    /// carry this name.
    /// </summary>
    public class global_asax : HC.Web.MvcApplication
    {
    }
}
