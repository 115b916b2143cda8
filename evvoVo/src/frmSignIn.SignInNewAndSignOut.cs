/*
 * Signs visitors in and out from the sign-in form and keeps the host and access-group pickers in
 * step with the chosen host. Changing the host rebinds both access-group lookups from the host's
 * company and, when the location enables it, proposes a check-out time from that company's logout
 * minutes. SignInNew sets one visit to status 1 after optional card-number and department prompts,
 * then sends emails and SMS and calls the enabled integrations; SignInMultiple and SignOutMultiple
 * do the same for a list of ids and notify the host once per transaction. SignOut and
 * TemporarySignOut move a visit from status 1 to 2 or 7 and undo the integrations. Each path loads
 * a CurrentLocation for the visit's facility before reading any flag, and notifications run only
 * after the status update succeeded.
 */
using QUALATRA.Core;
using QUALATRA.Data;
using Functions = QUALATRA.Data.Functions;
using DevExpress.XtraEditors;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;


namespace evvoVo
{
    public partial class frmSignIn : _PrototypeForm
    {

        /// <summary>
        /// Runs on every host change: rebinds the access groups first, then may overwrite the
        /// check-out date and time fields from the host company's logout_minutes.
        /// </summary>
        private void lueHosts_EditValueChanged(Object sender, EventArgs
                                         e)
        {  // Vid byte av värd ändrar vi åtkomstnivå
            LoadAccessGroups();
            // Vid byte av värd hämtar vi checkout_tid för företaget
            int companyMinutes = 0;
            int fc = 0;
            // A missing or non-numeric location leaves fc at 0, and 0 is still passed to
            // updateValues, so the flags come from whatever updateValues loads for facility 0.
            try { fc = Convert.ToInt32(lueLocation.EditValue); } catch { }
            CurrentLocation curLoc = new CurrentLocation();
            CurrentLocationFunctions.updateValues(ref curLoc, fc);
            // The check-out time is only proposed when the location has per-company check-out
            // minutes switched on; otherwise the check-out fields are left exactly as they were.
            if(curLoc.ACTIVATE_CHECK_OUT_MINUTES_PER_COMPANY)
            {
                try
                {
                    // If the column value is null, ToString throws and the empty catch below
                    // leaves the check-out fields unchanged; a blank company_id skips the query.
                    string company_id = lueHosts.GetColumnValue("company_id").ToString();

                    if(company_id.Trim().Length > 0)
                    {
                        // No customer row returns null and keeps logout_minutes at 0; a NULL
                        // column arrives as DBNull, Convert.ToInt32 throws, and the outer catch
                        // swallows it.
                        object returnValue = Functions.ExecuteScalar("select logout_minutes from customers where id=" + company_id);
                        int logout_minutes = 0;
                        if (returnValue != null)
                        {
                            logout_minutes = Convert.ToInt32(returnValue);
                        }

                        // Zero or negative minutes leave the check-out fields untouched, so only a
                        // positive company value replaces what the user typed.
                        if(logout_minutes > 0)
                        {
                            // The visit date and the typed time are joined and parsed with the
                            // current culture; unparsable text throws into the empty catch.
                            // Example: time 08:30 plus 90 minutes gives 10:00, and 23:30 plus 60
                            // gives 00:30 with dateCheckOut moved to the next day.
                            DateTime d = DateTime.Parse(dateVisit.Text + " " + txtTime.Text);
                            d = d.AddMinutes(logout_minutes);
                            // Hour and minute are padded to two digits, so 9 and 5 become "09:05".
                            txtTimeCheckOut.EditValue = d.Hour.ToString().PadLeft(2, '0') + ":" + d.Minute.ToString().PadLeft(2, '0');
                            dateCheckOut.EditValue = d;
                        }
                    }
                }
                catch { }

            }
        }

