/*
 * Per-visitor lookups plus the right-to-be-forgotten update on the visitors table, each keyed by
 * the visitor row id. Readers run one query and fall back to false, -1 or empty values when a row
 * is missing or a value won't convert. RightToBeForgotten is the only writer: it masks personal
 * columns and records the current user.
 */
using QUALATRA;
using QUALATRA.Core;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using System;
using System.Linq;

namespace evvoVo
{
    public class VisitorFunctions
    {

        /// <summary>
        /// True only when the trimmed cardnr is non-empty. A missing row, a NULL (read as ""
        /// through DBNull's ToString) or only blanks all give false.
        /// </summary>
        public static bool checkIfCardNrFilled(int id)
        {

            bool ret = false;

            if (id.ToString().Trim() == "")
            {
                return false;
            }

            string sql = string.Format("select rtrim(cardnr) from visitors where id={0}", id);

            try
            {
                object obj = QUALATRA.Data.Functions.ExecuteScalar(sql);

                if (obj != null && obj.ToString().Trim().Length > 0)
                {
                    ret = true;
                }

            }
            catch
            { }

            return ret;

        }

        /// <summary>
        /// True only for a positive visitor_group_id. A value of 0, a NULL (its conversion throws
        /// and is caught) or a missing row all give false.
        /// </summary>
        public static bool checkIfAccessGroupIdFilled(int id)
        {

            bool ret = false;

            if (id.ToString().Trim() == "")
            {
                return false;
            }

            string sql = string.Format("select visitor_group_id from visitors where id={0}", id);

            try
            {
                object obj = QUALATRA.Data.Functions.ExecuteScalar(sql);

                if (obj != null && Convert.ToInt32(obj) > 0)
                {
                    ret = true;
                }
            }
            catch
            { }

            return ret;

        }


        public static void GetPacomColumnValues(ref string cardnr, ref int visitor_gr_id, int id)
        {

            // The defaults are set first, so callers get "" and -1 when the visitor doesn't exist,
            // and -1 when the group is NULL.
            cardnr = "";
            visitor_gr_id = -1;

            QUALATRA.Data.dataTable dt = new QUALATRA.Data.dataTable("select cardnr,visitor_group_id from visitors where id=" + id);

            if (dt.Rows.Count > 0)
            {
                cardnr = dt.Rows[0]["cardnr"].ToString().Trim();
                try
                {
                    visitor_gr_id = Convert.ToInt32(dt.Rows[0]["visitor_group_id"]);
                }
                catch
                { }
            }

        }


        /// <summary>
        /// Follows the visitor to its host employee and then to that employee's customer. If any
        /// link is missing the scalar is null, and Convert.ToInt32(null) gives 0, so the result is
        /// 0; -1 comes only from a thrown exception, such as a DBNull.
        /// </summary>
        public static int GetEmployeeCustomerIdByVisitRowId(int id)
        {

            int ret = -1;

            string sql = string.Format("select id from customers where id=(select customer_id from employees where id=(select visitor_host_id from visitors where id ={0}))", id);

            try
            {
                ret = Convert.ToInt32(QUALATRA.Data.Functions.ExecuteScalar(sql));
            }
            catch
            { }

            return ret;

        }

        /// <summary>
        /// A missing visitor gives 0 through Convert.ToInt32(null), while a NULL facility throws
        /// and keeps -1.
        /// </summary>
        public static int GetVisitFacility(int id)
        {

            int ret = -1;

            string sql = string.Format("select facility from visitors where id={0}", id);

            try
            {
                ret = Convert.ToInt32(QUALATRA.Data.Functions.ExecuteScalar(sql));
            }
            catch
            { }

            return ret;

        }

        public static int GetPhotoStationUserFacility(int id)
        {

            int ret = -1;

            string sql = string.Format("select facility from photostationusers where id={0}", id);

            try
            {
                ret = Convert.ToInt32(QUALATRA.Data.Functions.ExecuteScalar(sql));
            }
            catch
            { }

            return ret;

        }

        /// <summary>
        /// Overwrites name, company, phone numbers, e-mail, car plate, group name and xfield1 to
        /// xfield10 with a fixed asterisk mask, and stores the current user's id in user_rtbf.
        /// Returns false and logs when the update throws. An id that matches no row still returns
        /// true.
        /// </summary>
        public static bool RightToBeForgotten(int id)
        {

            bool ret = true;

            string sql = string.Format("update visitors set visitor_name='{0}', visitor_company='{0}', telephone='{0}', mobile='{0}', email='{0}', carplate='{0}', groupname='{0}', xfield1='{0}', xfield2='{0}', xfield3='{0}', xfield4='{0}', xfield5='{0}', xfield6='{0}', xfield7='{0}', xfield8='{0}', xfield9='{0}', xfield10='{0}', user_rtbf={1} where id = {2}", "**********", Users.CurrentUser.UserId, id);

            try
            {
                Functions.ExecuteNonQuery(sql);
            }
            catch (Exception ex)
            {
                LogFunctions.addToLog(1144, "RTBF: " + ex.Message);
                ret = false;
            }

            return ret;

        }

    }
}
