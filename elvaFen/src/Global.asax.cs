/*
 * Handles the ASP.NET application, request and session lifecycle events. Beyond setting instance
 * string fields, the only work done is loading configuration through Functions.LoadConfigSettings
 * whenever a new session starts.
 */
using System;
using System.Security.Cryptography.X509Certificates;
using System.Web;
using System.Web.UI;
using System.Web.Routing;
using System.Runtime.Serialization.Json;

namespace elvaFen
{
    public class Global : System.Web.HttpApplication
    {
        /// <summary>
        /// These are instance fields, and ASP.NET may create several HttpApplication instances, so
        /// each instance keeps its own copies.
        /// </summary>
        private String rader1 = "";
        private String rader2 = "";
        private String rader3 = "";
        private String rader4 = "";
        private String rader5 = "";
        private String rader6 = "";
        private String rader7 = "";
        /// <summary>
        /// Declared as public constants, so any code can read them as Global.ReCaptcha_Site_Key
        /// without an instance.
        /// </summary>
        public const string ReCaptcha_Site_Key = "RECAPTCHA_SITE_KEY_PLACEHOLDER";
        public const string ReCaptcha_Secret_Key = "RECAPTCHA_SECRET_KEY_PLACEHOLDER";
        protected void Application_Start(object sender, EventArgs e)
        {
            rader1 = "apl";
        }
        protected void Session_Start(object sender, EventArgs e)
        {
            rader2 = "apl";

            // This runs for every new session, not once per application, so settings are reloaded
            // at the start of each session.
            Functions.LoadConfigSettings();
        }
        protected void Application_BeginRequest(object sender, EventArgs e)
        {
            rader3 = "apl";
       }
        protected void Application_AuthenticateRequest(object sender, EventArgs e)
        {
            rader4 = "apl";
        }
        protected void Application_Error(object sender, EventArgs e)
        {
            rader5 = "apl";
        }
        protected void Session_End(object sender, EventArgs e)
        {
            rader6 = "apl";
        }
        protected void Application_End(object sender, EventArgs e)
        {
            rader7 = "apl";
        }
    }
}
