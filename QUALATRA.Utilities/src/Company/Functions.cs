/*
 * Loads one company's record into the shared static fields of VariablesCore and resolves country
 * codes to country names through the countries table. LoadCompany reads the first row for the
 * given id and trims each text column into the matching field. It calls GetCountryName only when a
 * country code is present. Both methods build their SQL as strings and run it through
 * QUALATRA.Data, so a database connection must be available before either is called.
 */
using System;
using System.Linq;
using System.Data.Sql;
using QUALATRA.Data;
using QUALATRA.Core;
using System.Data;

namespace QUALATRA.Utilities.Company
{
    public class Functions
    {

        /// <summary>
        /// <para>Αντιστοιχίζει το συμβολισό της χώρας με τη ονομασία της.
        /// Αποδεκτοί συμβολισμοί ISO όπως GR, CY, RU κλπ.</para>
        /// </summary>
        public static string GetCountryName(string code)
        {
            // Returns an empty string when no country row matches the code.
            string ret = "";
            // Prefixing with "" turns a null code into an empty string before quotes are doubled,
            // so a code such as O'X becomes O''X inside the literal.
            object o = QUALATRA.Data.Functions.ExecuteScalar("select country_name from countries where country_code ='" + ("" + code).Replace("'", "''") + "'");
            if (o != null)
            {
                ret = o.ToString();

            }
            return ret;
        }

        public static bool LoadCompany(int CompanyID)
        {
            // Ids of zero or below return false at once without a query, and every VariablesCore
            // field keeps its value.
            if (CompanyID <= 0) return false;

            bool exit = false;

            string q = "select * from COMPANY where id=" + CompanyID.ToString();
            dataTable dataT = new dataTable();

            try
            {
                dataT = new dataTable(q);
                // When no row matches, exit stays false and no field is changed.
                if (dataT.Rows.Count > 0)
                {
                    DataRow R = dataT.Rows[0];

                    VariablesCore.COMPANY = Convert.ToInt32(R["id"]);
                    VariablesCore.COMPANY_TITLE = R["title"].ToString().Trim();
                    VariablesCore.COMPANY_FULLNAME = R["fullname"].ToString().Trim();
                    VariablesCore.COMPANY_SUBJECT = R["subject"].ToString().Trim();

                    // The file number and street number are not read from the row; every load
                    // resets them to empty.
                    VariablesCore.COMPANY_FAKELOS_NUM = "";
                    VariablesCore.COMPANY_ADDRESS = R["address"].ToString().Trim();
                    VariablesCore.COMPANY_ADDRESS_NUM = "";

                    VariablesCore.COMPANY_TK = R["tk"].ToString().Trim();
                    VariablesCore.COMPANY_CITY = R["city"].ToString().Trim();
                    VariablesCore.COMPANY_COUNTRY = R["country"].ToString().Trim();
                    // With an empty country code, COMPANY_COUNTRY_NAME is not assigned and keeps
                    // whatever value an earlier load left in it.
                    if (VariablesCore.COMPANY_COUNTRY.Trim().Length > 0)
                    {
                        VariablesCore.COMPANY_COUNTRY_NAME = GetCountryName(VariablesCore.COMPANY_COUNTRY.Trim());
                    }

                    VariablesCore.COMPANY_PHONE1 = R["phone1"].ToString().Trim();
                    VariablesCore.COMPANY_PHONE2 = R["phone2"].ToString().Trim();
                    VariablesCore.COMPANY_FAX = R["fax"].ToString().Trim();

                    VariablesCore.COMPANY_EMAIL = R["email"].ToString().Trim();
                    VariablesCore.COMPANY_WEBSITE = R["website"].ToString().Trim();

                    VariablesCore.COMPANY_AFM = R["afm"].ToString().Trim();
                    if (R["doy"] != null)
                    {
                        VariablesCore.COMPANY_DOY_CODE = R["doy"].ToString().Trim();
                    }

                    exit = true;
                }
            }
            catch (Exception e)
            {
                // Any failure, such as a missing column, is shown to the user and the method
                // returns false; fields assigned before the failure keep their new values.
                Errors.ShowErrorMessage(e);
            }
            return exit;
        }
    }
}
