using System;
using System.Configuration;
using System.Data.SqlClient;
using System.Globalization;
using System.Threading;
using System.Windows.Forms;
using QUALATRA.Core;
using QUALATRA.Data;
using QUALATRA.metrixHotel.Vars;

namespace evvoVo
{
    static class Program
    {
        /// <summary>
        /// The main entry point for the application. "-USER &lt;user&gt; -PASS &lt;password&gt;" (the arguments of
        /// VisitShortCuts' shortcuts) logs in without the login dialog.
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The program's own temp folder: print forms and the signature are written there, and ClearTempFolder empties it.
            VariablesCore.GlobalVariables.PathTemp = System.IO.Path.Combine(Application.StartupPath, "temp");

            SqlConnectionStringBuilder cs = new SqlConnectionStringBuilder(ConfigurationManager.ConnectionStrings["evvoVo"].ConnectionString);
            VariablesCore.GlobalVariables.SqlServerAddressSecure = cs.DataSource.Secure();
            VariablesCore.GlobalVariables.SqlDatabaseNameSecure = cs.InitialCatalog.Secure();
            VariablesCore.GlobalVariables.SqlServerUsernameSecure = cs.UserID.Secure();
            VariablesCore.GlobalVariables.SqlServerPasswordSecure = cs.Password.Secure();
            if (Database.TestConnection(false) == 0)
                return;

            Variables.loadApplicationVariables();
            Variables.loadCorrectModules();
            SystemVariables.ApplicationType.CLOUD_VERSION = Variables.GetApplicationType();
            Variables.IsPasswordEncrypted();
            Variables.LoadApplicationData();

            QUALATRA.Utilities.License.lic.ModulesList = Enum.GetValues(typeof(QUALATRA.metrixHotel.Vars.License.Modules));
            QUALATRA.Utilities.License.CheckLicense(QUALATRA.metrixHotel.Vars.License.ProductCode);
            QUALATRA.metrixHotel.Vars.License.EnableModules(QUALATRA.Utilities.License.lic.EnabledModules);

            // The language MainForm's language button saved last time (after the licence check, which reads its dates in the machine's culture).
            try
            {
                object culture = Registry.Read("Settings", "Culture");
                object uiCulture = Registry.Read("Settings", "UICulture");
                if (culture != null) Thread.CurrentThread.CurrentCulture = new CultureInfo(culture.ToString());
                if (uiCulture != null) Thread.CurrentThread.CurrentUICulture = new CultureInfo(uiCulture.ToString());
            }
            catch
            {
            }

            string user = null, password = "";
            for (int i = 0; i < args.Length - 1; i++)
            {
                if (args[i].Trim().ToUpper() == "-USER") user = args[i + 1].Trim();
                if (args[i].Trim().ToUpper() == "-PASS") password = args[i + 1].Trim();
            }

            DialogResult login = user != null
                ? UserLogin.AutoLogin(user, password)
                : UserLogin.Login(SystemVariables.ApplicationType.CLOUD_VERSION);
            if (login != DialogResult.OK)
                return;

            Variables.defaults_Load(Users.CurrentUser.HomeLocation);
            // This machine's workstation (printers, scanner): the clients row its CLIENT_ID setting names; 0 is none.
            Variables.LoadClient(Convert.ToInt32(ConfigurationManager.AppSettings["CLIENT_ID"]));

            // Kiosk users (Variables.UserTypes) run their terminal's kiosk screen instead of the main window.
            if (Users.CurrentUser.UserType == (int)Variables.UserTypes.SELF_REGISTRATION_KIOSK_USER || Users.CurrentUser.UserType == (int)Variables.UserTypes.TOUTCHSCREEN)
            {
                Variables.LoadTerminal();
                Application.Run(Users.CurrentUser.UserType == (int)Variables.UserTypes.TOUTCHSCREEN ? (Form)new frmTouchScreen32() : new frmVisitorScreen { CURRENT_FACILITY = SystemVariables.Terminal.LOCATION });
                return;
            }

            // The report parameter lists are made of the user's locations; kiosk users have none.
            Reports.SetupReports();
            MainForm main = new MainForm();
            QUALATRA.Core.Controls.ParentMdiForm = main;
            Application.Run(main);
        }
    }
}
