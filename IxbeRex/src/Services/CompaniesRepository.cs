/*
 * Reads and writes rows of the customers table and their links in customer_locations, and maps
 * each customers row onto a Company model. GetCompanies and GetCompany each open their own
 * connection from the "connectionstring1" setting, fill a DataTable and copy columns to Company
 * properties. If opening or querying fails, the exception is swallowed and mapping runs on an
 * empty table. SaveCompanyOLD and SaveCompany run in one transaction: they insert or update the
 * customers row, then replace that customer's customer_locations rows with a single row for the
 * given facility, returning the customer id or -1. SaveCompanyOLD and DeleteCompany use the
 * instance's shared conn, myCommand and transaction fields instead of local ones, so calls on one
 * instance must not overlap.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using IxbeRex.Models;
using System.Configuration;

namespace IxbeRex.Services
{
    public class CompaniesRepository
    {

        private DataTable allDataTbl = new DataTable();
        private SqlDataAdapter da;
        /// <summary>
        /// Shared by SaveCompanyOLD and DeleteCompany, which each open it at the start and close it
        /// in their finally block.
        /// </summary>
        private SqlConnection conn = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionstring1"].ConnectionString);
        private SqlCommand myCommand = new SqlCommand();
        /// <summary>
        /// Set by BeginTransaction in SaveCompanyOLD and DeleteCompany; DeleteCompany resets it to
        /// null when it finishes.
        /// </summary>
        private SqlTransaction transaction;

        public CompaniesRepository()
        {

        }

        /// <summary>
        /// Returns one Company per customer linked to the facility through customer_locations, in
        /// the order the query returns them. The array is empty when no customer is linked or the
        /// database could not be reached.
        /// </summary>
        public Company[] GetCompanies(int facility)
        {
            DataTable dataTbl = new DataTable();
            try
            {
                using (SqlConnection connection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionstring1"].ConnectionString))
                {
                    connection.Open();
                    try
                    {
                        // The IN subquery lists a customer once even if it is linked to the same
                        // facility by more than one customer_locations row.
                        String sql = "select * from customers where id in (select customer from customer_locations where location=@facility)";
                        SqlCommand myCommand = new SqlCommand(sql, connection);
                        myCommand.Parameters.Add("facility", SqlDbType.Int).Value = facility;
                        SqlDataAdapter da = new SqlDataAdapter(myCommand);
                        dataTbl = new DataTable();
                        da.Fill(dataTbl);

                    }
                    catch (Exception) { }
                }
            }
            catch { }




            // Runs outside both try blocks. After a failed connection the table has no rows, so
            // the array has length 0.
            int customersCount = dataTbl.Rows.Count;
            Company[] customers = new Company[customersCount];

            for (int i = 0; i < customersCount; i++)
            {
                DataRow dr = dataTbl.Rows[i];
                // A NULL valid_after_minutes turns into an empty string through ToString, so it
                // maps to 0; a value of 15 maps to 15. A DBNull in id or date_reg throws out of
                // the method, because this mapping is not inside any try.
                Company customer = new Company
                {
                    Id = Convert.ToInt32(dr["id"]),
                    Description = dr["fullname"].ToString(),
                    Address = dr["addr_street"].ToString(),
                    City = dr["addr_city"].ToString(),
                    PostCode = dr["addr_tk"].ToString(),
                    Country = dr["addr_country"].ToString(),
                    Email = dr["email"].ToString(),
                    Telephone = dr["phone"].ToString(),
                    MobilePhone = dr["phone_mobile"].ToString(),
                    VatNumber = dr["afm"].ToString(),
                    Notes = dr["notes"].ToString(),                    
                    RcoAccessGroup = dr["rco_accessgroup"].ToString(),
                    DefaultCheckOutMinutes = string.IsNullOrEmpty(dr["valid_after_minutes"].ToString()) ? 0 : Convert.ToInt32(dr["valid_after_minutes"]),
                    RegistrationDate = Convert.ToDateTime(dr["date_reg"])
                };
                customers[i] = customer;
            }

            return customers;
        }


        /// <summary>
        /// Returns the customer with this id. When no row matches or the query fails, it returns a
        /// new Company left with its default property values.
        /// </summary>
        public Company GetCompany(int company)
        {
            DataTable dataTbl = new DataTable();
            try
            {
                using (SqlConnection connection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionstring1"].ConnectionString))
                {
                    connection.Open();
                    try
                    {


                        SqlCommand myCommand = new SqlCommand("select * from customers where id=@company", connection);
                        myCommand.Parameters.Add("company", SqlDbType.Int).Value = company;
                        SqlDataAdapter da = new SqlDataAdapter(myCommand);
                        dataTbl = new DataTable();
                        da.Fill(dataTbl);
                    }
                    catch (Exception) { }
                }
            }
            catch { }

            int customersCount = dataTbl.Rows.Count;
            Company company1 = new Company();
            // Only the first row is mapped. With no rows, company1 keeps its defaults.
            if (customersCount > 0)
            {
                DataRow dr = dataTbl.Rows[0];

                company1.Id = Convert.ToInt32(dr["id"]);
                company1.Description = dr["fullname"].ToString();
                company1.Address = dr["addr_street"].ToString();
                company1.City = dr["addr_city"].ToString();
                company1.PostCode = dr["addr_tk"].ToString();
                company1.Country = dr["addr_country"].ToString();
                company1.Email = dr["email"].ToString();
                company1.Telephone = dr["phone"].ToString();
                company1.MobilePhone = dr["phone_mobile"].ToString();
                company1.VatNumber = dr["afm"].ToString();
                company1.Notes = dr["notes"].ToString();                
                company1.RcoAccessGroup = dr["rco_accessgroup"].ToString();
                company1.DefaultCheckOutMinutes = string.IsNullOrEmpty(dr["valid_after_minutes"].ToString())? 0: Convert.ToInt32(dr["valid_after_minutes"]);
                company1.RegistrationDate = Convert.ToDateTime(dr["date_reg"]);
            }

            return company1;

        }

        /// <summary>
        /// Saves through a SqlCommandBuilder on the shared connection. A matching row is edited;
        /// otherwise a new row gets date_reg and a generated code. Returns the new identity when
        /// company.Id is 0, the given id otherwise, and -1 on any failure.
        /// </summary>
        public int SaveCompanyOLD(Company company, int facility)
        {
            int ret = 0;
            //get current id of company
            int currId = 0;
            // A null company leaves currId at 0. The later property reads then throw, and the
            // method returns -1.
            try
            {
                currId = company.Id;
            }
            catch { }
            try
            {
                conn.Open();
                transaction = conn.BeginTransaction();

                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter();
                SqlCommandBuilder cmd = new SqlCommandBuilder();
                //client
                SqlCommand myCommand = new SqlCommand(string.Format("select * from customers where id={0}", currId), conn, transaction);
                // The adapter's SelectCommand must be enlisted in the transaction on the next
                // line. SqlClient refuses to run a command on a connection with a pending local
                // transaction unless the command carries that transaction.
                da = new SqlDataAdapter(myCommand.CommandText, conn);
                da.SelectCommand.Transaction = transaction;
                // Generates the INSERT and UPDATE commands that da.Update uses, built from the
                // schema the select returns.
                SqlCommandBuilder cmd1 = new SqlCommandBuilder(da);
                da.Fill(ds, "customers");
                DataRow newRow = null;
                if (ds.Tables[0].Rows.Count == 0)  //new row
                {
                    newRow = ds.Tables[0].NewRow();
                    ds.Tables[0].Rows.Add(newRow);
                    //insert some values to null fields
                    newRow["date_reg"] = DateTime.Now;
                    //CODE
                    int maxCode = 0;
                    // The next code is the largest value dbo.ParseInt yields over existing codes,
                    // plus one. isnull makes an empty table start at 1.
                    string sqlCode = "SELECT isnull(max(dbo.ParseInt(code)),0)+1 from customers";
                    myCommand = new SqlCommand(sqlCode, conn, transaction);
                    object codeo = myCommand.ExecuteScalar();
                    if (codeo != null)
                        try
                        {
                            maxCode = Convert.ToInt32(codeo);
                        }
                        catch { }
                    // Example: a result of 42 is stored as "00042". PadLeft never shortens, so
                    // 123456 stays six digits.
                    newRow["code"] = maxCode.ToString().PadLeft(5, '0');


                }
                else  //edit row
                {
                    newRow = ds.Tables[0].Rows[0];
                }
                newRow["fullname"] = company.Description;
                newRow["addr_street"] = company.Address;
                newRow["addr_city"] = company.City;
                newRow["addr_tk"] = company.PostCode;
                newRow["addr_country"] = company.Country;
                newRow["email"] = company.Email;
                newRow["phone"] = company.Telephone;
                newRow["phone_mobile"] = company.MobilePhone;
                newRow["afm"] = company.VatNumber;
                newRow["notes"] = company.Notes;                
                newRow["rco_accessgroup"] = company.RcoAccessGroup;
                newRow["valid_after_minutes"] = company.DefaultCheckOutMinutes;
                newRow["date_edited"] = DateTime.Now;
                newRow["source"] = 2; //pg
                // Sends the row as an INSERT or UPDATE depending on whether it was added or
                // loaded.
                da.Update(ds.Tables[0]);

                // Branches on the id passed in, not on whether a row was found. A zero id reads
                // back the generated identity; any other id is returned as given after its old
                // location links are removed.
                if (currId == 0)
                {
                    // @@IDENTITY is the last identity value generated in this session. The FROM
                    // clause repeats it once per customers row, and ExecuteScalar takes the first.
                    string query2 = "select @@IDENTITY from customers";
                    myCommand = new SqlCommand(query2, conn, transaction);
                    var nFo = myCommand.ExecuteScalar();
                    if (nFo != null)

                        try
                        {
                            ret = Convert.ToInt32(nFo);
                        }
                        catch { }
                }
                else
                {
                    // Clears every existing link, so the single row added below becomes the
                    // customer's only facility.
                    string query = string.Format("delete from customer_locations where customer={0}", currId);
                    myCommand = new SqlCommand(query, conn, transaction);
                    var res = myCommand.ExecuteNonQuery();

                    ret = currId;
                }
                //insert in customer_locations
                SqlDataAdapter dac1;
                // WHERE 1=0 loads only the table schema, which the command builder needs to
                // generate the INSERT.
                myCommand = new SqlCommand("select * from customer_locations where 1=0", conn, transaction);
                dac1 = new SqlDataAdapter(myCommand.CommandText, conn);
                dac1.SelectCommand.Transaction = transaction;
                SqlCommandBuilder cmdBc = new SqlCommandBuilder(dac1);
                // Filled into the same DataSet after customers, so it is Tables[1].
                dac1.Fill(ds, "customer_locations");

                DataRow newRowc = ds.Tables[1].NewRow();
                ds.Tables[1].Rows.Add(newRowc);
                newRowc["customer"] = ret;
                newRowc["location"] = facility;
                dac1.Update(ds.Tables[1]);
                transaction.Commit();


            }
            catch (Exception exp)
            {
                string msg = exp.Message;
                try
                {
                    // The transaction may be unset or already finished when the failure came from
                    // Open or BeginTransaction, so a failing Rollback is ignored.
                    transaction.Rollback();
                }
                catch { }
                ret = -1; //error

            }
            finally
            {
                conn.Close();
            }
            return ret;
        }

        /// <summary>
        /// Saves with explicit parameterized UPDATE or INSERT statements on a private connection
        /// and transaction. Returns the customer id, or -1 with errorMsg set. "E1:[...]" means a
        /// statement failed and was rolled back. "E2:[...]" means opening the connection failed or
        /// the rollback itself threw.
        /// </summary>
        public int SaveCompany(Company company, int facility, ref string errorMsg)
        {
            // Starts at -1, so any path that never assigns an id reports an error.
            int ret = -1; //error          
            errorMsg = "";
            //get current id of company
            int currId = 0;
            try
            {
                currId = company.Id;
            }
            catch { }
            // Every text field is turned from null into "". An SqlParameter whose Value is null is
            // treated as not supplied, and the command would fail.
            if (company.Description == null)
                company.Description = "";
            if (company.Address == null)
                company.Address = "";
            if (company.City == null)
                company.City = "";
            if (company.PostCode == null)
                company.PostCode = "";
            if (company.Country == null)
                company.Country = "";
            if (company.Email == null)
                company.Email = "";
            if (company.Telephone == null)
                company.Telephone = "";
            if (company.MobilePhone == null)
                company.MobilePhone = "";
            if (company.VatNumber == null)
                company.VatNumber = "";
            if (company.Notes == null)
                company.Notes = "";
            if (company.RcoAccessGroup == null)
                company.RcoAccessGroup = "";
            if (company.VatNumber == null)
                company.VatNumber = "";

            int defcheckoutmins = 0;
            try {defcheckoutmins = company.DefaultCheckOutMinutes; } catch { }

            int maxCode = 0;
            // Sent as its integer value in text form, e.g. "3" if the enum value were 3, into the
            // NVarChar source parameter.
            FacilitySources source = FacilitySources.PGLocal;
            try
            {

                using (SqlConnection connection = new SqlConnection(ConfigurationManager.ConnectionStrings["connectionString1"].ConnectionString))
                {
                    connection.Open();
                    // Disposing the transaction without a Commit rolls it back, which covers exits
                    // that skip both Commit and Rollback.
                    using (SqlTransaction transaction = connection.BeginTransaction())
                    {
                        try
                        {

                            SqlCommand myCommand = null;
                            SqlParameter param;
                            // Any id above 0 updates that row; 0 or a negative id inserts a new
                            // one.
                            if (currId > 0) //update
                            {
                                // Sets date_edited to the server time. date_reg and code are left
                                // unchanged.
                                myCommand = new SqlCommand(@"UPDATE customers set fullname=@fullname, addr_street=@addr_street, addr_city=@addr_city, addr_tk=@addr_tk, addr_country=@addr_country,
                                                                                email=@email, phone=@phone, phone_mobile=@phone_mobile, afm=@afm, notes=@notes, rco_accessgroup=@rco_accessgroup,
                                                                                valid_after_minutes=@valid_after_minutes,date_edited=getdate(), source=@source where id=@currid", connection, transaction);
                                param = new SqlParameter("fullname", SqlDbType.NVarChar, 50);
                                param.Value = company.Description;
                                myCommand.Parameters.Add(param);

                                param = new SqlParameter("addr_street", SqlDbType.NVarChar, 50);
                                param.Value = company.Address;
                                myCommand.Parameters.Add(param);

                                param = new SqlParameter("addr_city", SqlDbType.NVarChar, 50);
                                param.Value = company.City;
                                myCommand.Parameters.Add(param);

                                // Each Size caps what SqlClient sends. For example, a PostCode of
                                // 12 characters reaches the server cut to its first 10.
                                param = new SqlParameter("addr_tk", SqlDbType.NVarChar, 10);
                                param.Value = company.PostCode;
                                myCommand.Parameters.Add(param);

                                param = new SqlParameter("addr_country", SqlDbType.NVarChar, 2);
                                param.Value = company.Country;
                                myCommand.Parameters.Add(param);

                                param = new SqlParameter("email", SqlDbType.NVarChar, 254);
                                param.Value = company.Email;
                                myCommand.Parameters.Add(param);

                                param = new SqlParameter("phone", SqlDbType.NVarChar, 50);
                                param.Value = company.Telephone;
                                myCommand.Parameters.Add(param);

                                param = new SqlParameter("phone_mobile", SqlDbType.NVarChar, 50);
                                param.Value = company.MobilePhone;
                                myCommand.Parameters.Add(param);

                                param = new SqlParameter("afm", SqlDbType.NVarChar, 20);
                                param.Value = company.VatNumber;
                                myCommand.Parameters.Add(param);

                                // No Size is given, so the length comes from the value itself.
                                param = new SqlParameter("notes", SqlDbType.NVarChar);
                                param.Value = company.Notes;
                                myCommand.Parameters.Add(param);                                

                                param = new SqlParameter("rco_accessgroup", SqlDbType.NVarChar, 40);
                                param.Value = company.RcoAccessGroup;
                                myCommand.Parameters.Add(param);

                                param = new SqlParameter("valid_after_minutes", SqlDbType.Int);
                                param.Value = defcheckoutmins;
                                myCommand.Parameters.Add(param);

                                param = new SqlParameter("source", SqlDbType.NVarChar, 50);
                                param.Value = ((int)source).ToString();
                                myCommand.Parameters.Add(param);

                                // The parameter type is inferred from the int value.
                                param = new SqlParameter("currid", currId);
                                myCommand.Parameters.Add(param);

                                // Used only to run the statement; the returned value is ignored.
                                myCommand.ExecuteScalar();

                                //delete all customer locations
                                myCommand = new SqlCommand("delete from customer_locations where customer=@customer", connection, transaction);
                                param = new SqlParameter("customer", currId);
                                myCommand.Parameters.Add(param);
                                myCommand.ExecuteScalar();

                                ret = currId;
                            }
                            else //insert
                            {
                                // Sets date_reg and date_edited to the server time and
                                // valid_before_minutes to 0. No code is assigned on this path.
                                myCommand = new SqlCommand(@"INSERT INTO customers (fullname,addr_street,addr_city,addr_tk,addr_country,email,phone,
                                                                                  phone_mobile,afm,notes,rco_accessgroup,valid_after_minutes,date_edited,date_reg,source,valid_before_minutes) 
                                                                          values (@fullname,@addr_street,@addr_city,@addr_tk,@addr_country,@email,@phone,
                                                                                  @phone_mobile,@afm,@notes,@rco_accessgroup,@valid_after_minutes,getdate(),getdate(),@source,0)", connection, transaction);

                                param = new SqlParameter("fullname", SqlDbType.NVarChar, 50);
                                param.Value = company.Description;
                                myCommand.Parameters.Add(param);

                                param = new SqlParameter("addr_street", SqlDbType.NVarChar, 50);
                                param.Value = company.Address;
                                myCommand.Parameters.Add(param);

                                param = new SqlParameter("addr_city", SqlDbType.NVarChar, 50);
                                param.Value = company.City;
                                myCommand.Parameters.Add(param);

                                param = new SqlParameter("addr_tk", SqlDbType.NVarChar, 10);
                                param.Value = company.PostCode;
                                myCommand.Parameters.Add(param);

                                param = new SqlParameter("addr_country", SqlDbType.NVarChar, 2);
                                param.Value = company.Country;
                                myCommand.Parameters.Add(param);

                                param = new SqlParameter("email", SqlDbType.NVarChar, 254);
                                param.Value = company.Email;
                                myCommand.Parameters.Add(param);

                                param = new SqlParameter("phone", SqlDbType.NVarChar, 50);
                                param.Value = company.Telephone;
                                myCommand.Parameters.Add(param);

                                param = new SqlParameter("phone_mobile", SqlDbType.NVarChar, 50);
                                param.Value = company.MobilePhone;
                                myCommand.Parameters.Add(param);

                                param = new SqlParameter("afm", SqlDbType.NVarChar, 20);
                                param.Value = company.VatNumber;
                                myCommand.Parameters.Add(param);

                                param = new SqlParameter("notes", SqlDbType.NVarChar);
                                param.Value = company.Notes;
                                myCommand.Parameters.Add(param);

                                param = new SqlParameter("rco_accessgroup", SqlDbType.NVarChar, 40);
                                param.Value = company.RcoAccessGroup;
                                myCommand.Parameters.Add(param);

                                param = new SqlParameter("valid_after_minutes", SqlDbType.Int);
                                param.Value = defcheckoutmins;
                                myCommand.Parameters.Add(param);

                                param = new SqlParameter("source", SqlDbType.NVarChar, 50);
                                param.Value = ((int)source).ToString();
                                myCommand.Parameters.Add(param);

                                myCommand.ExecuteScalar();

                                // Reads the identity just generated by the INSERT in this session.
                                // Every row repeats the same value, and ExecuteScalar keeps the
                                // first.
                                myCommand = new SqlCommand("select @@IDENTITY from customers", connection, transaction);
                                var nFo = myCommand.ExecuteScalar();

                                // ret stays -1 if no identity comes back or it cannot be
                                // converted.
                                if (nFo != null)

                                    try
                                    {
                                        ret = Convert.ToInt32(nFo);
                                    }
                                    catch { }
                            }
                                    //insert in customer_locations
                                    myCommand = new SqlCommand("INSERT INTO customer_locations (customer, location) values (@customer,@location)", connection, transaction);
                                    // Runs on both branches. After an update the old links are
                                    // already deleted, so the customer ends with one
                                    // customer_locations row, for this facility.
                                    param = new SqlParameter("customer", SqlDbType.Int);
                                    param.Value = ret;
                                    myCommand.Parameters.Add(param);

                                    SqlParameter param1;
                                    param1 = new SqlParameter("location", SqlDbType.Int);
                                    param1.Value = facility;
                                    myCommand.Parameters.Add(param1);

                                    myCommand.ExecuteScalar();

                             transaction.Commit();
                        }
                        catch (Exception exp)
                        {


                            // Undoes the customers change and any location delete, so a failed
                            // save leaves both tables as they were.
                            transaction.Rollback();
                            ret = -1; //error
                            errorMsg = string.Format("E1:[{0}]", exp.Message);
                        }
                    }
               }

            }
            catch (Exception exp)
            {
                ret = -1; //error
                // Appends, so any text already in errorMsg is kept ahead of the E2 entry.
                errorMsg = errorMsg + string.Format("E2:[{0}]", exp.Message);
            }
           
            return ret;
        }

        /// <summary>
        /// Deletes the customer, its location links and its employees in one transaction. Returns
        /// false after a rollback. The affected row counts are not checked, so an unknown id still
        /// returns true.
        /// </summary>
        public bool DeleteCompany(int companyid)
        {
            bool ret = true;
            try
            {
                conn.Open();
                transaction = conn.BeginTransaction();
                string query = string.Format("Delete from CUSTOMERS where id={0}", companyid);

                myCommand = new SqlCommand(query, conn, transaction);
                var res = myCommand.ExecuteNonQuery();
                query = string.Format("Delete from customer_locations where customer={0}", companyid);
                myCommand = new SqlCommand(query, conn, transaction);
                res = myCommand.ExecuteNonQuery();
                query = string.Format("Delete from EMPLOYEES where customer_id={0}", companyid);
                myCommand = new SqlCommand(query, conn, transaction);
                res = myCommand.ExecuteNonQuery();
                transaction.Commit();

            }
            catch (Exception)
            {
                ret = false;
                try
                {
                    transaction.Rollback();
                }
                catch { }

            }
            finally
            {
                // Clears the shared fields and disposes the last command, so the next call on this
                // instance starts from a fresh state.
                transaction = null;

                if (myCommand != null)
                    myCommand.Dispose();
                myCommand = null;
                conn.Close();
            }
            return ret;
        }
    }
}
