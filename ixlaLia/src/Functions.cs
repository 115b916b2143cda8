/*
 * Static helpers that run SQL over Database.dConnection or a connection passed in, and dispose
 * each command when done. Most commands also join Database.dTransaction. The ExecuteNonQuery
 * overloads and the stored-procedure helpers pass exceptions to the caller. ExecuteScalar and
 * GetDataTable swallow exceptions and return null or an empty table.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;

namespace ixlaLia
{
    public class Functions
    {
        public static void ExecuteNonQuery(string sql)
        {
            ExecuteNonQuery(Database.dConnection, sql);
        }

        /// <summary>
        /// Opens the connection if it is closed and allows up to 600 seconds before timing out.
        /// </summary>
        public static void ExecuteNonQuery(SqlConnection connection, string sql)
        {
            SqlCommand myCommand = new SqlCommand(sql, connection, Database.dTransaction);
            try
            {
                if (connection.State != ConnectionState.Open)
                    connection.Open();
                myCommand.CommandTimeout = 600;
                myCommand.ExecuteNonQuery();
            }
            finally
            {
                myCommand.Dispose();
                myCommand = null;
            }
        }

        /// <summary>
        /// Does not open a connection itself; the Database.dConnection getter opens the shared
        /// connection when it can.
        /// </summary>
        public static void ExecuteNonQuery(string sql, SqlParameter[] sqlParams)
        {
            SqlCommand myCommand = new SqlCommand(sql, Database.dConnection, Database.dTransaction);
            try
            {
                foreach (SqlParameter sqlParam in sqlParams)
                {
                    myCommand.Parameters.Add(sqlParam);
                }
                myCommand.CommandTimeout = 600;
                myCommand.ExecuteNonQuery();
            }
            finally
            {
                myCommand.Dispose();
                myCommand = null;
            }
        }

        public static object ExecuteScalar(string sql)
        {
            return ExecuteScalar(Database.dConnection,sql);

        }
        /// <summary>
        /// Errors are swallowed and give null, the same value as an empty result.
        /// </summary>
        public static object ExecuteScalar(SqlConnection connection, string sql)
        {
            object result = null; 
            SqlCommand myCommand = new SqlCommand(sql, connection, Database.dTransaction);
            try
            {
                if (connection.State != ConnectionState.Open)
                    connection.Open();

                result = myCommand.ExecuteScalar();
                
            }
            catch (Exception)
            {
            }
            finally
            {
                myCommand.Dispose();
                myCommand = null;
                
            }
            return result;
        }

        /// <summary>
        /// Returns the first column of the first row. The command is not given
        /// Database.dTransaction, so call it only while no transaction is pending on the shared
        /// connection.
        /// </summary>
        public static object ExecuteStoredProcedure(string spName, SqlParameter[] parameters)
        {
            object result = null;
            using (SqlCommand SqlComm = new SqlCommand(spName, Database.dConnection))
            {
                SqlComm.CommandType = CommandType.StoredProcedure;
                SqlComm.Parameters.AddRange(parameters);
                result = SqlComm.ExecuteScalar();
            }
            return result;
        }

        /// <summary>
        /// Fill adds one table to the DataSet for each result set the procedure returns.
        /// </summary>
        public static DataSet DatasetFromStoredProcedure(string spName, SqlParameter[] parameters)
        {
            DataSet StoreUsers = new DataSet();
            using (SqlCommand SqlComm = new SqlCommand(spName, Database.dConnection))
            {
                SqlComm.CommandType = CommandType.StoredProcedure;
                SqlComm.Parameters.AddRange(parameters);
                using (SqlDataAdapter SqlAdap = new SqlDataAdapter(SqlComm))
                {
                    SqlAdap.Fill(StoreUsers);
                }
            }
            return StoreUsers;
        }

        /// <summary>
        /// Returns the server-generated GUID as an object, or null if the query fails.
        /// </summary>
        public static object UniqueIdentifierGet()
        {
            return ExecuteScalar("select newid()");
        }
        
        /// <summary>
        /// Values are copied as stored, including DBNull; an unknown column name throws.
        /// </summary>
        public static object[] DatatableToArray(DataTable dt,string columnName)
        {
            System.Collections.ArrayList result = new System.Collections.ArrayList();
            foreach (DataRow rw in dt.Rows)
            {
                result.Add(rw[columnName]);
            }
            return result.ToArray();
        }

        /// <summary>
        /// Any failure returns an empty table with no columns.
        /// </summary>
        public static DataTable GetDataTable(string sql)
        {
            DataTable result = new DataTable();
            SqlDataAdapter MyDataAdapter = new SqlDataAdapter();
            SqlCommand myCommand = new SqlCommand();
            try
            {
                myCommand = new SqlCommand(sql, Database.dConnection, Database.dTransaction);
                MyDataAdapter = new SqlDataAdapter(myCommand);
                MyDataAdapter.Fill(result);
            }
            catch (Exception)
            {
            }
            finally
            {
                myCommand.Dispose();
                MyDataAdapter.Dispose();
                MyDataAdapter = null;
                myCommand = null;
            }
            return result;
        }

        /// <summary>
        /// Works like dataTable.HasChanges, including the rule that dt must not already belong to a
        /// DataSet.
        /// </summary>
        public static bool HasChanges(DataTable dt)
        {
            bool result = false;
            DataSet ds = new DataSet();
            ds.Tables.Add(dt);
            result = ds.HasChanges();
            ds.Tables.Clear();
            ds.Dispose();

            return result;
        }
    }
}
