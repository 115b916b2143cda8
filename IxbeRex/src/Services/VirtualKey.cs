/*
 * Makes sure a given key string is stored in the virtual_keys table of a separate database named
 * by the connectionString_vk setting. It looks the key up and, if it is absent, inserts it through
 * a data adapter, all in one transaction on its own connection. The result is true when the key
 * already exists or when a step fails (with error set). It is false only after a new row was
 * inserted and committed.
 */
using IxbeRex.Models;
using System;
using System.Data;
using System.Configuration;
using System.Data.SqlClient;
using System.Net.Http;

namespace IxbeRex.Services
{
    public class VirtualKey
    {
        public static bool GetVirtualKeyFromCloudDB(string finalString, ref string error)
        {
            //remote connection string
            string cloudContext = "";
            cloudContext = ConfigurationManager.ConnectionStrings["connectionString_vk"].ConnectionString;

            // An empty connection string is reported as an error without touching the database.
            if (cloudContext.Equals(""))
            {
                error = "Connection string to Virtual key is empty!";
                return true;//error to get from cloud db
            }

            SqlConnection conn_cloud = new SqlConnection(cloudContext);

            DataTable dtl = new DataTable();
            System.Data.SqlClient.SqlTransaction trans_cloud = null;
            SqlCommand commCloud = new SqlCommand();

            bool returnVal = false;

            try
            {
                conn_cloud.Open();
                trans_cloud = conn_cloud.BeginTransaction();

                string selectCloud = "select id from virtual_keys where vkey=@vkey";
                SqlCommand commCloud1 = new SqlCommand(selectCloud, conn_cloud, trans_cloud);
                commCloud1.Parameters.AddWithValue("vkey", finalString ?? string.Empty);
                object result = commCloud1.ExecuteScalar();
                int id = 0;
                try
                {
                    // A missing row gives null, which converts to 0. A NULL id gives DBNull, whose
                    // conversion throws and is swallowed, also leaving 0.
                    id = Convert.ToInt32(result);
                }
                catch { }

                if (id > 0)
                {
                    returnVal = true;
                }
                else
                {
                    // Add to the database
                    DataSet ds = new DataSet();
                    System.Data.SqlClient.SqlDataAdapter daCloud = new System.Data.SqlClient.SqlDataAdapter();
                    SqlCommandBuilder comdbCloud = new SqlCommandBuilder();

                    // The 1=0 filter returns no rows, so Fill brings only the table's columns,
                    // giving a schema for the new row.
                    commCloud1 = new SqlCommand("select * from virtual_keys where 1=0", conn_cloud, trans_cloud);
                    daCloud = new System.Data.SqlClient.SqlDataAdapter(commCloud1.CommandText, conn_cloud);
                    // The adapter's select runs on a connection with an open transaction, so it
                    // must be enlisted in that transaction.
                    daCloud.SelectCommand.Transaction = trans_cloud;

                    // The builder derives the INSERT that Update uses for the single added row.
                    SqlCommandBuilder cmdCloud = new SqlCommandBuilder(daCloud);
                    daCloud.Fill(ds, "virtual_keys");
                    DataRow rw = ds.Tables[0].NewRow(); ds.Tables[0].Rows.Add(rw);
                    rw["vkey"] = finalString;

                    daCloud.Update(ds.Tables[0]);

                }
                trans_cloud.Commit();
            }
            catch (Exception ex1)
            {
                returnVal = true;
                error = ex1.Message;
            }
            finally
            {
                // Closing in finally releases the connection whether the commit ran or an
                // exception was caught.
                conn_cloud.Close();
            }
            return returnVal;
        }
    }
}
