/*
 * Serves a page where a visitor, identified by an encrypted pvid query value, answers a two-choice
 * question. On first load it decrypts pvid to a visitor id and facility, fills labels in the
 * facility's language and shows the visitor's name. On submit it decrypts the hidden copy of pvid
 * again and saves the answer. hid and hidln carry pvid and the language id across the postback;
 * ShowMessage and the success notice read hidln. Save writes under DB.dbLock inside a transaction
 * on DB's shared connection.
 */
using AjaxControlToolkit;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Data;
using System.Data.SqlClient;
using WebEvacuate;
using Newtonsoft.Json;
using System.Web.UI.WebControls.WebParts;

namespace WebEvacuate.visitor
{
    public partial class visitor : System.Web.UI.Page
    {
        /// <summary>
        /// Fallback texts that ShowMessage uses when the message number matches none of its cases.
        /// </summary>
        string alertTitleWarning = "Varning";
        string alertMessageWarning = "Ogiltiga parametrar!";

        /// <summary>
        /// Passed as an int to ShowMessage to choose between the danger callout and the success
        /// callout.
        /// </summary>
        private enum AlertTypes
        {
            DANGER = 1,
            SUCCESS = 2
        }

        /// <summary>
        /// Codes passed through the ref errorMsg arguments of LoadVisit and Save on their way to
        /// ShowMessage.
        /// </summary>
        private enum PageMessages
        {
            SOMETHING_WENT_WRONG = 1,
            MISSING_PARAMETERS = 2,
            NO_VISIT_FOUND = 3,
            ANSWER_SENDED_SUCCESSFULLY = 4
        }

        //Visitor error
        private void ShowMessage(int message, int alertType)
        {
            // Built-in texts. Each is replaced by the matching languages column when the row for
            // hidln's id has a non-blank value. If hidln is not an integer, no query is made.
            string msg1 = "Oj, något gick fel!";
            string msg2 = "Varning";
            string msg3 = "Information";
            string msg4 = "Parametrar saknas!";
            string msg5 = "Inget besök hittades!";
            string msg6 = "Svar skickat!";
            int languageId;
            if (int.TryParse(hidln.Value, out languageId))
            {
                // hidln is set by LoadLocationLanguages on first load and kept in the page, so on
                // a postback it still names the language.
                DataTable dt = DB.getDataTable("select alarm_message_sww,alarm_title_warning,alarm_title_info,alarm_message_mp,alarm_message_nvf,alarm_message_success from languages where id=" + languageId);
                if (dt.Rows.Count > 0)
                {
                    DataRow dr = dt.Rows[0];
                    string alarm_title_sww = dr["alarm_message_sww"].ToString().Trim();
                    if (alarm_title_sww.Length > 0)
                        msg1 = alarm_title_sww;

                    string alarm_title_warning = dr["alarm_title_warning"].ToString().Trim();
                    if (alarm_title_warning.Length > 0)
                        msg2 = alarm_title_warning;

                    string alarm_title_info = dr["alarm_title_info"].ToString().Trim();
                    if (alarm_title_info.Length > 0)
                        msg3 = alarm_title_info;

                    string alarm_message_mp = dr["alarm_message_mp"].ToString().Trim();
                    if (alarm_message_mp.Length > 0)
                        msg4 = alarm_message_mp;

                    string alarm_message_nvf = dr["alarm_message_nvf"].ToString().Trim();
                    if (alarm_message_nvf.Length > 0)
                        msg5 = alarm_message_nvf;

                    string alarm_message_success = dr["alarm_message_success"].ToString().Trim();
                    if (alarm_message_success.Length > 0)
                        msg6 = alarm_message_success;
                }
            }

            // The three failure messages get the warning title and the success message gets the
            // info title. Any other number leaves the field defaults in place.
            switch (message)
            {
                case (int)PageMessages.SOMETHING_WENT_WRONG:
                    alertTitleWarning = msg2;
                    alertMessageWarning = msg1;
                    break;
                case (int)PageMessages.MISSING_PARAMETERS:
                    alertTitleWarning = msg2;
                    alertMessageWarning = msg4;
                    break;
                case (int)PageMessages.NO_VISIT_FOUND:
                    alertTitleWarning = msg2;
                    alertMessageWarning = msg5;
                    break;
                case (int)PageMessages.ANSWER_SENDED_SUCCESSFULLY:
                    alertTitleWarning = msg3;
                    alertMessageWarning = msg6;
                    break;
            }
            // Both alert types hide the visit form and write the callout HTML into pageError.
            switch (alertType)
            {
                case (int)AlertTypes.DANGER:
                    visitInfo.Attributes.Add("style", "display: none;");
                    pageError.InnerHtml = "<div class='callout callout-danger'><h4><i class='icon fa fa-warning'></i> &nbsp;&nbsp; " + alertTitleWarning + "</h4><p>" + alertMessageWarning + "</p></div>";
                    break;
                case (int)AlertTypes.SUCCESS:
                    visitInfo.Attributes.Add("style", "display: none;");
                    pageError.InnerHtml = "<div class='callout callout-success'><h4><i class='icon fa fa-info-circle'></i> &nbsp;&nbsp; " + alertTitleWarning + "</h4><p>" + alertMessageWarning + "</p></div>";
                    break;
            }
            // Removing the display style makes pageError visible even when alertType matches
            // neither case.
            pageError.Style.Remove("display");
        }

