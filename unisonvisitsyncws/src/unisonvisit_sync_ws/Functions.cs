namespace unisonvisit_sync_ws
{
	using System.Data;
	using System.Data.SqlClient;

	/// <summary>
	/// This class define some funtions for Database operations
	/// </summary>
	public class Functions
	{
		public static void ExecuteNonQuery(string sql)
		{
			// Uses the shared connection and joins Database.dTransaction when set.
			ExecuteNonQuery(Database.dConnection, sql);
		}

		public static void ExecuteNonQuery(SqlConnection connection, string sql)
		{
			// A command whose transaction is not on this connection throws when executed.
			SqlCommand sqlComm= new SqlCommand(sql, connection, Database.dTransaction);
			try
			{
				if (connection.State != ConnectionState.Open)
					connection.Open();

				sqlComm.CommandTimeout =600;
				sqlComm.ExecuteNonQuery();
			}
			finally
			{
				// Errors reach the caller here; only the command is disposed and the connection
				// stays open.
				sqlComm.Dispose();
				sqlComm = null;
           	}
		}

		public static void ExecuteNonQuery(string sql, SqlParameter[] sqlParams)
		{
			SqlCommand sqlComm = new SqlCommand(sql, Database.dConnection, Database.dTransaction);

			try
			{
				// A null array throws. A parameter can belong to one command only, so an array
				// reused on another call throws.
				foreach (SqlParameter p in sqlParams)
					sqlComm.Parameters.Add (p);

				sqlComm.CommandTimeout =600;
				sqlComm.ExecuteNonQuery();
			}
			finally
			{
				sqlComm.Dispose();
				sqlComm=null;
			}
		}
		/*
		 * This function executes query and returns first index and column of records.
		 * you can execute sql statements with this function insted of dataTable class 
		 * when your operation dosen't need datatable.
		 * */
		public static object ExecuteScalar(string sql)
		{			
			return ExecuteScalar(Database.dConnection, sql);			
		}

        public static object ExecuteScalar(SqlConnection connection, string sql)
        {      
			object o = null;

			SqlCommand sqlComm = new SqlCommand(sql, connection, Database.dTransaction);
			try
			{
				if (connection.State != ConnectionState.Open)
					connection.Open();

				// Failures are swallowed, so null means error or no rows alike.
				o = sqlComm.ExecuteScalar();
			}
			catch
			{
			}
			finally
			{
				sqlComm.Dispose();
				sqlComm = null;
			}

			return o;
		}
	}
}
