/*
 * Provides a DataTable subclass that fills itself from a SQL string over the shared Database
 * connection and can write its edits back. Load binds the command to Database.dTransaction and
 * publishes it in Database.ExecutingSqlCommand during the fill. If the connection is missing or
 * closed, Load leaves the table as it was. Save reuses the adapter kept by the last Load, so edits
 * go back through a command builder on the same connection. Inserted rows with no id get one from
 * @@identity. Database holds the shared connection; it reopens the connection on demand and sets
 * the dmy date format.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace ixlaLia
{
    public class dataTable : DataTable
    {
        public dataTable()
        {
        }
        
        
        public dataTable(string SqlString)
        {
            Load(SqlString);
        }

        /// <summary>
        /// GetMissingSchema is set before Load so the fill already brings key information;
        /// ReplaceRowData's Rows.Find needs that key.
        /// </summary>
        public dataTable(string SqlString, bool AddSchemaWithKey)
        {
            GetMissingSchema = AddSchemaWithKey;
            Load(SqlString);
        }

        /// <summary>
        /// Fills over the given connection; the command takes its transaction from
        /// Database.dTransaction.
        /// </summary>
        public dataTable(string sString, SqlConnection sConnection, SqlTransaction sTransaction)
        {
            Load(sString, sConnection);
        }
        
        /// <summary>
        /// Kept after Load so that Save can reuse its SelectCommand to generate update statements.
        /// </summary>
        SqlDataAdapter da;
        public SqlDataAdapter DataAdapter
        {
            get { return da; }
            set { da = value; }
        }
        
        /// <summary>
        /// Remembered so ReLoad can run the same query again.
        /// </summary>
        private string sqlString = "";

        private SqlConnection sqlConn;        
        public SqlCommand sqlCommand=null;

        public bool UseNotification;

        public void Load(string sString)
        {
            Load(sString, Database.dConnection);
        }
        /// <summary>
        /// When true, Fill uses AddWithKey and adds the primary key to the schema. Rows.Find needs
        /// that key, and the command builder needs it to generate updates and deletes.
        /// </summary>
        public bool GetMissingSchema = false;
        public void Load(string sString, SqlConnection sConnection)
        {

            sqlString = sString;

            sqlConn = sConnection;
            // Returning here skips clearing the rows and creating the adapter. After a first Load
            // that returns here, da stays null and Save does nothing.
            if (sqlConn == null)
                return;
            if (sqlConn.State != ConnectionState.Open) 
                return;
            sqlCommand = new SqlCommand(sqlString, sqlConn, Database.dTransaction);
            // The timeout is in seconds, so a fill may run for up to ten minutes.
            sqlCommand.CommandTimeout = 600;

            sqlCommand.Notification = null;

            UseNotification = false;
            
            da = new SqlDataAdapter(sqlCommand);
            da.RowUpdated+=new SqlRowUpdatedEventHandler(da_RowUpdated);
            
            // Clearing first makes ReLoad replace the old rows instead of appending a second copy.
            Rows.Clear();

            if (GetMissingSchema)
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

            // The timer can cancel whatever command is registered as executing; it is not started,
            // since a service has no user to cancel a fill (019's copy cancels only on request).
            System.Timers.Timer timer = new System.Timers.Timer();
            try
            {
                timer.Interval = 100;
                timer.Elapsed += timer1_Tick;
                // Published for the duration of the fill only; the finally resets it to null, even
                // when Fill throws.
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

        void timer1_Tick(object sender, EventArgs e)
        {
            if (Database.ExecutingSqlCommand != null)
            {
                Database.ExecutingSqlCommand.Cancel();
            }
        }

        
        /// <summary>
        /// Detaches itself before reloading, so each registration causes at most one reload.
        /// </summary>
        void dependency_OnChange(object sender, SqlNotificationEventArgs e)
        {
            ((SqlDependency)sender).OnChange -= dependency_OnChange;

            ReLoad();
        }



        void da_RowUpdated(object sender, SqlRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                try
                {
                    if (e.Row["id"] == null || e.Row["id"]==DBNull.Value)
                        e.Row["id"] = Functions.ExecuteScalar("select @@identity");
                }
                catch
                {
                }
            }
        }

        public void ReLoad()
        {
            Load(sqlString);
        }

        public void Save()
        {
            Save("");
        }
        /// <summary>
        /// Opens the connection if needed. A non-empty updateString replaces the adapter with one
        /// built on that select, and the builder then derives its commands from that select instead
        /// of the loaded query.
        /// </summary>
        public void Save(string updateString)
        {
            if (da == null)
                return;

            if (sqlConn.State != ConnectionState.Open)
                sqlConn.Open();

            if (updateString.Trim() != "")
                da = new SqlDataAdapter(new SqlCommand(updateString, sqlConn, Database.dTransaction));

            // The builder takes the connection and transaction for its generated commands from the
            // select command, so this keeps updates in the shared transaction.
            da.SelectCommand.Transaction = Database.dTransaction;
            // The builder attaches itself to the adapter's update events, so it works without
            // being stored.
            new SqlCommandBuilder(da);
            
            da.Update(this);
            // Marks every row unchanged, so a second Save with no new edits sends nothing.
            AcceptChanges();
        }

        /// <summary>
        /// Joins the listed columns of each row, for example fields "code" and "city" with
        /// separator "-" give "A1 - North". With no fields, only the first column is used. A row
        /// that throws, such as on an unknown column name, is skipped silently.
        /// </summary>
        public System.Collections.ArrayList ToArrayList(string FieldSeperator, params object[] FieldList) 
        {
            System.Collections.ArrayList items = new System.Collections.ArrayList();
            foreach (DataRow row in Rows)
            {
                string item="";
                try
                {
                    if (FieldList.Length > 0)
                    {
                        for (int i = 0; i < FieldList.Length; i++)
                        {
                            if (i > 0)
                                item = item + " " + FieldSeperator + " ";
                            item = item + row[FieldList[i].ToString()].ToString().Trim(); 
                        }
                    }
                    else
                        item = row[0].ToString().Trim();
                    items.Add(item);
                }
                catch{}
            }
            return items;
        } 
        
        /// <summary>
        /// DataSet.HasChanges is used through a temporary set, and Tables.Clear detaches the table
        /// again afterwards. A table that already belongs to another DataSet cannot be added and
        /// throws.
        /// </summary>
        public bool HasChanges()
        {
            bool result = false;
            DataSet ds = new DataSet();
            ds.Tables.Add(this);
            result  = ds.HasChanges();
            ds.Tables.Clear();
            ds.Dispose();
            
            return result;
        }
        /// <summary>
        /// Rows.Find needs a primary key, so load with AddSchemaWithKey. A key that is not found
        /// changes nothing. Read-only columns are skipped, and newRow must contain every other
        /// column name.
        /// </summary>
        public void ReplaceRowData(object Key, DataRow newRow)
        {
            DataRow dRow = this.Rows.Find(Key);
            if (dRow != null)
            {
                foreach (DataColumn dCol in this.Columns)
                {
                    if (!dCol.ReadOnly)
                        dRow[dCol] = newRow[dCol.ColumnName];
                }
            }
        }
       
    }


    public class Database
    {
        private static SqlConnection _DataConnection = new SqlConnection();
        public static SqlConnection dConnection
        {
            get
            {
                // Whenever the connection is not open, a new one replaces it. An empty connection
                // string returns the closed connection, and dataTable.Load then fills nothing.
                if (_DataConnection.State != ConnectionState.Open && !string.IsNullOrEmpty(connectionString))
                {
                    _DataConnection = new SqlConnection();
                    _DataConnection.ConnectionString = connectionString;
                    // The connection must be open before the next line, because ExecuteNonQuery
                    // reads dConnection again. With the connection already open, the getter
                    // returns it instead of recursing.
                    _DataConnection.Open();
                    // Makes the server read date strings on this connection as day-month-year.
                    Functions.ExecuteNonQuery("set dateformat dmy");
                }
                return _DataConnection;
            }
            set
            {
                _DataConnection = value;
            }
        }
        /// <summary>
        /// Shared by every command that dataTable, Functions and the dConnection setup build; null
        /// means no transaction.
        /// </summary>
        public static SqlTransaction dTransaction = null;
        public static SqlCommand ExecutingSqlCommand = null;
        public static string connectionString
        {
            get { return Variables.CONNECTIONSTRING; }
        }
        public Database() 
        {
            
        } 
    }
}
