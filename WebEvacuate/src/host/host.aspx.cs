/*
 * Lists the visitors registered under one host for one evacuation alarm at one facility, with
 * their contact details and evacuation answer, and lets the host mark a visitor with answer 1.
 * Page_Load reads an encrypted pvid query value and decrypts it into a host id, a facility id and
 * an alarm id. It then loads the location's host-page language texts and the update status, and
 * binds the visitors through LoadVisitors, which also fills the host name and current time. The
 * hidden fields carry the language id, answer texts, success text and checkout status into
 * postbacks. Each failure path ends in ShowMessage, which hides the visitor panel and shows a
 * callout.
 */
using System;
using System.Data;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Xml.Linq;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.Specialized;

namespace WebEvacuate.host
{
    public partial class host : System.Web.UI.Page
    {
        /// <summary>
        /// Codes passed as plain ints to ShowMessage, which maps each one to a title and a message;
        /// LoadVisitors returns NO_VISIT_FOUND through its ref parameter.
        /// </summary>
        enum PageMessages
        {
            SOMETHING_WENT_WRONG = 1,
            MISSING_PARAMETERS = 2,
            NO_VISIT_FOUND = 3,

            ANSWER_SENDED_SUCCESSFULLY = 4
        }

        /// <summary>
        /// Selects the callout style in ShowMessage; both values also hide visitInfo.
        /// </summary>
        enum AlertTypes
        {
            DANGER = 1,
            SUCCESS = 2
        }

        /// <summary>
        /// Set by ShowMessage's switch; the initial texts survive only for a code outside
        /// PageMessages.
        /// </summary>
        private string alertTitleWarning = "Varning";

        private string alertMessageWarning = "Ogiltiga parametrar!";

        /// <summary>
        /// Loading happens only on the first request; the checkout postback works from the bound
        /// items and the hidden fields filled here.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            
            if (!IsPostBack)
            {
                // Cleared first so hid holds a pvid only after visitors loaded successfully.
                hid.Value = "";

                string pvid = "";
                // An absent parameter makes ToString throw on null; the catch leaves pvid empty,
                // which leads to MISSING_PARAMETERS.
                try { pvid = HttpContext.Current.Request["pvid"].ToString().Trim(); } catch { }

                if (pvid.Length > 0)
                {
                    //We have pvid param, parse request url
                    try
                    {
                        // The query part is everything after the first '?', or empty when there is
                        // no '?' or it ends the URL.
                        string url = HttpContext.Current.Request.RawUrl;
                        int index = url.IndexOf('?');

                        string queryString = string.Empty;
                        if (index >= 0)
                        {
                            queryString = (index < url.Length - 1) ?
                                url.Substring(index + 1) :
                                string.Empty;
                        }

                        NameValueCollection qscoll = HttpUtility.ParseQueryString(queryString);

                        string match = qscoll["pvid"];

                        // Skips five characters, the length of "pvid=", so when pvid is the first
                        // parameter its raw value is parsed again without its key. A query shorter
                        // than five characters throws, and the Request value is kept.
                        NameValueCollection nv2 = HttpUtility.ParseQueryString(queryString.Substring(5));

                        // This result replaces the value read from Request; if any step above
                        // throws, the Request value is kept.
                        pvid = nv2.ToString().TrimStart('='); // Mono writes a key-less value as "=value"
                    }
                    catch { }

                    // Checked before URL-decoding. At this point hidln has not been filled in this
                    // request, so the error usually shows built-in texts.
                    if (Functions.ContainsSpecialChars(pvid))
                    {
                ShowMessage((int)PageMessages.SOMETHING_WENT_WRONG, (int)AlertTypes.DANGER, "");
                return;
            }

                    int currentId = 0; int currentFacility = 0; int currentAlarmId = 0;

                    // DecryptParam leaves the ids at 0 when decryption or parsing fails, and the
                    // queries below then run with those zeros.
                    pvid = HttpUtility.UrlDecode(pvid);
                    DecryptParam(pvid, ref currentId, ref currentFacility, ref currentAlarmId);

                    // Diagnostic text appended to the error shown when LoadVisitors fails. For
                    // example, host 5, facility 12 and alarm 345 give "CID:5, CFAC:12,
                    // CAL:345<br>LanguagesOK".
                    string errorMessage = string.Format("CID:{0}, CFAC:{1}, CAL:{2}", currentId, currentFacility, currentAlarmId);

                    // Must precede LoadVisitors, which reads the answer texts, and ShowMessage,
                    // which reads hidln.
                    LoadLocationLanguages(currentFacility);

                    errorMessage += "<br>LanguagesOK";

                    int updateStatus = 0;
                    try
                    {
                        // isnull maps NULL to 0, a missing row gives null, which converts to 0,
                        // and a failing query is swallowed, so updateStatus defaults to 0.
                        string query = string.Format("select isnull(alarm_update_status,0) from locations where id={0}", currentFacility);
                        object res = DB.ExecuteScalar(query);

                        updateStatus = Convert.ToInt32(res);
                    }
                    catch { }

                    
                    // Status written by a later checkout: 7 when alarm_update_status is 1,
                    // otherwise 2. Both render green.
                    hidupdsta.Value = "2";
                    if (updateStatus == 1)
                    {
                        hidupdsta.Value = "7";
                    }

                    //Load visits
                    int errorMsg = -1;
                    // On false, errorMsg holds NO_VISIT_FOUND and the diagnostic text is shown
                    // with it.
                    bool isOk = LoadVisitors(currentId, currentFacility, currentAlarmId, ref errorMsg);
                    if (!isOk)
                    {
                        ShowMessage(errorMsg, (int)AlertTypes.DANGER, errorMessage);
                        return;
                    }

                    // Set only after a successful load.
                    hid.Value = pvid;
                }
                else
                    ShowMessage((int)PageMessages.MISSING_PARAMETERS, (int)AlertTypes.DANGER, "");
            }
        }
        

