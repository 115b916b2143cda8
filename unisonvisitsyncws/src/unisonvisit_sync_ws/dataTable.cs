namespace unisonvisit_sync_ws
{
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Collections;
    using System.Timers;

	/// <summary>
	/// DataTable that loads itself through Database.dConnection inside Database.dTransaction and
	/// can write its changes back with a generated command builder.
	/// </summary>
	public class dataTable : DataTable
	{
		private SqlDataAdapter da;
		private SqlConnection sqlConn;
		public SqlCommand sqlCommand;
		public bool UseNotification;
		public bool GetMissingSchema;

		public SqlDataAdapter DataAdapter
		{
			get
			{
				return da;
			}
			set
			{
				da = value;
			}
		}

		private String sqlString = "";
		public dataTable()
		{
		}

		public dataTable(string SqlString)
		{
			Load(SqlString);
		}

		public dataTable(string SqlString, bool AddSchemaWithKey)
		{
			GetMissingSchema = AddSchemaWithKey;
			Load(SqlString);
		}
		/// <summary>
		/// The transaction argument is ignored; Load always uses Database.dTransaction.
		/// </summary>
		public dataTable (string sString, SqlConnection sConnection, SqlTransaction sTransaction)
		{
			Load (sString, sConnection);
		}

		public void Load(string sString)
		{
			Load(sString, Database.dConnection);
		}

		//this program load tables from database
		public void Load(string sString, SqlConnection sConnection)
		{
			sqlString = sString;
			sqlConn = sConnection;
			// A null or closed connection leaves the table unloaded and da null, so a later Save
			// does nothing.
			if (sqlConn == null)
				return;
			if (sqlConn.State != ConnectionState.Open)
				return;
			sqlCommand = new SqlCommand(sqlString, sqlConn, Database.dTransaction);
			sqlCommand.CommandTimeout = 600;
			sqlCommand.Notification = null;
			UseNotification = false;
			da = new SqlDataAdapter(sqlCommand);
			da.RowUpdated += new SqlRowUpdatedEventHandler(da_RowUpdated);
			/*get schema of the query if you want to update tables.
			 * you need keys for detecting updates
			 * */
			Rows.Clear();

			// AddWithKey pulls primary keys, which the command builder in Save and Rows.Find in
			// ReplaceRowData depend on.
			if (GetMissingSchema)
			da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

			// The timer can cancel whatever command is in Database.ExecutingSqlCommand; it is not
			// started, since a service has no user to cancel a fill (as in 009's copy).
			System.Timers.Timer timer = new System.Timers.Timer();
			try
			{
				timer.Interval = 100; //100 ms
				timer.Elapsed += new ElapsedEventHandler(timer1_Tick);
				
				// Set just before the fill and cleared in finally so the timer can only cancel
				// this command while it runs.
				Database.ExecutingSqlCommand = sqlCommand;
				da.Fill(this);
			}
			finally
			{
				timer.Dispose();
				timer = null;
				Database.ExecutingSqlCommand = null;
			}
		}

		//this function canceles the Query of dataTable, when out time.
        private void timer1_Tick(Object sender, EventArgs e)
        {
            if (Database.ExecutingSqlCommand != null)
                Database.ExecutingSqlCommand.Cancel();
        }

		/*
		When query of data base change,we call the this function and update data table
		*/
		private void dependency_OnChange(object sender, SqlNotificationEventArgs e)
		{
			((SqlDependency)sender).OnChange -= new OnChangeEventHandler(dependency_OnChange);
			ReLoad();
		}

		private void da_RowUpdated(object sender, SqlRowUpdatedEventArgs e)
		{
			//when insert row to database,this program gets last id and set it to the row id.
			if (e.StatementType==StatementType.Insert )
			{
				try
				{
					// Only fills a missing id; @@identity is read on the shared connection and can
					// return an identity made by a trigger.
					if (e.Row["id"]==null || e.Row["id"]==System.DBNull.Value )
						e.Row["id"] = Functions.ExecuteScalar ("select @@identity"); 
				}
				catch
				{
				}
			}
		}

		/// <summary>
		/// Reloads with the last query on Database.dConnection, not on the connection first given.
		/// </summary>
		public void ReLoad()
		{
			Load(sqlString);
		}

		public void Save()
		{
			Save("");
		}

		/*
		This function save datatable to the database*/
		public void Save(String updateString)
		{
			if (da == null)
				return;

			if (sqlConn.State != ConnectionState.Open)
				sqlConn.Open();

			// A nonblank string replaces the adapter, so the update commands are built from that
			// query instead of the one loaded.
			if (updateString.Trim() !="")
				da = new SqlDataAdapter(new SqlCommand(updateString, sqlConn, Database.dTransaction));


			da.SelectCommand.Transaction = Database.dTransaction;
			// The builder attaches to da and makes insert, update and delete commands from its
			// select, which needs a key in the result.
			SqlCommandBuilder cb = new SqlCommandBuilder(da);
			da.Update(this);
			this.AcceptChanges();
		}
		
		public ArrayList ToArrayList(string FieldSeperator, params Object[] FieldList)
		{
			ArrayList tmpList = new ArrayList();
			foreach(DataRow dr in this.Rows)
			{
				string str = "";
				try
				{
					/*Add specified field to one string*/
					if (FieldList.Length >0)
					{
						for(int i=0;i<FieldList.Length;i++)
						{
							if (i > 0)
								str += " "  +FieldSeperator + " ";

							str += dr[FieldList[i].ToString ()].ToString().Trim();
						}
					}
					else
					{
						// With no field names the first column is used.
						str = dr[0].ToString().Trim();
					}
					tmpList.Add(str);
				}
				catch
				{

				}
			}
			return tmpList;

		}

		public bool HasChanges()
		{
			bool b = false;
			DataSet ds = new DataSet();
			// Adding the table to a DataSet throws if it already belongs to another one.
			ds.Tables.Add(this);
			b = ds.HasChanges();
            ds.Tables.Clear();
            ds.Dispose();
			return b;
		}

		public void ReplaceRowData(Object Key, DataRow newRow)
		{
			// Needs a primary key on the table; an unknown key leaves the table unchanged.
			DataRow oldRow = this.Rows.Find(Key);
			if (oldRow == null)
				return; 

			foreach (DataColumn column in this.Columns)
			{
				if (!column.ReadOnly)
				{
					oldRow[column] = newRow[column.ColumnName];
				}
			}
		} //ReplaceRowData
	} //dataTable
} //namespace
