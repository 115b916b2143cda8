/*
 * Holds user lookups shared across the application. These are a cached table of user type ids 0 to
 * 6 with localized descriptions, a cached list of users sorted by full name, an admin check for a
 * user group, and a count of client machines connected to the current database. Both tables are
 * built on first access and then reused for the life of the process. Later changes to users or
 * resources are therefore not seen.
 */
using System;
using System.Linq;
using System.Text;
using QUALATRA.Data;
using QUALATRA.Core;

namespace QUALATRA.Utilities
{
    public partial class UserUtils
    {
        static dataTable _UserTypes;
        public static dataTable UserType
        {
            get
            {
                // Built once: Resources supplies the text for the keys userType0 through
                // userType6, and each row pairs that text with its number.
                if (_UserTypes == null)
                {
                    _UserTypes = new dataTable();

                    _UserTypes.Columns.Add("id");
                    _UserTypes.Columns.Add("description");
                    _UserTypes.AcceptChanges();

                    string userType0 = Resources.GetString("userType0").ToString();
                    string userType1 = Resources.GetString("userType1").ToString();
                    string userType2 = Resources.GetString("userType2").ToString();
                    string userType3 = Resources.GetString("userType3").ToString();
                    string userType4 = Resources.GetString("userType4").ToString();
                    string userType5 = Resources.GetString("userType5").ToString();
                    string userType6 = Resources.GetString("userType6").ToString();

                    _UserTypes.Rows.Add(new object[] { 0, userType0 });
                    _UserTypes.Rows.Add(new object[] { 1, userType1 });
                    _UserTypes.Rows.Add(new object[] { 2, userType2 });
                    _UserTypes.Rows.Add(new object[] { 3, userType3 });
                    _UserTypes.Rows.Add(new object[] { 4, userType4 });
                    _UserTypes.Rows.Add(new object[] { 5, userType5 });
                    _UserTypes.Rows.Add(new object[] { 6, userType6 });

                }
                return _UserTypes;
            }
        }

        /// <summary>
        /// Επιστρέφει true αν ισχύει admin=1
        /// </summary>
        public static bool GroupIsAdmin(int GroupNumber)
        {
            bool isAdmin = false;

            try
            {
                // A missing group, a null result or any conversion error yields false, so an
                // unknown group is not treated as an admin.
                isAdmin = Convert.ToBoolean(QUALATRA.Data.Functions.ExecuteScalar(string.Format("select admin from usergroups where groupnumber={0}", GroupNumber)));
            }
            catch
            { }
            return isAdmin;
        }

        static dataTable _UsersList;
        public static dataTable UsersList
        {
            get
            {
                if (_UsersList == null)
                {
                    _UsersList = new dataTable("select username,fullname from users  order by fullname");
                }
                return _UsersList;
            }
        }


        public static int ConnectedUsers()
        {
            int users = 0;

            // Counts distinct client network addresses among server processes attached to the
            // current database, skipping programs whose name contains Microsoft SQL Server.
            // Grouping by database and address gives one row per machine.
            string q = "select count(distinct p.net_address)" +
                "  from master.dbo.sysprocesses p with (NOLOCK)" +
                "  where p.net_address > ''" +
                "  and ISNULL(db_name(p.dbid),N'') = '" + ("" + QUALATRA.Data.Database.dConnection.Database).Replace("'", "''") + "'" +
                "  and p.program_name not like '%Microsoft SQL Server%'" +
                "  group by p.dbid,p.net_address";

            try
            {
                QUALATRA.Data.Functions.ExecuteNonQuery(q);
                // The count is read back from @@rowcount after the query runs; any error leaves
                // the result at 0.
                users = Convert.ToInt32(QUALATRA.Data.Functions.ExecuteScalar("select @@rowcount"));
            }
            catch { }

            return users;
        }
    }
}
