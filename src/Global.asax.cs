/*
 * Sets up the ASP.NET MVC app at start: areas are registered first, then routes are added to the
 * global route table.
 */
using System.Web.Mvc;
using System.Web.Routing;

namespace MVCRenneRa
{
    public class MvcApplication : System.Web.HttpApplication
    {
        public static void RegisterRoutes(RouteCollection routes)
        {
            routes.IgnoreRoute("{resource}.axd/{*pathInfo}");
            // A bare URL resolves to Home's Login action, and id may be left off.
            routes.MapRoute(
                "Default",
                "{controller}/{action}/{id}",
                new { controller = "Home", action = "Login", id = UrlParameter.Optional }
            );
        }

        protected void Application_Start()
        {
            AreaRegistration.RegisterAllAreas();
            RegisterRoutes(RouteTable.Routes);
        }
    }
}
