/*
 * Opens an Access database file through the Jet 4.0 OLE DB provider into the caller's ref variable
 * and returns whether it opened, showing any failure in the shared error dialog instead of
 * throwing.
 */
using System;

namespace QUALATRA.Data
{
    public class MSAccess
    {
        public static Boolean ConnectToAccessDatabase(ref System.Data.OleDb.OleDbConnection DbCon, String dbName)
        {
            Boolean returnValue = false;

            string ss_db_provider = "Microsoft.Jet.OLEDB.4.0";
            string fullConnexString = "Provider=" + ss_db_provider + ";Data Source='" + dbName + "'";

            // A new connection always replaces what the caller passed, so a null or disposed one
            // is fine; on failure the caller keeps this unopened object.
            DbCon = new System.Data.OleDb.OleDbConnection();
            try
            {
                DbCon.ConnectionString = fullConnexString;
                DbCon.Open();
                returnValue = true;
            }
            catch (Exception e)
            {
                returnValue = false;
                Core.Errors.ShowErrorMessage(e);
            }

            return returnValue;
        }

    }

}