		/// <summary>
		/// Binds both access-group lookups to the enabled visitor groups assigned to the selected
		/// host's company, preselects the first row, then lets the company's own QR and card group
		/// ids override that choice.
		/// </summary>
		private void LoadAccessGroups()
        {
            //Remove DataSource
            accessGroupsTbl = new DataTable();
            // Both lookups are unbound before any query, so if a later step throws they stay empty
            // instead of showing the previous host's groups.
            lueAccessGrupps.Properties.DataSource = null;
            lueAccessGruppsQr.Properties.DataSource = null;
            try
            {
                // Läs in båda AG från nuvarande HOST
                string host_id = "0";
                // Each column read has its own catch, so a failure keeps the "0" default for that
                // value alone.
                try
                {
                    host_id = lueHosts.GetColumnValue("id").ToString();
                }
                catch { }

                string company_id = "0";
                try
                {
                    company_id = lueHosts.GetColumnValue("company_id").ToString();
                }
                catch { }
                // When the host row carries no company, the company is looked up through the
                // host's employee record; a null result keeps "0".
                if (company_id == "0" && host_id != "0")
                {
                    object returnVal = Functions.ExecuteScalar("select customer_id from employees where id=" + host_id);
                    if (returnVal != null)
                    {
                        company_id = returnVal.ToString();
                    }
                }
                
                // Läs in QR koder för vald värd
                string query = string.Format("select id, description from visitor_groups where id in(select visitor_group_id from visitor_groups_assigned where customer_id={0}) and enabled=1", company_id);
                // The group list is filtered by company through visitor_groups_assigned and by
                // enabled=1, so disabled groups never appear in either lookup.
                accessGroupsTbl = Functions.GetDataTableV2(query);

                int ag_qr = 0;
                int ag_card = 0;
                // "0" passes this length check, so the customer defaults are still queried for id
                // 0; only an empty company_id skips them.
                if(company_id.Length > 0)
                {
                    try
                    {
                        // A missing row gives null, which Convert.ToInt32 turns into 0; a NULL
                        // column gives DBNull, which throws and is swallowed, also leaving 0.
                        ag_qr = Convert.ToInt32(Functions.ExecuteScalar("select qr_code_group_id from customers where id=" + company_id));
                    }
                    catch { }
                    try
                    {
                        ag_card = Convert.ToInt32(Functions.ExecuteScalar("select card_group_id from customers where id=" + company_id));
                    }
                    catch { }
                }

                lueAccessGrupps.Properties.DataSource = accessGroupsTbl;
                lueAccessGruppsQr.Properties.DataSource = accessGroupsTbl;
                // The first row is only a default. Example: rows with ids 4 and 7, ag_qr 7 and
                // ag_card 0 leave the card lookup on 4 and set the QR lookup to 7.
                if (accessGroupsTbl.Rows.Count > 0)
                {
                    lueAccessGrupps.EditValue = accessGroupsTbl.Rows[0]["id"];
                    lueAccessGruppsQr.EditValue = accessGroupsTbl.Rows[0]["id"];
                }

                if(ag_qr > 0)
                {
                    lueAccessGruppsQr.EditValue = ag_qr;
                }
                if (ag_card > 0)
                {
                    lueAccessGrupps.EditValue = ag_card;
                }

            }
            catch (Exception ex)
            {
                string err = ex.Message;
            }
        }

        /// <summary>
        /// Same group list as LoadAccessGroups but the company is resolved inside SQL from the
        /// employee id; there is no reset of the DataSource and no override from the customer's QR
        /// or card defaults, and an empty result leaves each EditValue as it was.
        /// </summary>
        private void LoadAccessGroupsById(string host_id)
        {
            string query = "select id, description from visitor_groups where id in(select visitor_group_id from visitor_groups_assigned" +
                              " where customer_id=(select id from customers c where c.id=(select customer_id from employees e where e.id=" + host_id + "))) and enabled=1";
            accessGroupsTbl = Functions.GetDataTableV2(query);
            lueAccessGrupps.Properties.DataSource = accessGroupsTbl;
            lueAccessGruppsQr.Properties.DataSource = accessGroupsTbl;
            if (accessGroupsTbl.Rows.Count > 0)
            {
                lueAccessGrupps.EditValue = accessGroupsTbl.Rows[0]["id"];
                lueAccessGruppsQr.EditValue = accessGroupsTbl.Rows[0]["id"];
            }
        }

        #region Functions

