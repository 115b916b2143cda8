/*
 * Static lookups against the employees, employee_locations and employees_cards tables, each
 * building one SQL string and returning a name, id, count or list of location ids. String ids are
 * quoted with single quotes doubled and integer ids are inserted as numbers. Several lookups turn
 * a missing row or a failed conversion into an empty string or 0 instead of throwing.
 */
using QUALATRA.Data;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace evvoVo
{
    public class EmployeeFunctions
    {
        public static string GetEmployeeFullName(string id)
        {
            string fullName = "";

            // id must not be null, because Trim runs before the try; a blank id returns "" without
            // querying.
            if (id.Trim() == "")
            {
                return fullName;
            }

            try
            {
                // Name and surname are right-trimmed and joined by one space, e.g. 'Ann  ' and
                // 'Lee ' give 'Ann Lee'; a quote in id is doubled, so O'Neil is sent as O''Neil.
                object obj = Functions.ExecuteScalar(string.Format("select rtrim(name)+' '+rtrim(surname) from employees where id='{0}'", id.Replace("'", "''")));
                if (obj != null)
                {
                    fullName = obj.ToString();
                }
            }
            catch { }

            return fullName;
        }

        public static List<int> GetEmployeeLocations(int id)
        {
            List<int> locationsIds = new List<int>();
            // Nothing is caught here, so a query failure or a NULL location propagates to the
            // caller; no rows give an empty list.
            QUALATRA.Data.dataTable dtEmployeeLocations = new dataTable(string.Format("select location from employee_locations where employee={0}", id));
            foreach (System.Data.DataRow l in dtEmployeeLocations.Rows)
            {
                locationsIds.Add(Convert.ToInt32(l["location"]));
            }
            return locationsIds;
        }

        public static int GetHostDefaultLocation(int hostId, bool checkAllLocations)
        {
            int locationId = 0;
            // The default_location query runs outside the try and only the conversion is guarded,
            // so a NULL default throws InvalidCastException inside the try and stays 0.
            object anObject = Functions.ExecuteScalar(string.Format("select default_location from employees where id={0}", hostId));
            if (anObject != null)
            {
                try
                {
                    locationId = Convert.ToInt32(anObject);
                }
                catch { }
            }

            // 0 means no usable default; with checkAllLocations the employee's top 1 assigned
            // location is taken instead, and 0 stays if there is none.
            if (checkAllLocations && locationId == 0)
            {
                object anothernObject = Functions.ExecuteScalar(string.Format("select top 1 location from employee_locations where employee={0}", hostId));
                if (anothernObject != null)
                {
                    try
                    {
                        locationId = Convert.ToInt32(anothernObject);
                    }
                    catch { }
                }
            }

            return locationId;
        }

        public static int GetEmployeeActiveCamptracCards(string employee)
        {
            int cardsCount = 0;
            // Counts cards whose valid_from is at least one minute boundary in the past and
            // valid_to at least one ahead; a null employee becomes '' and a failed conversion
            // leaves 0.
            var cardsCountObj = QUALATRA.Data.Functions.ExecuteScalar(string.Format("select count(id) from employees_cards where employee_id='{0}' and datediff(minute,valid_from,getdate())>0 and datediff(minute,valid_to,getdate())<0", (employee ?? "").Replace("'", "''")));
            try
            {
                cardsCount = Convert.ToInt32(cardsCountObj);
            }
            catch { }
            return cardsCount;
        }

        public static string GetEmployeeWebUsername(string id)
        {
            string employeeWebUsername = "";

            // Same null and blank rules as GetEmployeeFullName.
            if (id.Trim() == "")
            {
                return employeeWebUsername;
            }

            try
            {
                object obj = Functions.ExecuteScalar(string.Format("select web_username from employees where id='{0}'", id.Replace("'", "''")));
                if (obj != null)
                {
                    employeeWebUsername = obj.ToString();
                }
            }
            catch { }

            return employeeWebUsername;
        }

        public static int GetEmployeeIdByWebUsername(string web_username)
        {
            int employeeId = 0;

            // Nothing is caught here, so a query or conversion failure propagates; a null or
            // DBNull result returns 0.
            object obj = Functions.ExecuteScalar(string.Format("select id from employees where web_username ='{0}'", (web_username ?? "").Replace("'", "''")));
            if (obj != null)
            {
                if (obj != DBNull.Value)
                {
                    employeeId = Convert.ToInt32(obj);
                }
            }

            return employeeId;
        }

    }
}