        /// <summary>
        /// Matches the visitor only when status is 1 and the facility agrees. On a match it fills
        /// the name and time labels and leaves errorMsg at -1. On no match it returns false with
        /// NO_VISIT_FOUND. Query errors from DB2 are not caught here.
        /// </summary>
        public bool LoadVisit(int id, int facility, ref int errorMsg)
        {
            bool result = true;
            errorMsg = -1;

            var sql = string.Format("select id,visitor_name from visitors where id={0} and facility={1} and status=1", id, facility);

            DB2 DB2 = new DB2();
            DataTable dt = DB2.GetDataTable(sql);

            if (dt.Rows.Count > 0)
            {
                var row = dt.Rows[0];

                DateTime dat = DateTime.Now;
                // Builds the server's local time as year-month-day hour:minute. For example, month
                // 3, day 5, hour 9 and minute 7 become 03, 05, 09 and 07.
                lblTime.Text = dat.Year + "-" + dat.Month.ToString().PadLeft(2, '0') + "-" + dat.Day.ToString().PadLeft(2, '0') + " " + dat.Hour.ToString().PadLeft(2, '0') + ":" + dat.Minute.ToString().PadLeft(2, '0');
                lblName.Text = row["visitor_name"].ToString().Trim();
            }
            else
            {
                result = false;
                errorMsg = (int)PageMessages.NO_VISIT_FOUND;
            }

            return result;
        }

        protected void Page_Load(object sender, EventArgs e)
        {
            // Runs only on the first request; postbacks keep the hidden values set then. hid is
            // cleared so it holds pvid only after a visit loads.
            if (IsPostBack == true) { return; }
            hid.Value = "";

            string pvid = "";

            try
            {
                // A missing pvid makes ToString throw on null. The catch leaves pvid empty, which
                // leads to the MISSING_PARAMETERS message.
                pvid = HttpContext.Current.Request["pvid"].ToString().Trim();
            }
            catch { }

            if (pvid.Length > 0)
            {
                //For special encoding chars fix
                try
                {
                    // Re-reads pvid from the raw URL. Substring(5) skips five characters, which
                    // match 'pvid=' only when pvid is the first parameter. The remainder is parsed
                    // as a key-less entry, and ToString returns it URL-encoded; UrlDecode below
                    // decodes it again. Any failure, such as a query shorter than five characters,
                    // keeps the Request value.
                    string CurrentHtmlURL = HttpContext.Current.Request.RawUrl;
                    var index = CurrentHtmlURL.IndexOf('?');
                    string queryString = string.Empty;
                    if (index >= 0)
                    {
                        queryString = index < CurrentHtmlURL.Length - 1
                                          ? CurrentHtmlURL.Substring(index + 1)
                                          : string.Empty;
                    }

                    var qColl = System.Web.HttpUtility.ParseQueryString(queryString);
                    var qPvid = qColl["pvid"];

                    var parameter = System.Web.HttpUtility.ParseQueryString(queryString.Substring(5));

                    pvid = parameter.ToString().TrimStart('='); // Mono writes a key-less value as "=value"
                }
                catch { }

                // A value containing any of the special characters stops here with the generic
                // error, before decryption or any query.
                if (Functions.ContainsSpecialChars(pvid) == true)
                {
                    ShowMessage((int)PageMessages.SOMETHING_WENT_WRONG, (int)AlertTypes.DANGER);
                    return;
                }

                int id = 0;
                int facility = 0;
                pvid = HttpUtility.UrlDecode(pvid);
                // If decryption or parsing fails, id and facility are 0, and the lookups below run
                // with those zeros.
                DecryptParam(pvid, ref id, ref facility);

                // Must run before any ShowMessage call below, so that hidln holds the language id
                // the messages are looked up by.
                LoadLocationLanguages(facility);

                //UPDATE STATUS - START
                int updSta = 0;
                try
                {
                    // Any failure, or a missing locations row, leaves updSta at 0.
                    string sqlUpd = string.Format("select isnull(alarm_update_status,0) from locations where id={0}", facility);
                    var objUpd = DB.ExecuteScalar(sqlUpd);
                    updSta = Convert.ToInt32(objUpd);
                }
                catch { }

                // Set to 7 when the location's alarm_update_status is 1, otherwise 2, the same
                // status values Save writes.
                hidupdsta.Value = "2";
                if (updSta == 1)
                    hidupdsta.Value = "7";
                //UPDATE STATUS - END

                int errorMsg = (int)PageMessages.SOMETHING_WENT_WRONG;
                var loaded = LoadVisit(id, facility, ref errorMsg);
                if (loaded == false)
                {
                    ShowMessage(errorMsg, (int)AlertTypes.DANGER);
                    return;
                }

                // Stored only after a successful load. btnSubmit_Click derives id and facility
                // from this value alone.
                hid.Value = pvid;
                return;
            }

            ShowMessage((int)PageMessages.MISSING_PARAMETERS, (int)AlertTypes.DANGER);
        }