        /// <summary>
        /// Fills the caption, the name and time captions, the column headers and the hidden text
        /// fields from the location's language row, using the alarm_host_* columns.
        /// </summary>
        public void LoadLocationLanguages(int location)
        {
            // Cleared first so that, without a matching language row, callers fall back to their
            // built-in texts.
            hidln.Value = "";
            hidamp.Value = "";
            hidnbo.Value = "";
            hidsa.Value = "";
            hidupd.Value = "";

            // The language id comes from locations.alarm_web_language, with NULL mapped to 0; only
            // the first row is read.
            string query = "select alarm_host_title,alarm_host_name,alarm_host_time,alarm_host_col_visitor,alarm_host_col_info,alarm_host_amp,alarm_host_nbo,alarm_host_sa,id,alarm_message_updated " +
                            string.Format("from languages where id=(select isnull(alarm_web_language,0) from locations where id={0})", location);

            DB2 db = new DB2();
            
            DataTable dt = db.GetDataTable(query);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];

                lblCaption.Text = dr["alarm_host_title"].ToString().Trim();
                lbllanName.Text = dr["alarm_host_name"].ToString().Trim();
                lbllanTime.Text = dr["alarm_host_time"].ToString().Trim();
                colHeaderVisitor.Text = dr["alarm_host_col_visitor"].ToString().Trim();
                colInfo.Text = dr["alarm_host_col_info"].ToString().Trim();

                hidamp.Value = dr["alarm_host_amp"].ToString().Trim();
                hidnbo.Value = dr["alarm_host_nbo"].ToString().Trim();
                hidsa.Value = dr["alarm_host_sa"].ToString().Trim();

