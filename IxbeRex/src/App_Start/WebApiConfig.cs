/*
 * Routes every Web API request by controller and action name, with an optional trailing id.
 */
using System.Web.Http;

namespace IxbeRex
{
    public static class WebApiConfig
    {
        /// <summary>Actions are called by name: api/{controller}/{action}/{id}, id optional.</summary>
        public static void Register(HttpConfiguration config)
        {
            // Because the action is part of the route, a URL naming only the controller does not
            // match this route.
            config.Routes.MapHttpRoute(
                name: "DefaultApi",
                routeTemplate: "api/{controller}/{action}/{id}",
                defaults: new { id = RouteParameter.Optional });
        }
    }
}