        /// <summary>
        /// Finds the language through the location's alarm_web_language, treated as 0 when null,
        /// and writes its texts into the labels and the button. With no matching row, the labels
        /// keep their markup values and hidln stays empty, so ShowMessage uses its built-in texts.
        /// </summary>
        public void LoadLocationLanguages(int location)
        {
            DB2 DB2 = new DB2();

            hidln.Value = "";

            //Based on Location get language.
            string sqlln = string.Format("select alarm_name,alarm_time,alarm_title,alarm_amp,alarm_yes,alarm_no,alarm_nbo,alarm_yes2,alarm_sa,id from languages where id=(select isnull(alarm_web_language,0) from locations where id={0})", location);
            DataTable dtln = DB2.GetDataTable(sqlln);
            if (dtln.Rows.Count > 0)
            {
                var row = dtln.Rows[0];

                lbllanName.Text = row["alarm_name"].ToString().Trim();
                lbllanTime.Text = row["alarm_time"].ToString().Trim();
                lblCaption.Text = row["alarm_title"].ToString().Trim();
                lblQuestion.Text = row["alarm_amp"].ToString().Trim();
                // The Label renders the prefix as HTML, which puts a non-breaking space between
                // the radio button and its text.
                radioTextYes.Text = "&nbsp;" + row["alarm_yes"].ToString().Trim();
                radioTextNo.Text = "&nbsp;" + row["alarm_no"].ToString().Trim();
                lblQuestion2.Text = row["alarm_nbo"].ToString().Trim();
                lblcheck.Text = "&nbsp;" + row["alarm_yes2"].ToString().Trim();
                btnSubmit.Text = row["alarm_sa"].ToString().Trim();

                hidln.Value = row["id"].ToString();
            }
        }

