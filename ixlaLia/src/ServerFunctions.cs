/*
 * Writes an access-control export file for a facility. The file has one comma-separated line per
 * visitor with status 1 in any of the given facility ids. Each line holds the sign-in date and
 * time, an end time, the host's customer access group, the card number, a default PIN and card
 * text, the visitor's name and company, and the visitor id. The facility's forbidden characters
 * are removed from the text fields. A write failure is logged with code 28 and returned as false.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;

namespace ixlaLia
{

    public class ServerFunctions
    {
        /// <summary>
        /// Blank or non-numeric ids return "". Otherwise the lookup goes from employee to customer
        /// and returns its rco_accessgroup. A NULL value becomes "" through ToString.
        /// </summary>
        public static string GetCustomerRCOAccessGroupByEmployee(string employee)
        {
            if (employee.Trim().Equals(""))
                return "";

            long employeeId;
            if (!long.TryParse(employee.Trim(), out employeeId))
                return "";

            string aGroup = "";
            object scalarResult = DB.ExecuteScalar(string.Format("select rco_accessgroup from customers where id = (select customer_id from employees e where e.id={0})", employeeId));
            if (scalarResult != null)
                aGroup = scalarResult.ToString();

            return aGroup;

        }
        public static bool updateRCOFile(Facility facility, List<int> facilities)
        {

            // The list must not be empty; for example [3, 7] becomes "3,7" inside the in (...)
            // filter.
            string fc = string.Join(",", facilities);
            string pincode=facility.RCO_Pincode;
            string card = facility.RCO_Card;
            string forbidden = facility.RCO_Forbidden;
            string rco_filePath = facility.RCO_Path;
            string rco_fileName = facility.RCO_Filename;
            bool success = true;
            dataTable dtVisi = new dataTable("select id,date_sign_in,date_valid_to,visitor_host_id,cardnr,visitor_name,visitor_company from visitors where status=1 and facility in (" + fc + ")");


            string FCS = "";
            string defaultPincode = pincode;
            // Blank settings fall back to "0000" for the PIN and "kort" for the card text.
            if (defaultPincode.Trim().Equals(""))
                defaultPincode = "0000";
            string defaultCard = card;
            if (defaultCard.Trim().Equals(""))
                defaultCard = "kort";
           
            foreach (System.Data.DataRow rw in dtVisi.Rows)
            {
                // If date_sign_in is missing or invalid, the current time is used.
                DateTime date_done = DateTime.Now;
                string dateDone = "";
                try
                {
                    date_done = Convert.ToDateTime(rw["date_sign_in"]);
                }
                catch { }

                // Year, then two-digit month and day; month 3, day 7 gives "…0307". A time of 9:05
                // gives "0905".
                dateDone = date_done.Year.ToString() + date_done.Month.ToString().PadLeft(2, '0') + date_done.Day.ToString().PadLeft(2, '0');
                string timeStart=date_done.Hour.ToString().PadLeft(2, '0') + date_done.Minute.ToString().PadLeft(2, '0');
                string timeEnd = "2355"; 
                try
                {
                    DateTime date_to = Convert.ToDateTime(rw["date_valid_to"]);
                    // Only the day-of-year numbers are compared. An end on a later day gives
                    // "2355", and an end at 17:30 on the same day gives "1730".
                    if (date_to.DayOfYear > date_done.DayOfYear)
                        timeEnd = "2355";
                    else
                        timeEnd = date_to.Hour.ToString().PadLeft(2, '0') + date_to.Minute.ToString().PadLeft(2, '0');
                }catch{
                    timeEnd = "2355"; 
                }
                string access = GetCustomerRCOAccessGroupByEmployee(rw["visitor_host_id"].ToString());
                string cardnr = rw["cardnr"].ToString().Trim();
                string visitor_name = rw["visitor_name"].ToString();
                string visitor_company = rw["visitor_company"].ToString();
                string visitor_id = rw["id"].ToString();
                // Stripping a character such as a comma keeps a name or company from splitting the
                // line into extra fields. The dates and the visitor id are not stripped.
                if (forbidden.Length > 0)
                {
                    foreach (Char c in forbidden)
                    {
                        string ch = c.ToString();
                        access = access.Replace(ch, "");
                        cardnr = cardnr.Replace(ch, "");
                        defaultPincode = defaultPincode.Replace(ch, "");
                        defaultCard = defaultCard.Replace(ch, "");
                        visitor_name = visitor_name.Replace(ch, "");
                        visitor_company = visitor_company.Replace(ch, "");
                    }
                }
                string FC = string.Format("{0},{1},{2},{3},{4},{5},{6},{7},{8},{9}", dateDone, timeStart, timeEnd, access, cardnr, defaultPincode, defaultCard, visitor_name, visitor_company, visitor_id);
                FC = FC + Environment.NewLine;
                FCS = FCS + FC;
            }

            try
            {
                // The whole file is replaced on each call, so it lists only the visitors who are
                // active now.
                System.IO.File.WriteAllText(rco_filePath + "\\" + rco_fileName, FCS);
            }
            catch (Exception err)
            {
                success = false;
                // The facility's Reference is stored as the log row's ref_id.
                LogFunctions.addToLog(28, "RCO 1: " + err.Message, facility.Reference);
            }
            return success;
        }
    }

}