        /// <summary>
        /// Signs one visit in: decides whether department and card data are required, may prompt
        /// for them, sets status 1, then notifies and calls the enabled integrations; returns false
        /// when a prompt is left blank or the status update throws.
        /// </summary>
        public bool SignInNew(int id)
        {
            bool returnvalue = true;

            // The visit's own facility, not the form's location, decides which location flags
            // apply for the rest of the method.
            int facility = VisitorFunctions.GetVisitFacility(id);
            CurrentLocation curLoc = new CurrentLocation();
            CurrentLocationFunctions.updateValues(ref curLoc, facility);

            bool allowPacom = true;
            string pacomReason = "";
            //Om pacom modulen är aktiverad
            if (curLoc.PACOM_ENABLED == true)
            {
                // pacomReason collects a trace of the branches taken and is written to the log at
                // the end and on a failed status update.
                pacomReason = "PACOM:ENABLED ";
                // Kolla AG-koder
                int gID = VisitorFunctions.GetEmployeeCustomerIdByVisitRowId(id);
                string q = string.Format("select id, description from visitor_groups where id in(select visitor_group_id from visitor_groups_assigned where customer_id={0}) and enabled=1", gID);
                DataTable ag_list = new DataTable();
                try
                {
                    using (SqlConnection con = new SqlConnection(Database.connectionString))
                    {
                        con.Open();

                        try
                        {
                            var adapter = new SqlDataAdapter(new SqlCommand(q, con));

                            ag_list = new DataTable();
                            // A failed open or fill leaves ag_list empty, which keeps allowPacom
                            // true and skips the card and department checks below.
                            adapter.Fill(ag_list);
                        }
                        catch (Exception ex)
                        {
                        }
                    }
                }
                catch
                {
                }


                // Any enabled group for the host's company sets allowPacom to false, which later
                // turns on the department and card check and the CreatePacomValues call.
                if (ag_list.Rows.Count > 0)
                {
                    allowPacom = false;
                }
            }
            else
            {
                pacomReason = "PACOM:DISABLED ";
            }

            bool uppdateChanges = false;
            //Om rco modulen är aktiverad
            if (curLoc.RCO_ENABLED == true)
            {
                pacomReason += "RCO: ENABLED";
                //Kolla om det finns ett skrivit kortnummer
                string CARD = string.Empty;
                // With the RCO_ENABLED flag on, a visit without a stored card number must get one
                // before sign-in continues.
                if (!VisitorFunctions.checkIfCardNrFilled(id))
                {
                    pacomReason += "CARD: NOT EXISTS";
                    //Hämta BESÖKSKORT
                    using (frmInputBox inputBox = new frmInputBox())
                    {
                        CARD = inputBox.openInputBoxNew("Kortnummer", "Ange kortnummer:", false);
                    }

                    
                    if (CARD.Trim().Equals(""))
                    {
                        // A blank or cancelled card entry stops here with false: the status is not
                        // changed, nothing is sent and the final status log line is not written.
                        return false;
                    }
                    //Om ett kortnummer hämtats
                    else
                    {
                        //Updatera tabellen med kortnummer mm
                        string updatechanges = string.Format("update visitors set cardnr='{1}' where id = {0}", id, CARD.Replace("'", "''"));
                        // Single quotes in the card are doubled so the value stays inside the SQL
                        // literal. uppdateChanges becomes true only when this update did not
                        // throw, and the badge rule below reads it.
                        try
                        {
                            Functions.ExecuteNonQuery(updatechanges);
                            uppdateChanges = true;
                        }
                        catch
                        {
                        }

                    }
                }
                else
                {
                    pacomReason += "CARD: EXISTS";
                }
            }
            else
            {
                pacomReason += "RCO: DISABLED";
            }

            if(curLoc.KONE_ENABLED == true)
            {
                // This runs before the status update and whatever its outcome, so a person is
                // created even when sign-in later returns false.
                KoneFunctions.CreatePerson(id, facility);
            }

            if (allowPacom == false)
            {
                //Check if pacom values exists, department and cardnr. If not, open add pacom form

                string cardnr = "";
                int department = -1;

                // Reads the stored card and department into the two locals; -1 is the starting
                // value for department when none is returned.
                VisitorFunctions.GetPacomColumnValues(ref cardnr, ref department, id);

                ArrayList tmpValues = new ArrayList();
                // The department and card form only opens when the location makes the card number
                // mandatory; otherwise missing values are accepted.
                if (curLoc.CARDNUMBER_MANDATORY)
                {
                    //Om kortnummer saknas, yrka på att kortnummer samt department ska fyllas på
                    if (cardnr.Equals("") || department < 0)
                    {
                        // The form's result list carries the card at index 0 and the department at
                        // index 1; a short list or bad value falls back to "" or -1 in the
                        // catches.
                        tmpValues = frmAddPacomValues.frmOpenAddPacomValues(cardnr, department.ToString(), id);

                        try
                        {
                            cardnr = tmpValues[0].ToString().Trim();
                        }
                        catch
                        {
                            cardnr = "";
                        }
                        try
                        {
                            department = Convert.ToInt32(tmpValues[1]);
                        }
                        catch
                        {
                            department = -1;
                        }

                        
                        // A blank card or a department of 0 or -1 aborts with false before the
                        // status is changed.
                        if (cardnr.Equals("") || department == -1 || department == 0)
                        {
                            return false;
                        }

                        // The department is written to visitor_group_id together with the card
                        // number.
                        string upChanges = string.Format("update visitors set cardnr='{1}',visitor_group_id={2} where id = {0}", id, cardnr.Replace("'", "''"), department);
                        try
                        {
                            Functions.ExecuteNonQuery(upChanges);
                        }
                        catch
                        {
                        }
                    }
                }
            }

            string updateStatus = string.Format("update visitors set status=1,date_sign_in=getdate() where id = {0}", id);
            // When the client has a non-blank PLACE, the same update also stores it as the visit's
            // location, with quotes doubled.
            if (SystemVariables.Client.PLACE.Trim().Length > 0)
            {
                updateStatus = string.Format("update visitors set status=1,date_sign_in=getdate(),location='{1}' where id = {0}", id, SystemVariables.Client.PLACE.Replace("'", "''"));
            }
            try
            {
                Functions.ExecuteNonQuery(updateStatus);
            }
            catch(Exception ex)
            {
                // Only this failure writes an error log line; returnvalue false then skips every
                // notification and integration below.
                LogFunctions.addToLog(29, "UPDATE VISITORS 12: " + pacomReason + " - " + ex.Message);
                returnvalue = false;
            }

            if (returnvalue == true)
            {
                // The third argument is 0 for the host setting and 1 for the visitor setting; a
                // setting of 0 sends nothing.
                if (curLoc.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN > 0)
                {
                    EvvoVoFunctions.Email.SendEmail(id, curLoc.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN, 0, curLoc.ID);
                }

                if (curLoc.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN > 0)
                {
                    EvvoVoFunctions.Email.SendEmail(id, curLoc.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN, 1, curLoc.ID);
                }

                #region SMS
                if (curLoc.SMS_PROVIDER > 0)
                {
                    if (curLoc.SMS_TO_HOST_ON_VISITOR_CHECK_IN > 0)
                    {
                        // Any non-zero SMS_HOST_TYPE_1_CHECK_IN collapses to type 1, so only 0 and
                        // 1 reach SendSMS.
                        int type = curLoc.SMS_HOST_TYPE_1_CHECK_IN == 0 ? 0 : 1;

                        SmsFunctions.SendSMS(id, 0, curLoc.SMS_TO_HOST_ON_VISITOR_CHECK_IN, type, curLoc.ID);
                    }

                    if (curLoc.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN > 0)
                    {
                        SmsFunctions.SendSMS(id, 1, curLoc.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN, 0, curLoc.ID);
                    }
                }
                #endregion SMS

                // Skapa värden i enheterna
                if (curLoc.PACOM_ENABLED && !allowPacom)
                {
                    // Runs only when the company had enabled groups, matching the department and
                    // card check above.
                    UnisonVisitFunctions.CreatePacomValues(id, facility);
                }

                if (curLoc.RCO_ENABLED)
                {
                    EvvoVoFunctions.updateRCO(facility);
                }

                if (curLoc.CAMPTRAC_ENABLED)
                {
                    bool campTracIgnoreCheckIn = false;
                    try
                    {
                        // updateStatus is reused to hold a select that walks visit to host
                        // employee to customer to read add_ar_checkin.
                        updateStatus = string.Format("select add_ar_checkin from customers where id=(select customer_id from employees e where e.id=(select visitor_host_id from visitors v where v.id={0}))", id);
                        object returnValue = Functions.ExecuteScalar(updateStatus);
                        if (returnValue != null)
                        {
                            // A NULL column reaches Convert.ToBoolean as DBNull, throws, and
                            // leaves the flag false, so access rights are then not added.
                            campTracIgnoreCheckIn = Convert.ToBoolean(returnValue);
                        }
                    }
                    catch
                    {
                    }

                    if (campTracIgnoreCheckIn)
                    {
                        CampTrac.AddAccessRightsToAccount(id, curLoc.ID);
                    }
                }

                if(curLoc.LIME_ENABLED)
                {
                    EvvoVoFunctions.AddLimeAction(id, curLoc.ID, 20);
                }

                if (curLoc.PRINT_PRINT_BADGE_ENABLED)
                {
                    // With PRINT_DONT_PRINT_BADGE_WHEN_CARD_EXISTS set, a badge prints when the
                    // card was just written by the prompt above, or when no card number is stored;
                    // otherwise no badge is printed.
                    if (curLoc.PRINT_DONT_PRINT_BADGE_WHEN_CARD_EXISTS)
                    {
                        if (uppdateChanges)
                        {
                            EvvoVoFunctions.PrintBadge(id);
                        }
                        else
                        {
                            if (!VisitorFunctions.checkIfCardNrFilled(id))
                            {
                                EvvoVoFunctions.PrintBadge(id);
                            }
                        }
                    }
                    else
                    {
                        EvvoVoFunctions.PrintBadge(id);
                    }
                }

                if (curLoc.PRINT_PRINT_PARKING_BADGE_ENABLED)
                {
                    EvvoVoFunctions.PrintParkingBadgeV2(id);
                }
            }
            // The final log line records TRUE or FALSE with the branch trace; early returns above
            // never reach it.
            string pacomResult = "FALSE";
            if(returnvalue)
            {
                pacomResult = "TRUE";
            }
            LogFunctions.addToLog(36, "SIGN IN STATUS : " + pacomResult + " - " + pacomReason);
            return returnvalue;
        }

