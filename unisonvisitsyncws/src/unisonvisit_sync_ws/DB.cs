/*
 * Runs one-off SQL queries, each on its own connection built from Database.connectionString, and
 * reads the server clock through them. Errors from opening or querying are swallowed, so callers
 * get an empty table or a null result instead of an exception. GetDBTime relies on that null to
 * fall back to the local clock.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;


namespace unisonvisit_sync_ws
{
	public class DB
	{
		public DB()
		{
		}

		public static string dbName = "";
		public static string connectionString = "";
		public static SqlConnection myConn =new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString);
        public static SqlTransaction transaction = null;
        public static SqlCommand myCommand = new SqlCommand();

		public static System.Data.DataTable GetDataTable(string sql)
		{
			DataTable dt =new DataTable();

			try
			{
				
				// A new connection is made on each call and is closed when the using block
				// disposes it, so it never touches Database.dConnection or its transaction.
				using (SqlConnection sqlConn = new SqlConnection (Database.connectionString))
				{
					sqlConn.Open();
					try
					{
						SqlCommand sqlComm = new SqlCommand (sql, sqlConn);
						
						SqlDataAdapter dbAdapt = new SqlDataAdapter (sqlComm);
						dbAdapt.Fill (dt);
					}
					catch (Exception)
					{
					}
			
			
				}

			}
			catch 
			{
              
			}

			return dt;
		}

		public static object ExecuteScalar(string sql)
		{      
		    
			object o = null;
			try
			{
				using (SqlConnection sqlConn = new SqlConnection (Database.connectionString))
				{
					sqlConn.Open();
					SqlCommand sqlComm = new SqlCommand ();
					try
					{
						sqlComm = new SqlCommand (sql, sqlConn);
						o = sqlComm.ExecuteScalar ();
					}
					catch (Exception)
					{
					}

				}
			}
			catch
			{
				
			}
			return o;

		}

		/// <summary>
		/// The database server's clock; the local clock when the server gives no value.
		/// </summary>
		public static DateTime GetDBTime()
		{
			object o = ExecuteScalar("select getdate()");
			return o == null ? DateTime.Now : Convert.ToDateTime(o);
		}

	}

}
