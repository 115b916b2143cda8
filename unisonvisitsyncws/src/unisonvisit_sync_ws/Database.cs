using System;
using System.Data;
using System.Data.SqlClient;
using System.Configuration;

namespace unisonvisit_sync_ws
{
	public class Database
	{
		public Database()
		{
		}
        /// <summary>
        /// Shared by every caller on every thread; the getter swaps in a new connection, leaving
        /// the old object in place for anyone holding it.
        /// </summary>
        private static SqlConnection _DataConnection = new SqlConnection() ;

		//this property stores connection and return for access database
		public static SqlConnection dConnection
		{
			get 
			{
				//it checks database connection,if it is closed connects to database again.
				if (_DataConnection.State != ConnectionState.Open && !string.IsNullOrEmpty(connectionString))
				{
                    _DataConnection = new SqlConnection();
                    _DataConnection.ConnectionString = connectionString;
                    _DataConnection.Open();
                    // Runs on the new connection so dates in SQL text read as day, month, year
                    // there.
                    unisonvisit_sync_ws.Functions.ExecuteNonQuery("set dateformat dmy");
				}
				return _DataConnection;
			}
			set
			{
				_DataConnection = value;
			}
		}

		//this field stores the transaction.for some options we need transaction
		public static SqlTransaction dTransaction = null;

		/*this property returns connection string
		* 
		* */
		public static String connectionString
		{
			get
			{				
				// Read from config on every access; a missing entry throws NullReferenceException.
				return  ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString;
			}
		}
		public static SqlCommand ExecutingSqlCommand = null;



	}
} //namespace