        /// <summary>
        /// Expects the decrypted text as id, dash, facility; for example, '42-7' gives id 42 and
        /// facility 7. Every failure is swallowed. A failed decryption leaves curPvid empty, so
        /// Convert throws and both values stay 0. A text of '42' sets only the id, because
        /// arrPvid[1] then throws.
        /// </summary>
        private void DecryptParam(string pvid, ref int currentId, ref int currentFacility)
        {
            currentId = 0;
            currentFacility = 0;
            if (pvid.Length > 0)
            {
                try
                {
                    var se = new StringEncryption();
                    string curPvid = "";
                    try
                    { curPvid = se.Decrypt(pvid); }
                    catch
                    {
                    }
                    var dct = curPvid;
                    var arrPvid = dct.Split('-');
                    currentId = Convert.ToInt32(arrPvid[0]);
                    currentFacility = Convert.ToInt32(arrPvid[1]);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Rebuilds id and facility from hid. A zero in either, as when the first load failed and
        /// hid stayed empty, ends with the generic error.
        /// </summary>
        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            string hidval = hid.Value.ToString();

            int id = 0;
            int facility = 0;

            DecryptParam(hidval, ref id, ref facility);

            if (id == 0 || facility == 0)
            {
                ShowMessage((int)PageMessages.SOMETHING_WENT_WRONG, (int)AlertTypes.DANGER);
                return;
            }

            // Default success text. It is replaced by the language's alarm_message_success when
            // hidln parses and that value is not blank; lookup errors are ignored.
            string msgs = "Svar skickat!";
            int errorMsg = (int)PageMessages.SOMETHING_WENT_WRONG;
            if (Save(id, facility, ref errorMsg) == true)
            {
                int languageId;
                if (int.TryParse(hidln.Value, out languageId))
                {
                    string ms = "";
                    object obj = null;
                    try
                    {
                        obj = DB.ExecuteScalar("select alarm_message_success from languages where id=" + languageId);
                    }
                    catch { }
                    if (obj != null)
                    {
                        ms = obj.ToString().Trim();

                        if (ms.Length > 0)
                            msgs = ms;
                    }
                }

                // Queues a client-side ShowNotifySuccess call in addition to the success callout
                // that ShowMessage renders.
                ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "mykey", "ShowNotifySuccess('" + msgs + "');", true);
                ShowMessage((int)PageMessages.ANSWER_SENDED_SUCCESSFULLY, (int)AlertTypes.SUCCESS);
            }
            else
                ShowMessage(errorMsg, (int)AlertTypes.DANGER);
        }

        /// <summary>
        /// Records the answer on the matching active visitor row in one transaction. It returns
        /// true only after the commit. On false, errorMsg holds NO_VISIT_FOUND or
        /// SOMETHING_WENT_WRONG.
        /// </summary>
        public bool Save(int id, int facility, ref int errorMsg)
        {
            bool result = false;
            errorMsg = -1;

            string clientInfo = string.Empty;
            // Collecting browser details is best effort; on failure the column gets an empty
            // string.
            try
            {
                System.Web.HttpRequest browser = System.Web.HttpContext.Current.Request;

                ClientInfo cd = new ClientInfo
                {
                    Client_IP = browser.UserHostAddress,
                    Browser_Name = browser.Browser.Browser,
                    Device_Type = browser.Browser.IsMobileDevice ? "Mobile" : "Desktop/Laptop"
                };

                clientInfo = JsonConvert.SerializeObject(cd);
            }
            catch { }

            // Answer 1 always allows the status change. Answer 2 allows it only when checkOutside
            // is ticked. With neither radio checked, answer is 0 and the status stays.
            int answer = 0;

            bool allowStatus = false;

            if (radio1.Checked)
            {
                answer = 1;
                allowStatus = true;
            }
            else if (radio2.Checked)
            {
                answer = 2;
                if (checkOutside.Checked)
                    allowStatus = true;
            }

            // The new status is 7 when the location's alarm_update_status is 1, and 2 otherwise,
            // including on any lookup failure.
            int updSta = 2;
            try
            {
                string sqlUpd = string.Format("select isnull(alarm_update_status,0) from locations where id={0}", facility);
                var objUpd = DB.ExecuteScalar(sqlUpd);
                if (Convert.ToInt32(objUpd) == 1)
                    updSta = 7;
            }
            catch { }

            // Holding dbLock keeps DB's other methods off the shared connection, command and
            // transaction while this transaction is open.
            lock (DB.dbLock)
            try
            {
                DataSet ds = new DataSet();
                SqlDataAdapter da = new SqlDataAdapter();
                SqlCommandBuilder cmdbuilder = new SqlCommandBuilder();

                try
                {
                    DB.myConn.Open();
                    // Set on DB so the command built below joins it. It is cleared in the finally
                    // because DB methods attach it to every command they build.
                    DB.transaction = DB.myConn.BeginTransaction();

                    var sql = string.Format("select * from visitors where id={0} and facility={1} and status=1", id, facility);
                    DB.myCommand = new SqlCommand(sql, DB.myConn, DB.transaction);
                    da = new SqlDataAdapter(DB.myCommand);
                    // The builder attached to the adapter generates the UPDATE that da.Update
                    // runs, based on the select * schema. That schema needs a primary key or
                    // unique column.
                    var updateBuilder = new SqlCommandBuilder(da);

                    da.Fill(ds, "visitors");

                    DataRow dr = null;
                    if (ds.Tables[0].Rows.Count > 0)
                    {
                        dr = ds.Tables[0].Rows[0];
                        dr["date_edited"] = DateTime.Now;
                        dr["alarm_date_replied"] = DateTime.Now;
                        dr["alarm_answer"] = answer;
                        dr["alarm_secure"] = checkOutside.Checked;

                        dr["alarm_client_details"] = clientInfo;

                        if (allowStatus == true)
                            dr["status"] = updSta;

                        // The changed row is written through the transaction and then committed.
                        // When no row matches, the transaction is neither committed nor rolled
                        // back here, and it ends when the outer finally closes the connection.
                        da.Update(ds.Tables[0]);

                        DB.transaction.Commit();

                        result = true;
                    }
                    else
                    {
                        result = false;
                        errorMsg = (int)PageMessages.NO_VISIT_FOUND;
                    }
                }
                catch (Exception)
                {
                    // Rollback failures are ignored so that the error code still reaches the
                    // caller.
                    try { DB.transaction.Rollback(); } catch { }
                    result = false;
                    errorMsg = (int)PageMessages.SOMETHING_WENT_WRONG;
                }
                finally
                {
                    DB.transaction = null;
                    da.Dispose();
                    DB.myCommand.Dispose();
                    cmdbuilder.Dispose();

                    da = null;
                    DB.myCommand = null;
                    cmdbuilder = null;
                }
            }
            catch (Exception)
            {
                result = false;
                errorMsg = (int)PageMessages.SOMETHING_WENT_WRONG;
            }
            finally
            {
                // Closes the shared connection whether or not the inner blocks succeeded.
                DB.myConn.Close();
            }

            return result;
        }
    }
}
