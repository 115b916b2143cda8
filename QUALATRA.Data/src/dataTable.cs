/*
 * A DataTable that loads itself from a SQL query and can write its changes back. Load builds a
 * command on the given connection in the current transaction and registers it in
 * Database.ExecutingSqlCommand, so a timer can cancel it when the wait screen is cancelled. It
 * then fills the table. Save reuses that adapter, or one built from another SELECT, with generated
 * commands, and inserted rows get their id column filled from @@identity. Helpers compare, flatten
 * and replace rows.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using QUALATRA.Core;

namespace QUALATRA.Data
{
    public class dataTable : DataTable
    {
        /// <summary>
        /// Created by each Load that reaches the fill; Save does nothing while it is null.
        /// </summary>
        SqlDataAdapter da;

        public SqlDataAdapter DataAdapter
        {
            get { return da; }
            set { da = value; }
        }
        private SqlConnection sqlConn;
        private SqlTransaction sqlTrans;
        public SqlCommand sqlCommand;
        /// <summary>
        /// Load always resets this to false.
        /// </summary>
        public bool UseNotification;
        /// <summary>
        /// When true, Fill also reads primary key and column constraints, which ReplaceRowData's
        /// Find and the generated UPDATE and DELETE commands rely on.
        /// </summary>
        public bool GetMissingSchema;
        /// <summary>
        /// Remembered so ReLoad can run the same query again.
        /// </summary>
        private string sqlString = "";
        public dataTable()
        {
        }
        public dataTable(string SqlString)
        {
            Load(SqlString);
        }
        public dataTable(string SqlString, bool AddSchemaWithKey)
        {
            this.GetMissingSchema = AddSchemaWithKey;
            Load(SqlString);
        }
        /// <summary>
        /// The transaction applies only to this load; later ReLoad and Save use
        /// Database.dTransaction, and ReLoad reads from Database.dConnection rather than
        /// sConnection.
        /// </summary>
        public dataTable(string sString, SqlConnection sConnection, SqlTransaction sTransaction)
        {
            sqlTrans = sTransaction;
            Load(sString, sConnection);
            sqlTrans = null;
        }
        public void Load(string sString)
        {
            Load(sString, Database.dConnection);
        }
        /// <summary>
        /// With a null or unopened connection the method returns before the rows are cleared, so
        /// earlier data stays, but the query and connection are still recorded.
        /// </summary>
        public void Load(string sString, SqlConnection sConnection)
        {
            sqlString = sString;
            sqlConn = sConnection;
            if (sqlConn == null)
                return;

            if (sqlConn.State != ConnectionState.Open)
                return;

            sqlCommand = new SqlCommand(sqlString, sqlConn, sqlTrans ?? Database.dTransaction);
            sqlCommand.CommandTimeout = 600;

            //create the SqlCommand object
            sqlCommand.Notification = null;
            UseNotification = false;


            //create a SqlDataAdapter
            da = new SqlDataAdapter(sqlCommand);

            da.RowUpdated += new SqlRowUpdatedEventHandler(da_RowUpdated);
            
            //we'll first clear the DataTable
            this.Rows.Clear();

            // AddWithKey has to be set before Fill for the key information to be read.
            if (this.GetMissingSchema)
                da.MissingSchemaAction = MissingSchemaAction.AddWithKey;

            // A WinForms timer raises Tick on this thread's message loop every 100 ms to check the
            // wait screen's cancel flag.
            Timer myTimer = new Timer();
            try
            {
                myTimer.Interval = 100;
                myTimer.Enabled = true;
                myTimer.Tick += new EventHandler(timer1_Tick);
                Database.ExecutingSqlCommand = sqlCommand;
                //fill the DataTable using the sqlDataAdapter
                da.Fill(this);
            }
            finally
            {
                // ExecutingSqlCommand is cleared even when Fill throws or is cancelled, so later
                // ticks find nothing to cancel.
                myTimer.Dispose();
                myTimer = null;
                Database.ExecutingSqlCommand = null;
            }

        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            if (Database.ExecutingSqlCommand != null)
            {
                if (Wait.isCanceled)
                {
                    Database.ExecutingSqlCommand.Cancel();
                }
            }

        }

        /// <summary>
        /// Removing the handler first makes each subscription trigger one reload.
        /// </summary>
        private void dependency_OnChange(object sender, SqlNotificationEventArgs e)
        {
            SqlDependency dependency = (SqlDependency)sender;
            dependency.OnChange -= dependency_OnChange;
            this.ReLoad();
        }
        private void da_RowUpdated(object sender, SqlRowUpdatedEventArgs e)
        {
            if (e.StatementType == StatementType.Insert)
            {
                try
                {
                    if (e.Row["id"] == null || e.Row["id"] == System.DBNull.Value)
                        e.Row["id"] = Functions.ExecuteScalar("select @@identity");
                }
                catch { }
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
        /// Rows are written with the command builder's statements and then accepted, so HasChanges
        /// is false afterwards; if Update throws, AcceptChanges is skipped and the changes stay
        /// pending.
        /// </summary>
        public void Save(string updateString)
        {
            if (da == null)
                return;

            if (sqlConn.State != ConnectionState.Open)
                sqlConn.Open();

            // A non-empty updateString gives this save its own adapter, so INSERT, UPDATE and DELETE
            // are derived from that SELECT; da keeps the loading query for later saves.
            SqlDataAdapter uda = da;
            if (updateString.Trim() != "")
            {
                uda = new SqlDataAdapter(new SqlCommand(updateString, sqlConn, Database.dTransaction));
                uda.RowUpdated += new SqlRowUpdatedEventHandler(da_RowUpdated);
            }

            // Keeps the select command in the current transaction, because the builder runs it to
            // read the schema.
            uda.SelectCommand.Transaction = Database.dTransaction;
            // The builder attaches to the adapter and generates commands during Update; UPDATE and
            // DELETE need a key in the select.
            SqlCommandBuilder builder = new SqlCommandBuilder(uda);
            uda.Update(this);
            this.AcceptChanges();

        }
        /// <summary>
        /// Each row becomes one string of the listed fields, trimmed and joined with the separator
        /// padded by spaces: fields Code and Name with "-" give "A1 - Widget". With no fields the
        /// first column is used, and a row whose lookup throws is left out.
        /// </summary>
        public ArrayList ToArrayList(string FieldSeperator, params object[] FieldList)
        {
            ArrayList arr = new ArrayList();
            foreach (DataRow r in this.Rows)
            {
                string snew = "";
                try
                {
                    if (FieldList.Length > 0)
                    {
                        for (int i = 0; i < FieldList.Length; i++)
                        {
                            if (i > 0) snew += " " + FieldSeperator + " ";
                            snew += r[FieldList[i].ToString()].ToString().Trim();
                        }
                    }
                    else
                    {
                        snew = r[0].ToString().Trim();
                    }
                    arr.Add(snew);
                }
                catch { }
            }
            return arr;
        }
        /// <summary>
        /// Same borrow-and-release as Functions.HasChanges; throws if this table already belongs to
        /// a DataSet.
        /// </summary>
        public bool HasChanges()
        {
            bool b = false;


            DataSet ds = new DataSet();
            ds.Tables.Add(this);
            b = ds.HasChanges();

            ds.Tables.Clear();
            ds.Dispose();
            return b;
        }

        /// <summary>
        /// Find needs a primary key, for example from the AddSchemaWithKey constructor, and an
        /// unknown key does nothing. Each writable column is copied from newRow by name, so newRow
        /// must have all of them.
        /// </summary>
        public void ReplaceRowData(object Key, DataRow newRow)
        {
            DataRow old = this.Rows.Find(Key);
            if (old == null) return;
            foreach (DataColumn c in this.Columns)
            {
                if (!c.ReadOnly)
                {
                    old[c] = newRow[c.ColumnName];
                }
            }
        }
    }
}
