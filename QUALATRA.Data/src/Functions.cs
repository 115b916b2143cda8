/*
 * Static helpers that run SQL text or stored procedures against SQL Server, mostly on
 * Database.dConnection inside Database.dTransaction, plus small DataTable utilities. The V2
 * methods instead open their own short-lived connection from Database.connectionString. That keeps
 * them outside the shared transaction and without the dateformat setting the shared connection
 * gets. Error handling differs per method: ExecuteNonQuery and the stored procedure calls let
 * exceptions reach the caller, while ExecuteScalar and the V2 queries swallow them.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;

namespace QUALATRA.Data
{
    public partial class Functions
    {
        public static void ExecuteNonQuery(string sql)
        {
            ExecuteNonQuery(Database.dConnection, sql);
        }
        /// <summary>
        /// Opens the given connection if needed and runs the text with a 600-second timeout in the
        /// shared transaction; exceptions propagate and the command is disposed either way.
        /// </summary>
        public static void ExecuteNonQuery(SqlConnection connection, string sql)
        {
            SqlCommand cmd = new SqlCommand(sql, connection, Database.dTransaction);
            try
            {
                if (connection.State != ConnectionState.Open)
                    connection.Open();

                cmd.CommandTimeout = 600;
                cmd.ExecuteNonQuery();
            }
            finally
            {
                cmd.Dispose();
                cmd = null;
            }
        }

        /// <summary>
        /// The parameters must not already belong to another command's collection. The connection
        /// is opened by the dConnection getter, not here.
        /// </summary>
        public static void ExecuteNonQuery(string sql, SqlParameter[] sqlParams)
        {
            SqlCommand cmd = new SqlCommand(sql, Database.dConnection, Database.dTransaction);
            try
            {
                foreach (SqlParameter sp in sqlParams) cmd.Parameters.Add(sp);
                cmd.CommandTimeout = 600;
                cmd.ExecuteNonQuery();
            }
            finally
            {
                cmd.Dispose();
                cmd = null;
            }
        }

        public static object ExecuteScalar(string sql)
        {
            return ExecuteScalar(Database.dConnection, sql);
        }
        /// <summary>
        /// Returns the first column of the first row: null when there are no rows or anything
        /// throws, DBNull when the value is SQL NULL, so callers cannot tell a failure from an
        /// empty result. No timeout is set, so the 30-second default applies.
        /// </summary>
        public static object ExecuteScalar(SqlConnection connection, string sql)
        {
            object o = null;
            SqlCommand cmd = new SqlCommand(sql, connection, Database.dTransaction);
            try
            {
                if (connection.State != ConnectionState.Open)
                    connection.Open();

                o = cmd.ExecuteScalar();
            }
            catch (Exception) { }
            finally
            {
                cmd.Dispose();
                cmd = null;
            }

            return o;
        }

        /// <summary>
        /// Runs the named procedure on dConnection without Database.dTransaction and returns the
        /// first column of the first row; exceptions propagate.
        /// </summary>
        public static object ExecuteStoredProcedure(string spName, SqlParameter[] parameters)
        {
            object o = null;
             
            using (SqlCommand cmd = new SqlCommand(spName, Database.dConnection)) 
            {   
                cmd.CommandType = CommandType.StoredProcedure; 
                cmd.Parameters.AddRange(parameters);
                o = cmd.ExecuteScalar(); 
            } 
             
            return o;
        }

        /// <summary>
        /// Fills one DataTable per result set the procedure returns.
        /// </summary>
        public static DataSet DatasetFromStoredProcedure(string spName, SqlParameter[] parameters)
        {
            DataSet ds = new DataSet();
            
            using (SqlCommand cmd = new SqlCommand(spName, Database.dConnection)) 
            {   
                cmd.CommandType = CommandType.StoredProcedure; 
                cmd.Parameters.AddRange(parameters);

                using (SqlDataAdapter da = new SqlDataAdapter(cmd)) 
                { 
                    da.Fill(ds);
                } 
            } 
             
            return ds;
        }

        /// <summary>
        /// Returns a boxed Guid made by the server, or null if the query failed.
        /// </summary>
        public static object UniqueIdentifierGet()
        {
            return ExecuteScalar("select newid()");
        }

        /// <summary>
        /// One entry per row in row order, DBNull values included; a missing column throws.
        /// </summary>
        public static object[] DatatableToArray(DataTable dt, string columnName)
        {
            ArrayList values = new ArrayList();
            foreach (DataRow row in dt.Rows)
            {
                values.Add(row[columnName]);
            }

            return values.ToArray();
        }

        /// <summary>
        /// Only the query is guarded: a failure to open the connection throws, while a failing
        /// query returns an empty table.
        /// </summary>
        public static DataTable GetDataTableV2(string sql)
        {
            DataTable table = new DataTable();
            using (SqlConnection conn = new SqlConnection(Database.connectionString))
            {
                conn.Open();
                try
                {
                    new SqlDataAdapter(new SqlCommand(sql, conn)).Fill(table);
                }
                catch { }
            }

            return table;
        }

        /// <summary>
        /// Each call gets its own connection, so the statement is not part of
        /// Database.dTransaction; query errors are ignored, open errors are not.
        /// </summary>
        public static void ExecuteNonQueryV2(string sql)
        {
            using (SqlConnection conn = new SqlConnection(Database.connectionString))
            {
                conn.Open();
                try
                {
                    new SqlCommand(sql, conn).ExecuteNonQuery();
                }
                catch { }
            }
        }
        /// <summary>
        /// A DataTable can belong to only one DataSet, so the table is borrowed and released again
        /// with Tables.Clear; a table already in a DataSet makes Add throw.
        /// </summary>
        public static bool HasChanges(DataTable dt)
        {
            bool b = false;
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            b = ds.HasChanges();
            ds.Tables.Clear();
            ds.Dispose();
            return b;
        }

        public class OleDB
        {
            /// <summary>
            /// The adapter opens dbCon if it is closed and closes it again after filling; an open
            /// connection is left open.
            /// </summary>
            public static DataTable GetDatatable(string SqlStr, OleDbConnection dbCon)
            {
                DataTable dt = new DataTable();

                using (OleDbCommand oleCmd = new OleDbCommand(SqlStr, dbCon))
                using (OleDbDataAdapter oleDA = new OleDbDataAdapter(oleCmd))
                    oleDA.Fill(dt);

                return dt;
            }
        }
    }
}
