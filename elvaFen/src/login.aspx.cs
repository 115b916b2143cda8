/*
 * Signs a host in against the employees table and fills the session that the other portal pages
 * read. Page_Load only handles the logout request. btnLogin_Click finds the active rows for the
 * typed user name, decrypts each stored password and compares it with the typed one. On a match it
 * gathers the employee's locations, picks a default location and writes the session keys, then
 * calls Functions.defaults_Load and redirects to the dashboard.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace elvaFen
{
    /// <summary>
    /// The hosts' login: an active employee with web access (web_active=1) whose web_username and
    /// web_password (stored encrypted with the suite's StringEncryption) match. It sets the
    /// session keys the other pages read. ?logout=1 ends the session.
    /// </summary>
    public partial class login : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
            // Only a first GET with logout=1 ends the session. Clear drops the keys for the rest
            // of this request, and Abandon makes the next request start a new session.
            if (!IsPostBack && Request["logout"] == "1")
            {
                Session.Clear();
                Session.Abandon();
            }
        }

        protected void btnLogin_Click(object sender, EventArgs e)
        {
            string username = txtUsername.Text.Trim();
            DataTable dt = new DataTable();
            using (SqlConnection conn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
            {
                conn.Open();
                // Several employees can share a web_username, so every returned row is tried
                // below. The left join keeps employees with no customer row; their logout_minutes
                // then reads as empty.
                SqlCommand cmd = new SqlCommand("select e.*, c.logout_minutes from employees e left join customers c on c.id=e.customer_id where e.web_username=@username and e.web_active=1 and e.active=1", conn);
                cmd.Parameters.AddWithValue("@username", username);
                new SqlDataAdapter(cmd).Fill(dt);
            }

            DataRow user = null;
            foreach (DataRow dr in dt.Rows)
            {
                string password = "";
                // A value that fails to decrypt leaves password empty, and the length check then
                // rejects the row. An empty typed password therefore never matches, and the typed
                // text is compared untrimmed and case-sensitively.
                try { password = new evvoVo.StringEncryption().Decrypt(dr["web_password"].ToString().Trim()); } catch { }
                if (username.Length > 0 && password.Length > 0 && password == txtPassword.Text)
                {
                    user = dr;
                    break;
                }
            }
            // The same message is shown for an unknown user and a wrong password.
            if (user == null)
            {
                loginMessage.InnerText = "Wrong username or password";
                loginMessage.Visible = true;
                return;
            }

            int id = Convert.ToInt32(user["id"]);
            List<string> locations = new List<string>();
            foreach (DataRow dr in Functions.GetTable("select location from employee_locations where employee=@id order by location", "id", id).Rows)
            {
                locations.Add(dr["location"].ToString().Trim());
            }
            string defaultLocation = user["default_location"].ToString().Trim();
            // With default_location empty or "0" and locations 3 and 7, the default becomes "3";
            // with no locations it stays as read.
            if ((defaultLocation.Length == 0 || defaultLocation == "0") && locations.Count > 0)
            {
                defaultLocation = locations[0];
            }
            string fullname = (user["name"].ToString().Trim() + " " + user["surname"].ToString().Trim()).Trim();
            if (fullname.Length == 0)
            {
                fullname = user["fullname"].ToString().Trim();
            }

            // UserLoggedIn holds the employee id too: DB.saveErrorToLog writes it as errorlog.userid.
            Session["UserLoggedIn"] = id.ToString();
            Session["UserId"] = id.ToString();
            Session["UserFullname"] = fullname;
            Session["UserCID"] = user["customer_id"].ToString().Trim();
            Session["UserLocations"] = string.Join(",", locations);
            Session["UserDefaultLocation"] = defaultLocation;
            Session["CompanyLogoutMinutes"] = user["logout_minutes"].ToString().Trim();

            // This runs only after every session key is set. Response.Redirect then ends the
            // request.
            Functions.defaults_Load();
            Response.Redirect("dashboard.aspx");
        }
    }
}