                // hidln holds the language row id that ShowMessage looks up; hidupd holds the
                // checkout notification text.
                hidln.Value = dr["id"].ToString();
                hidupd.Value = dr["alarm_message_updated"].ToString().Trim();
            }
        }

        /// <summary>
        /// Binds the visitors whose host id, facility and evacuation alarm all match. It returns
        /// false with NO_VISIT_FOUND when none do, leaving the repeater, name and time unset.
        /// </summary>
        public bool LoadVisitors(int id, int facility, int evacuate_id, ref int errorMsg)
        {
            bool result = true;

            errorMsg = -1;

            // Adds a visitor_host_id filter to the facility and evacuation_visits conditions.
            string query = string.Format("select id,visitor_name,visitor_host,status,email,mobile,alarm_date_replied,alarm_answer,alarm_secure from visitors where visitor_host_id={0} and facility={1} ", id, facility) +
                           string.Format("and id in (select visit_id from evacuation_visits where evacuation_id={0}) ", evacuate_id);

            DB2 db = new DB2();

            DataTable dtVisitors = db.GetDataTable(query);

            List<VisitorModel> models = new List<VisitorModel>();

            if (dtVisitors.Rows.Count > 0)
            {
                DateTime dtt = DateTime.Now;
                // Shows the current server time as year-month-day hour:minute, with every part
                // after the year zero-padded to two digits; hour 9 and minute 5 give "09:05".
                lblTime.Text = string.Format("{0}-{1}-{2} {3}:{4}",
                                            dtt.Year,
                                            dtt.Month.ToString().PadLeft(2, '0'),
                                            dtt.Day.ToString().PadLeft(2, '0'),
                                            dtt.Hour.ToString().PadLeft(2, '0'),
                                            dtt.Minute.ToString().PadLeft(2, '0'));

                // The host name is taken from the first returned row only.
                DataRow drVis = dtVisitors.Rows[0];
                lblName.Text = drVis["visitor_host"].ToString().Trim();

                //default translations
                string aIao = "Ja, vid uppsamlingsplaten";
                string aInIats = "Nej, inte vid uppsamlingsplatsen";
                string aIsaMen = " <b>MEN</b> utanför och säker";

                if (hidamp.Value.Length > 0)
                {
                    aIao = hidamp.Value;
                }

                if (hidnbo.Value.Length > 0)
                {
                    aInIats = hidnbo.Value;
                }

                if (hidsa.Value.Length > 0)
                {
                    aIsaMen = hidsa.Value;
                }


                foreach (DataRow dr in dtVisitors.Rows)
                {

                    // status has no fallback. The fields below fall back on a failed conversion,
                    // such as a DBNull: answer to 0, secure to false, reply date to the current
                    // time.
                    int st = Convert.ToInt32(dr["status"]);
                    int aa = 0;
                    try
                    {
                        aa = Convert.ToInt32(dr["alarm_answer"]);
                    }
                    catch { }

                    bool isSecure = false;
                    try
                    {
                        isSecure = Convert.ToBoolean(dr["alarm_secure"]);
                    }
                    catch { }

                    DateTime adtr = DateTime.Now;

                    try
                    {
                        adtr = Convert.ToDateTime(dr["alarm_date_replied"]);
                    }
                    catch { }

                    // Encoded before the emptiness checks. Mobile "070" and email "a@b" give "070,
                    // a@b", and either one alone appears without a comma.
                    string momi =  HttpUtility.HtmlEncode(dr["mobile"].ToString().Trim());
                    string dmia = HttpUtility.HtmlEncode(dr["email"].ToString().Trim());

                    string ExtraInfo = "";

                    if (momi.Length > 0)
                    {
                        ExtraInfo = momi;
                    }

                    if (dmia.Length > 0)
                    {
                        if (ExtraInfo.Length > 0)
                        {
                            ExtraInfo = ExtraInfo + ", " + dmia;
                        }
                        else
                        {
                            ExtraInfo = dmia;
                        }
                        
                    }


                    // Answer 1 appends a green line with the first answer text. Answer 2 appends a
                    // red line with the second text, plus the safe text when alarm_secure is set.
                    // Other answers add nothing. The texts are inserted as markup.
                    if (aa == 1)
                    {
                        ExtraInfo = ExtraInfo + "<br/><span style='font-size:11;color:#0a7e3b;'>" + aIao + "</span>";
                    }
                    else if (aa == 2)
                    {
                        if (isSecure)
                            ExtraInfo = ExtraInfo + "<br/><span style='font-size:11;color:#de3838;'>" + aInIats + " " + aIsaMen + "</span>";
                        else
                            ExtraInfo = ExtraInfo + "<br/><span style='font-size:11;color:#de3838;'>" + aInIats + "</span>";
                    }

                    // The later checks overwrite the earlier ones, so Css ends as the bare name
                    // that ReloadColors compares. Status 2 or 7 gives "green"; status 1 with
                    // answer 2 gives "nomp"; otherwise "".
                    string css = "";

                    if (st == 2 || st == 7)
                    {
                        css = "class='green'";
                    }
                    else if (st == 1 && aa == 2)
                    {
                        css = "class='nomp'";
                    }



                    if (st == 2 || st == 7)
                    {
                        css = "green";
                    }
                    else if (st == 1 && aa == 2)
                    {
                        css = "nomp";
                    }

                    // Email and Mobile stay as raw column text; only Info carries the encoded,
                    // assembled HTML.
                    models.Add(new VisitorModel()
                    {
                        ID = dr["id"].ToString(),
                        Name = dr["visitor_name"].ToString(),
                        Email = dr["email"].ToString(),
                        Mobile = dr["mobile"].ToString(),

                        Status = st,

                        Alarm_Answer = aa,
                        Alarm_Secure = isSecure,
                        Date_Replied = adtr,

                        Info = ExtraInfo,

                        Css = css
                    });
                }

                // ReloadColors walks the items created by DataBind, so it must run after it.
                _Visitors.DataSource = models;
                _Visitors.DataBind();

                ReloadColors();
                
            }
            else
            {
                result = false;
                errorMsg = (int)PageMessages.NO_VISIT_FOUND;
            }

            return result;
        }

        /// <summary>
        /// Expects the decrypted text as "host-facility-alarm": "5-12-345" gives host 5, facility
        /// 12 and alarm 345.
        /// </summary>
        private void DecryptParam(string pvid, ref int currentId, ref int currentFacility, ref int currentAlarmId)
        {
            currentId = 0;
            currentFacility = 0;
            currentAlarmId = 0;
            if (pvid.Length > 0)
            {
                try
                {
                    StringEncryption s = new StringEncryption();
                    string decrypted = "";
                    // A failed decryption leaves "", so the first conversion throws and all three
                    // ids stay 0. A text like "5-12" fills host and facility, then fails on index
                    // 2 and leaves the alarm at 0.
                    try { decrypted = s.Decrypt(pvid); } catch { }

                    string strId = decrypted;

                    string[] idArray = strId.Split('-');

                    currentId = Convert.ToInt32(idArray[0]);
                    currentFacility = Convert.ToInt32(idArray[1]);
                    currentAlarmId = Convert.ToInt32(idArray[2]);
                }
                catch { }
            }
        }

        /// <summary>
        /// Builds the pageError callout from a message code, an alert style and extra text placed
        /// below the message.
        /// </summary>
        private void ShowMessage(int message, int alertType, string messageText)
        {
            
            string defST = "Oj, något gick fel!";
            string defSTtl = "Varning";
            string defSTtli = "Information";

            string defSTss = "Parametrar saknas!";
            string defSTnv = "Inget besök hittades!";
            string defSTan = "Svar skickat!";

            // Localized texts load only when hidln is set; each non-empty column overrides its
            // built-in default.
            if (hidln.Value.Length > 0)
            {
                string query = "select alarm_message_sww,alarm_title_warning,alarm_title_info," +
                                "alarm_message_mp,alarm_message_nvf,alarm_message_success from languages where id=" + hidln.Value;

                DB2 db = new DB2();
                DataTable dtr = db.GetDataTable(query);

                if (dtr.Rows.Count > 0)
                {
                    DataRow drn = dtr.Rows[0];

                    string sww = drn["alarm_message_sww"].ToString().Trim();
                    if (sww.Length > 0)
                    {
                        defST = sww;
                    }

                    string tlw = drn["alarm_title_warning"].ToString().Trim();
                    if (tlw.Length > 0)
                    {
                        defSTtl = tlw;
                    }

                    string tli = drn["alarm_title_info"].ToString().Trim();
                    if (tli.Length > 0)
                    {
                        defSTtli = tli;
                    }

                    string mp = drn["alarm_message_mp"].ToString().Trim();
                    if (mp.Length > 0)
                    {
                        defSTss = mp;
                    }

                    string nof = drn["alarm_message_nvf"].ToString().Trim();
                    if (nof.Length > 0)
                    {
                        defSTnv = nof;
                    }

                    string asa = drn["alarm_message_success"].ToString().Trim();
                    if (asa.Length > 0)
                    {
                        defSTan = asa;
                    }
                    
                }
            }

            // A code outside PageMessages leaves the title and message fields unchanged.
            switch (message)
            {
                //Something went wrong
                case (int)PageMessages.SOMETHING_WENT_WRONG:
                    alertTitleWarning = defSTtl;
                    alertMessageWarning = defST;
                    break;

                //Missing params
                case (int)PageMessages.MISSING_PARAMETERS:
                    alertTitleWarning = defSTtl;
                    alertMessageWarning = defSTss;
                    break;

                //No visit found
                case (int)PageMessages.NO_VISIT_FOUND:
                    alertTitleWarning = defSTtl;
                    alertMessageWarning = defSTnv;
                    break;

                case (int)PageMessages.ANSWER_SENDED_SUCCESSFULLY:
                    alertTitleWarning = defSTtli;
                    alertMessageWarning = defSTan;
                    break;
            }

            // The <br> is appended even when messageText is empty.
            alertMessageWarning = alertMessageWarning + "<br>" + messageText;

            //Set designated values for page elements
            switch (alertType)
            {
                // Both styles hide visitInfo. Another alertType leaves pageError's content as it
                // was, though the display rule is still removed.
                case (int)AlertTypes.DANGER:
                    visitInfo.Attributes.Add("style", "display: none;");
                    pageError.InnerHtml = "<div class='callout callout-danger'><h4><i class='icon fa fa-warning'></i> &nbsp;&nbsp; " + alertTitleWarning + "</h4><p>" + alertMessageWarning + "</p></div>";
                    break;

                case (int)AlertTypes.SUCCESS:
                    visitInfo.Attributes.Add("style", "display: none;");
                    pageError.InnerHtml = "<div class='callout callout-success'><h4><i class='icon fa fa-info-circle'></i> &nbsp;&nbsp; "  + alertTitleWarning + "</h4><p>" + alertMessageWarning + "</p></div>";
                    break;

            }

            // Removes the inline display rule from pageError so the callout is no longer hidden by
            // it.
            pageError.Style.Remove("display");
        }

        /// <summary>
        /// After a checkout, makes the matching row reflect answer 1. It sets the green class and
        /// rebuilds Info from the lblMobile and lblEmail labels plus the first answer text,
        /// dropping any previous answer line.
        /// </summary>
        private void ReloadRowColor(string visitId)
        {
            string aIao = "Ja, vid uppsamlingsplaten";
            
            // Checked on the trimmed value but used untrimmed.
            if (hidamp.Value.Trim().Length > 0)
            {
                aIao = hidamp.Value;
            }
            
            foreach (RepeaterItem item in _Visitors.Items)
            {
                // Every row whose txtVisitId text equals the id is updated.
                var thisVisitId = (item.FindControl("txtVisitId") as Label).Text;
                if (thisVisitId.Equals(visitId))
                {
                    var eor = item.FindControl("rowTr") as HtmlTableRow;
                    eor.Attributes.Add("class", "green");

                    string ExtraInfo = "";

                    var momi = item.FindControl("lblMobile") as Label;
                    var dmia = item.FindControl("lblEmail") as Label;

                    if (momi.Text.Length > 0)
                    {
                        ExtraInfo = HttpUtility.HtmlEncode(momi.Text);
                    }

                    if (dmia.Text.Length > 0)
                    {
                        if (ExtraInfo.Length > 0)
                        {
                            ExtraInfo = ExtraInfo + ", " + HttpUtility.HtmlEncode(dmia.Text);
                        }
                        else
                        {
                            ExtraInfo = HttpUtility.HtmlEncode(dmia.Text);
                        }

                    }

                    var lInf = item.FindControl("lblInfo") as Label;
                    lInf.Text = ExtraInfo + "<br/><span style='font-size:11;color:#0a7e3b;'>" + aIao + "</span>";
                }
            }
        }

        /// <summary>
        /// Applies each item's lblCss value as the rowTr class, but only for "green" or "nomp".
        /// </summary>
        private void ReloadColors()
        {
            foreach (RepeaterItem item in _Visitors.Items)
            {
                var thiscss = (item.FindControl("lblCss") as Label).Text;
                if (thiscss.Equals("green"))
                {
                    var eor = item.FindControl("rowTr") as HtmlTableRow;
                    eor.Attributes.Add("class", "green");
                }
                else if (thiscss.Equals("nomp"))
                {
                    var eor = item.FindControl("rowTr") as HtmlTableRow;
                    eor.Attributes.Add("class", "nomp");
                }
            }
        }

        /// <summary>
        /// Checkout postback. The success text and the status come from hidupd and hidupdsta,
        /// filled during the first load, with built-in fallbacks; other command names do nothing.
        /// </summary>
        protected void _Visitors_ItemCommand(object source, RepeaterCommandEventArgs e)
        {
            RepeaterItem item = e.Item;

            Label idLb = (Label)item.FindControl("txtVisitId");

            string defSTas = "Besökare uppdaterad!";

            if (hidupd.Value.Length > 0)
            {
                defSTas = hidupd.Value;
            }

            // Falls back to status 2 when the hidden field is empty.
            string st = "2";
            if (hidupdsta.Value.Length > 0)
            {
                st = hidupdsta.Value;
            }


            if (e.CommandName == "checkout")
            {
                List<VisitorModel> models = new List<VisitorModel>();

                string vid = idLb.Text;

                // The clicked item always matches its own id; processing stops at the first match
                // because of the return.
                foreach (RepeaterItem item2 in _Visitors.Items)
                {

                    var thisVisitId = (item2.FindControl("txtVisitId") as Label).Text;

                    if (thisVisitId.Equals(vid))
                    {
                        try
                        {
                            int stValue, vidValue;
                            // A non-integer status or id skips the update, yet the row is redrawn
                            // and the success notice still appears.
                            if (int.TryParse(st, out stValue) && int.TryParse(vid, out vidValue))
                            {
                                // Writes the chosen status and answer 1, and stamps date_edited
                                // and alarm_date_replied with the database server's time.
                                string expr = "update visitors set status=" + stValue + ", date_edited=getdate(),alarm_answer=1,alarm_date_replied=getdate() where id=" + vidValue;
                                DB.ExecuteScalar(expr);
                            }
                        }
                        catch
                        {
                            // On a database error the generic error callout replaces the list, and
                            // the row is left as it was.
                            ShowMessage((int)PageMessages.SOMETHING_WENT_WRONG, (int)AlertTypes.DANGER, "");
                            return;
                        }
                        
                        
                        
                        ReloadRowColor(vid);
                        // Sends the client call ShowNotifySuccess with the text in single quotes;
                        // ScriptManager delivers it on partial postbacks as well.
                        ScriptManager.RegisterClientScriptBlock(this, this.GetType(), "mykey", "ShowNotifySuccess('" + defSTas + "');", true);
                        return;
                    }
                }


            }


        }


    }
}
