/*
 * Decides whether an e-mail template id is referenced by any location's settings. Those settings
 * sit in sys_settings rows of section '130', each holding an XML blob. The method reads each blob
 * into a table prepared by Variables.LocationInitTable and collects the template ids stored in
 * that table's first row. A row that can't be read is skipped, and the answer turns true as soon
 * as one row references the id.
 */
using QUALATRA;
using QUALATRA.Data;
using QUALATRA.metrixHotel.Vars;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace evvoVo
{
    public class EmailTemplatesFunctions
    {

        /// <summary>
        /// Returns false when there are no settings rows or when no row references id. For example,
        /// if one row stores 7 under EMAIL_TO_VISITOR_ON_PREBOOKING, a call with 7 returns true.
        /// </summary>
        public static bool CheckIfEmailTemplateInUse(int id)
        {

            bool ret = false;

            dataTable dt = new dataTable("select * from sys_settings where section='130'");

            if(dt.Rows.Count == 0)
            {
                return false;
            }

            foreach (DataRow row in dt.Rows)
            {
                // A fresh dataset and table are made for each row so one row's XML never mixes
                // with another's. LocationInitTable is called on the table before ReadXml fills
                // it.
                DataSet ds = new DataSet();
                dataTable dtLoc = new dataTable();
                Variables.LocationInitTable(ref dtLoc);
                ds.Tables.Add(dtLoc);

                System.IO.MemoryStream str = new System.IO.MemoryStream();
                System.IO.BinaryWriter iWrit = new System.IO.BinaryWriter(str);

                try
                {
                    // A null settings value, or one that is not a byte array, makes Write throw.
                    // The outer catch then skips this row.
                    object rowValue = row["settings"];
                    iWrit.Write(rowValue as byte[]);
                    // Writing leaves the stream position at the end, so it is rewound to 0;
                    // otherwise ReadXml would find nothing to read.
                    str.Position = 0;
                    dtLoc.ReadXml(str);

                    // Only the first deserialized row is checked; an empty table throws here and
                    // the row is skipped.
                    DataRow drLoc = dtLoc.Rows[0];

                    // Each column is read in its own try. A missing column, or a DBNull or
                    // non-numeric value, drops just that one id while the rest are still
                    // collected.
                    List<int> ids = new List<int>();

                    try
                    {
                        ids.Add(Convert.ToInt32(drLoc["EMAIL_TO_HOST_ON_VISITOR_CHECK_IN"]));
                    }
                    catch { }

                    try
                    {
                        ids.Add(Convert.ToInt32(drLoc["EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT"]));
                    }
                    catch { }

                    try
                    {
                        ids.Add(Convert.ToInt32(drLoc["EMAIL_TO_HOST_ON_PREBOOKING"]));
                    }
                    catch { }

                    try
                    {
                        ids.Add(Convert.ToInt32(drLoc["EMAIL_TO_HOST_ON_REBOOKING"]));
                    }
                    catch { }

                    try
                    {
                        ids.Add(Convert.ToInt32(drLoc["EMAIL_TO_HOST_ON_DELETE_BOOKING"]));
                    }
                    catch { }

                    try
                    {
                        ids.Add(Convert.ToInt32(drLoc["EMAIL_TO_HOST_ON_REMINDER_BOOKING"]));
                    }
                    catch { }

                    try
                    {
                        ids.Add(Convert.ToInt32(drLoc["EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE"]));
                    }
                    catch { }

                    try
                    {
                        ids.Add(Convert.ToInt32(drLoc["EMAIL_TO_HOST_ON_VISITOR_CHECK_IN"]));
                    }
                    catch { }

                    try
                    {
                        ids.Add(Convert.ToInt32(drLoc["EMAIL_TO_HOST_ON_VISITOR_CHECK_IN"]));
                    }
                    catch { }

                    try
                    {
                        ids.Add(Convert.ToInt32(drLoc["EMAIL_TO_HOST_ON_VISITOR_CHECK_IN"]));
                    }
                    catch { }

                    try
                    {
                        ids.Add(Convert.ToInt32(drLoc["EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN"]));
                    }
                    catch { }

                    try
                    {
                        ids.Add(Convert.ToInt32(drLoc["EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT"]));
                    }
                    catch { }

                    try
                    {
                        ids.Add(Convert.ToInt32(drLoc["EMAIL_TO_VISITOR_ON_PREBOOKING"]));
                    }
                    catch { }

                    try
                    {
                        ids.Add(Convert.ToInt32(drLoc["EMAIL_TO_VISITOR_ON_REBOOKING"]));
                    }
                    catch { }

                    try
                    {
                        ids.Add(Convert.ToInt32(drLoc["EMAIL_TO_VISITOR_ON_DELETE_BOOKING"]));
                    }
                    catch { }

                    try
                    {
                        ids.Add(Convert.ToInt32(drLoc["EMAIL_TO_VISITOR_ON_REMINDER_BOOKING"]));
                    }
                    catch { }

                    try
                    {
                        ids.Add(Convert.ToInt32(drLoc["EMAIL_TO_VISITOR_ON_REJECTED_APPLICATION"]));
                    }
                    catch { }

                    try
                    {
                        ids.Add(Convert.ToInt32(drLoc["EMAIL_TO_VISITOR_ON_APPROVED_APPLICATION"]));
                    }
                    catch { }

                    // The break stops at the first settings row that matches. The finally block
                    // still runs on the break and disposes the stream.
                    if (ids.Contains(id))
                    {
                        ret = true;
                        break;
                    }

                }
                catch (Exception) { }
                finally
                {
                    // Disposal is in finally so the stream is released whether the row matched,
                    // was skipped by an exception or simply didn't match.
                    str.Dispose();
                    str = null;
                }
            }

            return ret;

        }

    }
}