        /// <summary>
        /// Overwrites the visit's personal columns with a fixed mask string and stores the current
        /// user's id in user_rtbf; the row itself is kept. Returns false, with a log entry, if the
        /// update throws.
        /// </summary>
        public bool RightToBeForgotten(int id)
        {
            bool returnvalue = true;
            string forgetter = "**********";
            string updateStatus = string.Format("update visitors set visitor_name='{0}', visitor_company='{0}', telephone='{0}', mobile='{0}'"
                                                + ", email='{0}', carplate='{0}', xfield1='{0}', xfield2='{0}', xfield3='{0}', xfield4='{0}'"
                                                + ", xfield5='{0}', xfield6='{0}', xfield7='{0}', xfield8='{0}', xfield9='{0}'"
                                                + ", xfield10='{0}', user_rtbf={1} where id = {2}", forgetter, Users.CurrentUser.UserId, id);
            try
            {
                Functions.ExecuteNonQuery(updateStatus);
            }
            catch(Exception ex)
            {
                LogFunctions.addToLog(1144, "RTBF: " + ex.Message);
                returnvalue = false;
            }
            return returnvalue;
        }

        /// <summary>
        /// Signs a list of visits in with one update, then notifies per visit and calls each
        /// integration in its own pass over the rows. The host is notified once per transaction,
        /// and badges are printed only when printBadges is true.
        /// </summary>
        public static bool SignInMultiple(List<int> ids, bool printBadges)
        {
            // An empty list returns false before any query, since the id list below would
            // otherwise be empty.
            if (ids.Count == 0)
            {
                return false;
            }

            bool returnvalue = true;

            // Example: ids 5, 9 and 12 give "5,9,12" for both the update and the select.
            string query_ids = string.Join(",", ids);

            string updateStatus = "update visitors set status=1, date_sign_in=getdate() where id in(" + query_ids + ")";
            if (SystemVariables.Client.PLACE.Trim().Length > 0)
            {
                updateStatus = "update visitors set status=1, date_sign_in=getdate(), location='" + SystemVariables.Client.PLACE.Replace("'", "''") + "' where id in(" + query_ids + ")";
            }
            try
            {
                Functions.ExecuteNonQuery(updateStatus);
            }
            catch
            {
                returnvalue = false;
            }

            if(returnvalue)
            {
                List<int> facilityList = new List<int>();
                // One query returns each visit's facility, transaction, contacts and its
                // location's integration flags; ordering by transactionid puts visits of one
                // transaction next to each other, which the host de-duplication below depends on.
                string query = "select id, facility, transactionid, email, mobile, (select pa_enabled from locations l where l.id=facility) 'unison_enabled'" +
                    ", (select kone_enable from locations l where l.id=facility) 'kone_enable'" +
                    ", (select lime_enabled from locations l where l.id=facility) 'lime_enabled', cardnr, carplate from visitors where id in (" + query_ids + ") order by transactionid";
                DataTable dt = new DataTable();
                using (SqlConnection con = new SqlConnection(Database.connectionString))
                {
                    con.Open();

                    // A fill error leaves dt empty, and the next check then returns false although
                    // the status update above has already run.
                    try
                    {
                        var adapter = new SqlDataAdapter(new SqlCommand(query, con));

                        dt = new DataTable();
                        adapter.Fill(dt);
                    }
                    catch (Exception ex)
                    {
                    }
                }

                string lastTrans = "";
                if(dt.Rows.Count == 0)
                {
                    return false;
                }

                int lastFacility = 0;
                CurrentLocation curLoc = new CurrentLocation();
                foreach (DataRow drow in dt.Rows)
                {
                    int facility = 0;
                    try { facility = Convert.ToInt32(drow["facility"]); } catch { }
                    int visit_id = Convert.ToInt32(drow["id"]);
                    string transactionid = "";
                    try { transactionid = drow["transactionid"].ToString().Trim(); } catch { }
                    string email = drow["email"].ToString().Trim();
                    string mobile = drow["mobile"].ToString().Trim();
                    // The location is reloaded only when the facility changes from the previous
                    // row; rows are sorted by transaction, not facility, so mixed facilities
                    // reload more often. Facility 0 reloads on every row.
                    if(lastFacility == 0 || lastFacility != facility)
                    {
                        lastFacility = facility;
                        CurrentLocationFunctions.updateValues(ref curLoc, lastFacility);
                    }

                    // Host notices go once per run of equal transactionid. Example: rows A, A, B
                    // send host email for the first A and for B. Rows with an empty transactionid
                    // each send one, because lastTrans stays empty.
                    if(lastTrans.Equals("") || lastTrans != transactionid)
                    {
                        if (curLoc.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN > 0)
                        {
                            EvvoVoFunctions.Email.SendEmail(visit_id, curLoc.EMAIL_TO_HOST_ON_VISITOR_CHECK_IN, 0, curLoc.ID);
                        }
                    }

                    // Unlike SignInNew, visitor messages here also need a non-blank email, or a
                    // non-blank mobile for SMS.
                    if (curLoc.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN > 0 && email.Length > 0)
                    {
                        EvvoVoFunctions.Email.SendEmail(visit_id, curLoc.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN, 1, curLoc.ID);
                    }

                    #region SMS
                    if (curLoc.SMS_PROVIDER > 0)
                    {
                        if (lastTrans.Equals("") || lastTrans != transactionid)
                        {
                            if (curLoc.SMS_TO_HOST_ON_VISITOR_CHECK_IN > 0)
                            {
                                int type = curLoc.SMS_HOST_TYPE_1_CHECK_IN == 0 ? 0 : 1;

                                SmsFunctions.SendSMS(visit_id, 0, curLoc.SMS_TO_HOST_ON_VISITOR_CHECK_IN, type, curLoc.ID);
                            }
                        }

                        if (curLoc.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN > 0 && mobile.Length > 0)
                        {
                            SmsFunctions.SendSMS(visit_id, 1, curLoc.SMS_TO_VISITOR_ON_VISITOR_CHECK_IN, 0, curLoc.ID);
                        }
                    }
                    #endregion SMS

                    lastTrans = transactionid;

                    // Skapa värden i enheterna
                    if (curLoc.RCO_ENABLED && !facilityList.Contains(facility))
                    {
                        // Collects each RCO-enabled facility once, so updateRCO below runs once
                        // per facility instead of once per visit.
                        facilityList.Add(facility);
                    }
                }

                // This pass and the next read the integration flags from the query's per-row
                // columns rather than from curLoc, so each visit uses its own location's settings.
                foreach (DataRow drow in dt.Rows)
                {
                    int id = 0;
                    try { id = Convert.ToInt32(drow["id"]); } catch { }

                    int facility = 0;
                    try { facility = Convert.ToInt32(drow["facility"]); } catch { }

                    int unison_enabled = 0;
                    try { unison_enabled = Convert.ToInt32(drow["unison_enabled"]); } catch { }
                    //PACOM Create values for Visit in an separate forloop
                    if (unison_enabled == 1)
                    {
                        UnisonVisitFunctions.CreatePacomValuesEnterprise(id, facility);
                    }
                }

                foreach (DataRow drow in dt.Rows)
                {
                    int id = 0;
                    try { id = Convert.ToInt32(drow["id"]); } catch { }

                    int facility = 0;
                    try { facility = Convert.ToInt32(drow["facility"]); } catch { }

                    int kone_enable = 0;
                    try { kone_enable = Convert.ToInt32(drow["kone_enable"]); } catch { }

                    if (kone_enable == 1)
                    {
                        KoneFunctions.CreatePerson(id, facility);
                    }
                }

                // Runs after all status and integration work, once for each facility gathered in
                // the first loop.
                for (int i = 0; i<facilityList.Count; i++)
                {
                    EvvoVoFunctions.updateRCO(facilityList[i]);
                }

                foreach (DataRow drow in dt.Rows)
                {
                    int id = 0;
                    try { id = Convert.ToInt32(drow["id"]); } catch { }

                    int facility = 0;
                    try { facility = Convert.ToInt32(drow["facility"]); } catch { }

                    int lime_enabled = 0;
                    try { lime_enabled = Convert.ToInt32(drow["lime_enabled"]); } catch { }

                    if (lime_enabled == 1)
                    {
                        // Action code 21 is passed here, where SignInNew passes 20, and the
                        // facility id goes in the second argument.
                        EvvoVoFunctions.AddLimeAction(id, facility, 21);
                    }
                }

                // Badge printing keeps its own location cache, curLoc2, reloaded when the facility
                // changes, exactly as in the first loop.
                if (printBadges)
                {
                    int lastLocation = 0;
                    CurrentLocation curLoc2 = new CurrentLocation();
                    foreach (DataRow drow in dt.Rows)
                    {
                        int facility = 0;
                        try { facility = Convert.ToInt32(drow["facility"]); } catch { }
                        int visit_id = Convert.ToInt32(drow["id"]);

                        if (lastLocation == 0 || lastLocation != facility)
                        {
                            lastLocation = facility;
                            CurrentLocationFunctions.updateValues(ref curLoc2, lastLocation);
                        }

                        if (curLoc2.PRINT_PRINT_BADGE_ENABLED)
                        {
                            if (curLoc2.PRINT_DONT_PRINT_BADGE_WHEN_CARD_EXISTS)
                            {
                                // The card number comes from the query run after the update, so a
                                // badge is skipped for any visit that already has a card stored.
                                if (drow["cardnr"].ToString().Trim().Equals(""))
                                {
                                    EvvoVoFunctions.PrintBadge(visit_id);
                                }
                            }
                            else
                            {
                                EvvoVoFunctions.PrintBadge(visit_id);
                            }
                        }

                        if (curLoc2.PRINT_PRINT_PARKING_BADGE_ENABLED)
                        {
                            // Parking badges print only for visits with a non-blank car plate, a
                            // check SignInNew does not make.
                            if(drow["carplate"].ToString().Trim().Length > 0)
                            {
                                EvvoVoFunctions.PrintParkingBadgeV2(visit_id);
                            }
                        }
                    }
                }
            }
            return returnvalue;
        }

