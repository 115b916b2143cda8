/*
 * Loads the directory connection settings for one facility and defines a holder for per-user
 * directory data. The ActiveDirectoryInstance(int) constructor first requires a SYS_SETTINGS row
 * for the facility. It then parses that row's settings blob as XML into a six-column table built
 * by LocationInitTable, and finally copies the ad_* values from the matching locations row into
 * its public fields. A failure at any stage leaves the remaining fields at their defaults rather
 * than throwing. ActiveDirectoryUsers is a plain field bag whose strings start empty rather than
 * null.
 */
using System;
using System.DirectoryServices.AccountManagement;
using System.Linq;
using System.DirectoryServices;
using ixlaLia;

namespace CytaNo
{
    public class ActiveDirectory
    {
        public ActiveDirectory()
        {

        }
        public class ActiveDirectoryInstance
        {
            public int FACILITY_ID;
            public string AD_DOMAIN = "";
            public string AD_USERNAME = "";
            public string AD_PASSWORD = "";
            public string AD_GROUP = "";
            public string AD_COMPANY = "";
            public bool AD_USER_WEB_ENABLED = false;
            protected dataTable settingsTable = new dataTable();
            public ActiveDirectoryInstance()
            {
            }

            /// <summary>
            /// Takes the table by ref because it replaces the caller's reference with a new table.
            /// Each column is added by name only, so each column holds strings.
            /// </summary>
            public static void LocationInitTable(ref dataTable dTable)
            {
                dTable = new dataTable();
                dTable.Columns.Add("AD_DOMAIN");
                dTable.Columns.Add("AD_USERNAME");
                dTable.Columns.Add("AD_PASSWORD");
                dTable.Columns.Add("AD_GROUP");
                dTable.Columns.Add("AD_COMPANY");
                dTable.Columns.Add("AD_USER_WEB_ENABLED");

            }
            /// <summary>
            /// The constructor never throws: every failure ends with the fields at their
            /// initialiser values, and AD_USER_WEB_ENABLED at false.
            /// </summary>
            public ActiveDirectoryInstance(int facility)
            {
                // The facility id is an int, so formatting it into the query text yields only
                // digits. Only the first row returned is used.
                dataTable dtSettings = new dataTable(String.Format("select * from SYS_SETTINGS where section='130' and type_id={0}", facility));
                // With no row the constructor returns before FACILITY_ID is set, so it stays 0.
                if (dtSettings.Rows.Count == 0)
                {
                    //registraion not found
                    return;
                }

                // FACILITY_ID is set once a settings row exists, even if every later read fails.
                FACILITY_ID = facility;
                System.Data.DataRow drSettings = dtSettings.Rows[0];
                if (drSettings == null)
                {
                    //registration info not found
                    return;
                }


                System.Data.DataSet dsTable = new System.Data.DataSet();
                dataTable dtReturnTable = new dataTable();
                LocationInitTable(ref dtReturnTable);
                dsTable.Tables.Add(dtReturnTable);

                System.IO.MemoryStream strm = new System.IO.MemoryStream();
                System.IO.BinaryWriter writer = new System.IO.BinaryWriter(strm);
                try
                {

                    // If settings is not a byte array, `as` yields null and Write throws. ReadXml
                    // also throws on malformed XML. Either way the outer catch skips the locations
                    // lookup.
                    object o = drSettings["settings"];
                    writer.Write(o as byte[]);
                    // The writer leaves the stream positioned at its end; rewinding is needed or
                    // ReadXml would find no data.
                    strm.Position = 0;
                    dtReturnTable.ReadXml(strm);
                    // The facility form (005) saves these settings in the facility's locations row
                    // (ad_* columns), not as keys of this XML. Without that row this throws and
                    // every field read below keeps its default.
                    System.Data.SqlClient.SqlDataAdapter da = new System.Data.SqlClient.SqlDataAdapter("select * from locations where id=@id", Database.dConnection);
                    // The id is passed as a parameter, not formatted into the SQL text.
                    da.SelectCommand.Parameters.AddWithValue("@id", facility);
                    System.Data.DataTable dtLocation = new System.Data.DataTable();
                    da.Fill(dtLocation);
                    System.Data.DataRow dr = dtLocation.Rows[0];
                    // Each column is read in its own try, so a missing column leaves only that
                    // field at "" while the others are still read. A NULL value becomes "" through
                    // DBNull's ToString.
                    try
                    {
                        AD_DOMAIN = dr["AD_DOMAIN"].ToString().Trim();
                    }
                    catch
                    {
                    }
                    try
                    {
                        AD_USERNAME = dr["AD_USERNAME"].ToString().Trim();
                    }
                    catch
                    {
                    }
                    try
                    {
                        AD_PASSWORD = dr["AD_PASSWORD"].ToString().Trim();
                    }
                    catch
                    {
                    }
                    try
                    {
                        AD_COMPANY = dr["AD_COMPANY"].ToString().Trim();
                    }
                    catch
                    {
                    }
                    try
                    {
                        AD_GROUP = dr["AD_GROUP"].ToString().Trim();
                    }
                    catch
                    {
                    }
                    // A bool or a nonzero number converts to true. A string other than "True" or
                    // "False" throws and lands in the catch.
                    try //1 or 0
                    {
                        // The column is a bit; NULL gives false.
                        if (Convert.ToBoolean(dr["AD_USER_WEB_ENABLED"])) AD_USER_WEB_ENABLED = true;
                            else AD_USER_WEB_ENABLED = false;
                    }
                    catch
                    {
                        AD_USER_WEB_ENABLED = false;
                    }
                }
                catch (Exception)
                {
                }
                finally
                {
                    // Runs on every path through the try, including after a swallowed exception.
                    strm.Dispose();
                    strm = null;
                }
            }



        }
        /// <summary>
        /// skipUser and skipReason travel together with the user's attributes. The shown code sets
        /// neither of them.
        /// </summary>
        public class ActiveDirectoryUsers
        {
            public bool skipUser = false;
            public string firstName = "";
            public string lastName = "";
            public string username = "";
            public string password = "";
            public string samAccountName = "";
            public string userPrincipalName = "";
            public string email = "";
            public string phone = "";
            public string mobile = "";
            public string adress = "";
            public string postCode = "";
            public string city = "";
            public string department = "";
            public string country = "";
            public string skipReason = "";
            public ActiveDirectoryUsers()
            {

            }
        }
    }
}
