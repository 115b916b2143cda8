/*
 * Lists a facility's customers and stores a Host as an employees row under a customer, all through
 * one connection, adapter, command and transaction held on the instance. GetCompanies maps fewer
 * columns than the mapping in CompaniesRepository: phone numbers and VAT number are left unset.
 * SaveUpdateHost reads the customer's code, finds or creates the employee by account id and
 * customer, copies the host fields and that code into the row, then replaces the employee's
 * employee_locations rows with one for the facility. It returns the employee id, or 0 after a
 * rollback.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using IxbeRex.Models;
using System.Configuration;

namespace IxbeRex.Services
{
    public class CustomersRepository
    {
        const string CacheKey = "CustomersStore";
        private DataTable allDataTbl = new DataTable();
        private SqlDataAdapter da;
        private SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionstring1"].ConnectionString);
        private SqlCommand myCommand = new SqlCommand();
        private SqlTransaction transaction;

        public CustomersRepository()
        {

        }

        /// <summary>
        /// Fills the shared allDataTbl and da fields rather than locals, then closes the shared
        /// connection.
        /// </summary>
        public Company[] GetCompanies(int facility)
        {

            conn.Open();



            SqlCommand myCommand = new SqlCommand(string.Format("select * from customers where id in (select customer from customer_locations where location={0})", facility), conn);
            allDataTbl = new DataTable();
            da = new SqlDataAdapter(myCommand.CommandText, conn);
            da.Fill(allDataTbl);
            int customersCount = allDataTbl.Rows.Count;
            Company[] customers = new Company[customersCount];

            for (int i = 0; i < customersCount; i++)
            {
                DataRow dr = allDataTbl.Rows[i];
                Company customer = new Company
                {
                    Id = Convert.ToInt32(dr["id"]),
                    Description = dr["fullname"].ToString(),
                    Address = dr["addr_street"].ToString(),
                    City = dr["addr_city"].ToString(),
                    PostCode = dr["addr_tk"].ToString(),
                    Country = dr["addr_country"].ToString(),
                    Email = dr["email"].ToString(),
                    Notes = dr["notes"].ToString(),                    
                    RcoAccessGroup = dr["rco_accessgroup"].ToString(),
                    DefaultCheckOutMinutes = string.IsNullOrEmpty(dr["valid_after_minutes"].ToString()) ? 0 : Convert.ToInt32(dr["valid_after_minutes"]),
                    RegistrationDate = Convert.ToDateTime(dr["date_reg"])
                };
                customers[i] = customer;
            }
            conn.Close();

            return customers;
        }

        /// <summary>
        /// Upserts the host under the given company. Returns the existing or new employee id, or 0
        /// if anything failed.
        /// </summary>
        public int SaveUpdateHost(Host host, int facility, int company)
        {

            int ret = 0;
            try
            {
                conn.Open();
                transaction = conn.BeginTransaction();

                //get the code 

                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter();
                SqlCommandBuilder cmd = new SqlCommandBuilder();
                string code="";
                string sqlq = string.Format("select code from customers where id = {0}", company);
                SqlCommand myCommand = new SqlCommand(sqlq, conn, transaction);
                // An unknown company gives null here; ToString then throws, the catch swallows it,
                // and code stays "".
                var n = myCommand.ExecuteScalar();
                try
                {
                    code = n.ToString();
                }
                catch { }
                // Matches on both the account id and the company, so the same host under another
                // company gets a separate employees row.
                sqlq = string.Format("select * from employees where camptrac_account_id={0} and customer_id={1}",host.Id,company);
                myCommand = new SqlCommand(sqlq, conn, transaction);
                da = new SqlDataAdapter(myCommand.CommandText, conn);
                da.SelectCommand.Transaction = transaction;
                SqlCommandBuilder cmd1 = new SqlCommandBuilder(da);
                da.Fill(ds, "employees");
                bool edit = false;
                DataRow newRow = null;
                if (ds.Tables[0].Rows.Count > 0)  //existing row
                {
                    newRow = ds.Tables[0].Rows[0];
                    edit = true;
                    // Editing: the existing row's id is returned and used for the location links.
                    ret = Convert.ToInt32(newRow["id"]);
                }
                else
                {
                    newRow = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(newRow);
                    //insert some values to null fields
                    newRow["date_reg"] = DateTime.Now;

                }


                newRow["name"] = host.Name;
                newRow["surname"] = host.Surname;
                newRow["customer_id"] = company;
                newRow["email"] = host.Email;
                newRow["additional_emails"] = host.Additional_Emails;
                newRow["camptrac_account_id"] = host.Id;
                newRow["mobile"] = host.Mobile;
                newRow["department"] = host.Department;
                newRow["phone"] = host.Phone;
                newRow["default_location"] = facility;
                newRow["customer_code"] = code;
               
                da.Update(ds.Tables[0]);


                if (!edit)
                {
                    // Only a new row needs its identity read back. @@IDENTITY is repeated once per
                    // employees row, and ExecuteScalar takes the first.
                    string query2 = "select @@IDENTITY from employees";
                    myCommand = new SqlCommand(query2, conn, transaction);
                    var nF = myCommand.ExecuteScalar();
                    if (nF != null)

                        try
                        {
                            ret = Convert.ToInt32(nF);
                        }
                        catch { }


                }

                if (edit)
                {
                    // Removes all of the employee's location links before the single new one is
                    // added below.
                    string query = string.Format("delete from employee_locations where employee={0}", ret);
                    myCommand = new SqlCommand(query, conn, transaction);
                    var res = myCommand.ExecuteNonQuery();

                }


                //insert in employee_locations
                SqlDataAdapter dac1; ;
                // WHERE 1=0 returns only the schema, which the command builder needs to generate
                // the INSERT.
                myCommand = new SqlCommand("select * from employee_locations where 1=0", conn, transaction);
                dac1 = new SqlDataAdapter(myCommand.CommandText, conn);
                dac1.SelectCommand.Transaction = transaction;
                SqlCommandBuilder cmdBc = new SqlCommandBuilder(dac1);
                // Filled into the same DataSet after employees, so it is Tables[1].
                dac1.Fill(ds, "employee_locations");

                DataRow newRowc = ds.Tables[1].NewRow();
                newRowc["employee"] = ret;
                newRowc["location"] = facility;
                ds.Tables[1].Rows.Add(newRowc);
                dac1.Update(ds.Tables[1]);
                transaction.Commit();


            }
            catch (Exception exp)
            {
                string msg = exp.Message;
                // 0 is the failure value, so callers cannot tell a failure from a missing id.
                ret = 0;
                try
                {
                    transaction.Rollback();
                }
                catch { }

            }
            finally
            {
                conn.Close();
            }

            return ret;

        }




    }
}