        /// <summary>
        /// Sets one visit to status 2 with a sign-out time, then sends check-out notices and
        /// removes it from the enabled integrations; returns false only if the update throws.
        /// </summary>
        public static bool SignOut(int id)
        {
            bool returnvalue = true;
            // The status=1 condition limits the change to signed-in visits; the steps below do not
            // check how many rows changed, so they run even when none did.
            string updateStatus = string.Format("update visitors set status={1},date_sign_out=getdate() where id ={0} and status=1", id, 2);
            try
            {
                Functions.ExecuteNonQuery(updateStatus);
            }
            catch
            {
                returnvalue = false;
            }

            if (returnvalue == true)
            {
                int facility = VisitorFunctions.GetVisitFacility(id);
                CurrentLocation curLoc = new CurrentLocation();
                CurrentLocationFunctions.updateValues(ref curLoc, facility);

                if (curLoc.EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT > 0)
                {
                    EvvoVoFunctions.Email.SendEmail(id, curLoc.EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT, 0, curLoc.ID);
                }

                if (curLoc.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT > 0)
                {
                    EvvoVoFunctions.Email.SendEmail(id, curLoc.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT, 1, curLoc.ID);
                }

                if (curLoc.SMS_PROVIDER > 0)
                {
                    if (curLoc.SMS_TO_HOST_ON_VISITOR_CHECK_OUT > 0)
                    {
                        // Any non-zero SMS_HOST_TYPE_2_CHECK_OUT collapses to type 1.
                        int type = curLoc.SMS_HOST_TYPE_2_CHECK_OUT == 0 ? 0 : 1;

                        SmsFunctions.SendSMS(id, 0, curLoc.SMS_TO_HOST_ON_VISITOR_CHECK_OUT, type, curLoc.ID);
                    }

                    if (curLoc.SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT > 0)
                    {
                        SmsFunctions.SendSMS(id, 1, curLoc.SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT, 0, curLoc.ID);
                    }
                }

                if (curLoc.RCO_ENABLED)
                {
                    EvvoVoFunctions.updateRCO(facility);
                }

                if(curLoc.KONE_ENABLED)
                {
                    KoneFunctions.DeletePerson(id, facility);
                }

                if (curLoc.PACOM_ENABLED)
                {
                    UnisonVisitFunctions.RemovePacomValues(id, facility);
                }

                if(curLoc.WIFI_CISCO_ENABLED && curLoc.WIFI_CISCO_DELETE_ON_CHECKOUT)
                {
                    // Queues a row in cisco_commands with handled 0 and action 3. This call sits
                    // outside any try, so an exception from it reaches the caller.
                    updateStatus = string.Format("insert into cisco_commands (visit_id,handled,facility,date_created,action) values ({0},0,{1},getdate(),3)", id, facility);
                    Functions.ExecuteNonQuery(updateStatus);
                }

                if(curLoc.WIFI_UNIFI_ENABLED && curLoc.WIFI_UNIFI_DELETE_ON_CHECKOUT)
                {
                    EvvoVoFunctions.WiFi.DeleteUnifiWifi(id, facility);
                }

            }
            return returnvalue;
        }

