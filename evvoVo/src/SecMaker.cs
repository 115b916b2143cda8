/*
 * Copies a person's record into a separate database reached through NET_ID_CONNECTIONSTRING.
 * syncToNetID reads one photostationusers row from the default database. It passes the values to
 * createNetIdUser, which inserts or updates the matching usrs row by person number and then stores
 * or replaces the picture in usr_imgs under that row's usr_img_id. Two lookup helpers read usrs
 * and orgs from the same database. Each method opens its own connection, shows any open failure
 * through Errors.ShowErrorMessage and continues, and at the end closes the connection while
 * ignoring close errors.
 */
using QUALATRA.Core;
using static QUALATRA.Core.SystemVariables;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace evvoVo
{
    public class Secmaker
    {
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal, so O'Brien becomes
        /// O''Brien. Null stays null and then formats as an empty literal.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        public static dataTable GetSecMakerPersonByPersonNumber(string personnumber)
        {
            string connectionstring = ApplicationVariables.NET_ID_CONNECTIONSTRING;
            SqlConnection conn = new SqlConnection();
            try
            {
                conn = new SqlConnection(connectionstring);
                conn.Open();
            }
            catch (Exception e)
            {
                Errors.ShowErrorMessage(e);
            }

            // Rows are ordered by usrs_id descending, so the newest record for the person number
            // comes first.
            dataTable dt = new dataTable(string.Format("select * from usrs where usr_snr = '{0}' order by usrs_id desc", EscapeSql(personnumber)), conn, Database.dTransaction);
            try
            {
                conn.Close();
            }
            catch
            { }
            return dt;
        }

        public static dataTable GetSecMakerOrganizations()
        {
            string connectionstring = ApplicationVariables.NET_ID_CONNECTIONSTRING;
            SqlConnection conn = new SqlConnection();
            try
            {
                conn = new SqlConnection(connectionstring);
                conn.Open();
            }
            catch (Exception e)
            {
                Errors.ShowErrorMessage(e);
            }

            dataTable dt = new dataTable("select * from orgs", conn, Database.dTransaction);
            try
            {
                conn.Close();
            }
            catch
            { }
            return dt;
        }

        public static void createNetIdUser(string personnumber, string name, string email, byte[] image, string orgs_id)
        {
            string connectionstring = ApplicationVariables.NET_ID_CONNECTIONSTRING;
            SqlConnection conn = new SqlConnection();
            // The image timestamp uses the main database's clock through Functions, not conn. It
            // falls back to local time when that query returns null.
            DateTime dt = DateTime.Now;
            object o = Functions.ExecuteScalar("select getdate()");
            if (o != null)
            {
                dt = Convert.ToDateTime(o);
            }
            try
            {
                conn = new SqlConnection(connectionstring);
                conn.Open();
            }
            catch (Exception e)
            {
                Errors.ShowErrorMessage(e);
            }

            dataTable dt1 = new dataTable(string.Format("select * from usrs where usr_snr = '{0}'", EscapeSql(personnumber)), conn, Database.dTransaction);
            DataRow Row1 = null;
            object usr_img_id = null;
            // When no user has this person number, a new row is added with a server-generated
            // newid() value. An existing row keeps its usr_img_id unless that is empty (DBNull
            // converts to an empty string here), in which case one is generated.
            if (dt1.Rows.Count == 0)
            {
                Row1 = dt1.NewRow();
                dt1.Rows.Add(Row1);
                usr_img_id = new SqlCommand("select newid()", conn, Database.dTransaction).ExecuteScalar();
                Row1["usr_img_id"] = usr_img_id;
            }
            else
            {
                Row1 = dt1.Rows[0];
                usr_img_id = Row1["usr_img_id"];
                if (string.IsNullOrEmpty(usr_img_id.ToString()))
                {
                    usr_img_id = new SqlCommand("select newid()", conn, Database.dTransaction).ExecuteScalar();
                    Row1["usr_img_id"] = usr_img_id;
                }
            }
            Row1["usr_disp_name"] = name;
            Row1["usr_uniq_name"] = email;
            Row1["usr_snr"] = personnumber;
            Row1["orgs_id"] = orgs_id;
            // Saving here stores the user and its usr_img_id before the image row that shares that
            // id is written.
            dt1.Save();

            // A null image skips the picture step and leaves any stored picture untouched.
            if (image != null)
            {
                dataTable dt2 = new dataTable(string.Format("select * from usr_imgs where usr_img_id = '{0}'", usr_img_id), conn, Database.dTransaction);
                DataRow Row2 = null;
                // With no image row yet, a new one is saved with type id 10 and the time read
                // earlier. An existing row is updated by a parameterised statement that sets the
                // time with GETDATE() and leaves the type id as it was.
                if (dt2.Rows.Count == 0)
                {
                    Row2 = dt2.NewRow();
                    dt2.Rows.Add(Row2);
                    Row2["usr_img_id"] = usr_img_id;
                    Row2["usr_img_binary"] = image;
                    Row2["usr_img_datetime"] = dt;
                    Row2["usr_img_type_id"] = 10;

                    dt2.Save();
                }
                else
                {
                    Row2 = dt2.Rows[0];

                    String sqlImages = string.Format("Update usr_imgs set usr_img_datetime=GETDATE(), usr_img_binary = @image" +
                        " where usr_img_id='{0}'", usr_img_id);

                    try
                    {
                        SqlCommand cmd = new SqlCommand(sqlImages, conn, Database.dTransaction);
                        cmd.Parameters.Add("@image", SqlDbType.Binary).Value = image;
                        cmd.ExecuteNonQuery();
                    }
                    catch (Exception exp)
                    {
                        // Update failures are shown as a message and not rethrown, so the
                        // connection is still closed and the method returns normally.
                        Errors.ShowErrorMessage(exp.Message);
                    }
                }
            }
            try
            {
                conn.Close();
            }
            catch
            { }
        }

        /// <summary>
        /// Returns false only when no photostationusers row has the given id. Otherwise
        /// createNetIdUser either completes and true is returned, or it throws.
        /// </summary>
        public static bool syncToNetID(int user_id)
        {
            bool bRetVal = true;
            dataTable dt = new dataTable(string.Format("select * from photostationusers where id={0}", user_id));
            if(dt.Rows.Count == 0)
            {
                return false;
            }
            DataRow row = dt.Rows[0];
            string personnumber = row["personnumber"].ToString().Trim();
            // The display name joins the trimmed first name and surname with one space.
            string name = row["name"].ToString().Trim() + " " + row["surname"].ToString().Trim();
            string email = row["email"].ToString().Trim();
            string orgs_id = row["orgs_id"].ToString().Trim();
            byte[] picture = null;
            // The cast throws when picture holds DBNull, and the empty catch then leaves picture
            // null, so a user without a picture is synced without touching usr_imgs.
            try
            {
                picture = (byte[])row["picture"];
            }
            catch { }
            createNetIdUser(personnumber, name, email, picture, orgs_id);
            return bRetVal;
        }
    }
}