        /// <summary>
        /// Same as SignOut but sets status 7 and only undoes RCO and PACOM data; KONE persons and
        /// WiFi entries are left in place. Check-out email and SMS settings are reused.
        /// </summary>
        public static bool TemporarySignOut(int id)
        {
            bool returnvalue = true;
            string updateStatus = string.Format("update visitors set status={1},date_sign_out=getdate() where id ={0} and status=1", id, 7);
            try
            {
                Functions.ExecuteNonQuery(updateStatus);
            }
            catch
            {
                returnvalue = false;
            }

            if (returnvalue == true)
            {
                int facility = VisitorFunctions.GetVisitFacility(id);
                CurrentLocation curLoc = new CurrentLocation();
                CurrentLocationFunctions.updateValues(ref curLoc, facility);

                if (curLoc.EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT > 0)
                {
                    EvvoVoFunctions.Email.SendEmail(id, curLoc.EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT, 0, curLoc.ID);
                }

                if (curLoc.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT > 0)
                {
                    EvvoVoFunctions.Email.SendEmail(id, curLoc.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT, 1, curLoc.ID);
                }

                if (curLoc.SMS_PROVIDER > 0)
                {
                    if (curLoc.SMS_TO_HOST_ON_VISITOR_CHECK_OUT > 0)
                    {
                        int type = curLoc.SMS_HOST_TYPE_2_CHECK_OUT == 0 ? 0 : 1;

                        SmsFunctions.SendSMS(id, 0, curLoc.SMS_TO_HOST_ON_VISITOR_CHECK_OUT, type, curLoc.ID);
                    }

                    if (curLoc.SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT > 0)
                    {
                        SmsFunctions.SendSMS(id, 1, curLoc.SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT, 0, curLoc.ID);
                    }
                }

                if (curLoc.RCO_ENABLED)
                {
                    EvvoVoFunctions.updateRCO(facility);
                }

                if (curLoc.PACOM_ENABLED)
                {
                    UnisonVisitFunctions.RemovePacomValues(id, facility);
                }
            }
            return returnvalue;
        }

        /// <summary>
        /// Signs a list of visits out with one update, then sends check-out notices per visit with
        /// host notices once per transaction, and removes integration data per row. It has no
        /// empty-list guard.
        /// </summary>
        public static bool SignOutMultiple(List<int> ids)
        {

            bool returnvalue = true;

            string query_ids = string.Join(",", ids);

            // Only rows at status 1 change, but the select below reads every listed id, so notices
            // and removals also cover visits that were not signed in.
            string updateStatus = "update visitors set status=2, date_sign_out=getdate() where id in(" + query_ids + ") and status=1";
            try
            {
                Functions.ExecuteNonQueryV2(updateStatus);
            }
            catch
            {
                returnvalue = false;
            }

            if(returnvalue)
            {
                List<int> facilityList = new List<int>();
                updateStatus = string.Format("select id, facility, transactionid, email, mobile, camptrac_id from visitors where id in ({0}) order by transactionid", query_ids);
                DataTable dt = Functions.GetDataTableV2(updateStatus);
                string lastTrans = "";
                foreach (DataRow drow in dt.Rows)
                {
                    int facility = 0;
                    try { facility = Convert.ToInt32(drow["facility"]); } catch { }
                    int visit_id = Convert.ToInt32(drow["id"]);
                    string transactionid = "";
                    try { transactionid = drow["transactionid"].ToString().Trim(); } catch { }
                    string email = drow["email"].ToString().Trim();
                    string mobile = drow["mobile"].ToString().Trim();
                    // A new CurrentLocation is loaded for every row, with no cache by facility as
                    // in SignInMultiple.
                    CurrentLocation curLoc = new CurrentLocation();
                    CurrentLocationFunctions.updateValues(ref curLoc, facility);
                    // Host notices follow the same once-per-transactionid rule as SignInMultiple;
                    // the sort by transactionid keeps a transaction's visits together.
                    if (lastTrans.Equals("") || lastTrans != transactionid)
                    {
                        if (curLoc.EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT > 0)
                        {
                            EvvoVoFunctions.Email.SendEmail(visit_id, curLoc.EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT, 0, curLoc.ID);
                        }
                    }
                    if (curLoc.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT > 0 && email.Length > 0)
                    {
                        EvvoVoFunctions.Email.SendEmail(visit_id, curLoc.EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT, 1, curLoc.ID);
                    }

                    #region SMS
                    if (curLoc.SMS_PROVIDER > 0)
                    {
                        if (lastTrans.Equals("") || lastTrans != transactionid)
                        {
                            if (curLoc.SMS_TO_HOST_ON_VISITOR_CHECK_OUT > 0)
                            {
                                int type = curLoc.SMS_HOST_TYPE_2_CHECK_OUT == 0 ? 0 : 1;

                                SmsFunctions.SendSMS(visit_id, 0, curLoc.SMS_TO_HOST_ON_VISITOR_CHECK_OUT, type, curLoc.ID);
                            }
                        }

                        if (curLoc.SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT > 0 && mobile.Length > 0)
                        {
                            SmsFunctions.SendSMS(visit_id, 1, curLoc.SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT, 0, curLoc.ID);
                        }
                    }
                    #endregion SMS

                    lastTrans = transactionid;

                    // Skapa värden i enheterna
                    if (curLoc.RCO_ENABLED && !facilityList.Contains(facility))
                    {
                        // Distinct RCO-enabled facilities are gathered here and refreshed once
                        // each after the removal loops.
                        facilityList.Add(facility);
                    }
                }

                // The second query reads each location's integration flags per visit, so removals
                // follow each visit's own location rather than the last curLoc.
                dt = Functions.GetDataTableV2("select id, facility, (select pa_enabled from locations l where l.id=facility) 'unison_enabled'" +
                    ", (select kone_enable from locations l where l.id=facility) 'kone_enable'" + 
                    " from visitors where id in (" + query_ids + ") order by transactionid");
                for (int j = 0; j < dt.Rows.Count; j++)
                {
                    DataRow drow = dt.Rows[j];
                    int id = 0;
                    try { id = Convert.ToInt32(drow["id"]); } catch { }

                    int facility = 0;
                    try { facility = Convert.ToInt32(drow["facility"]); } catch { }

                    int unison_enabled = 0;
                    try { unison_enabled = Convert.ToInt32(drow["unison_enabled"]); } catch { }

                    if(unison_enabled == 1)
                    {
                        UnisonVisitFunctions.RemovePacomValues(id, facility);
                    }
                }

                foreach (DataRow drow in dt.Rows)
                {
                    int id = 0;
                    try { id = Convert.ToInt32(drow["id"]); } catch { }

                    int facility = 0;
                    try { facility = Convert.ToInt32(drow["facility"]); } catch { }

                    int kone_enable = 0;
                    try { kone_enable = Convert.ToInt32(drow["kone_enable"]); } catch { }

                    if (kone_enable == 1)
                    {
                        KoneFunctions.DeletePerson(id, facility);
                    }
                }

                // RCO refresh runs last, after PACOM and KONE removals, once per collected
                // facility.
                for (int i = 0; i < facilityList.Count; i++)
                {
                    EvvoVoFunctions.updateRCO(facilityList[i]);
                }
            }
            return returnvalue;
        }
#endregion Functions

#region Validation   
        /// <summary>
        /// Collects the label of every missing required field into one message and shows a single
        /// error box; returns false if anything is missing.
        /// </summary>
        private bool AllowApprove()
        {
            bool returnvalue = true;
            string missing = "";
            if (txtVisitorName.Text.Trim().Equals(""))
            {
                missing += ("\n" + Resources.GetString("lblVisitorName"));
            }
            // With HOST_FREE_TEXT the typed host in the combo is checked; otherwise a value must
            // be selected in the host lookup.
            if (SystemVariables.Location.HOST_FREE_TEXT)
            {
                if (comboEmployees.Text.ToString().Trim().Equals(""))
                {
                    missing += ("\n" + Resources.GetString("lblHost"));
                }
            }
            else
            {
                if (lueHosts.EditValue == null || lueHosts.EditValue.ToString().Trim().Equals(""))
                {
                    missing += ("\n" + Resources.GetString("lblHost"));
                }
            }

            // Card number is only checked when the card field is shown and mandatory; with
            // CARDNUMBER_MANDATORY_ONLY_CHECKIN it is required only while STATUS is 1.
            if(SystemVariables.Location.VISITOR_SCREEN_HIDE_CARD_NR == false)
            {
                if (SystemVariables.Location.CARDNUMBER_MANDATORY)
                {
                    if (SystemVariables.Location.CARDNUMBER_MANDATORY_ONLY_CHECKIN)
                    {
                        if (STATUS == 1 && txtCardNr.Text.Trim().Equals(""))
                        {
                            missing += ("\n" + Resources.GetString("lblCardNr"));
                        }
                    }
                    else
                    {
                        if (txtCardNr.Text.Trim().Equals(""))
                        {
                            missing += ("\n" + Resources.GetString("lblCardNr"));
                        }
                    }
                }
            }
            


            if (missing.Length > 0)
            {
                returnvalue = false;
                string label = Resources.GetString("msgFieldsToFill").ToString();
                string caption = Resources.GetString("msgError").ToString();

                XtraMessageBox.Show(string.Format("{0}: {1}\n", label, missing), caption, MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            return returnvalue;
        }
        #endregion Validation
        #region Load
        /// <summary>
        /// Binds the host lookup to active employees linked to the facility through
        /// employee_locations, sorted by name. The host column joins trimmed name and surname with
        /// a space, so name "A" and a NULL surname give "A ". The id and company_id columns are the
        /// ones read by lueHosts_EditValueChanged and LoadAccessGroups.
        /// </summary>
        private void LoadFacilityHosts(int facility)
        {
            string sql = "select id, rtrim(isnull(name,'')) + ' '+rtrim(isnull(surname,'')) as 'host', customer_id 'company_id'" +
                ", (select fullname from customers c where c.id=customer_id) 'company', department from employees ";
            sql += string.Format("where active=1 and id in (select employee from employee_locations where location={0}) order by host", facility);

            DataTable dt = Functions.GetDataTableV2(sql);
            lueHosts.Properties.DataSource = dt;
        }
        #endregion Load
    }
}
