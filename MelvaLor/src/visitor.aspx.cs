/*
 * Lets a visitor fill in or correct the details of a pending visit through a form reached with a
 * pvid token, then stores those details once. On the first request Page_Load decrypts the token
 * into a visit id and a location id. It then sets up the form from the location's settings and
 * label texts, fills it from the visit row and keeps the token in the hidden field hid. Any failed
 * step hides visitInfo and shows a warning in pageError instead. On submit, btnSubmit_Click
 * decrypts hid again and re-checks the location, and Save writes the posted values into the same
 * visit row inside a transaction. Save also marks the row web_saved, so later loads and saves
 * refuse it.
 */
using System;
using System.Collections.Specialized;
using System.Data;
using System.Security.Cryptography;
using System.Web;
using System.Web.UI.WebControls;
using AjaxControlToolkit;
using System.Web.UI;
using System.Data.SqlClient;
using Newtonsoft.Json;
using StringEncryption = WebEvacuate.StringEncryption;

namespace MelvaLor
{
    public partial class visitor : System.Web.UI.Page
    {
        /// <summary>
        /// Warning texts shared by every rejected request; only LoadVisit and Save failures replace
        /// the message with their own errorMsg.
        /// </summary>
        string alertTitleWarning = "Warning";
        string alertMessageWarning = "Invalid parameters!";

        /// <summary>
        /// Shown by btnSubmit_Click after Save returns true.
        /// </summary>
        string alertTitle = "Success";
        string alertMessage = "Thank you for completing your info. ";

        /// <summary>
        /// HTML that LoadLocationSettings fetches for the configured GDPR and NDA terms. Each stays
        /// empty when the location asks for no terms or the lookup fails.
        /// </summary>
        public string POPUP_GDPR = "";
        public string POPUP_NDA = "";

        /// <summary>
        /// Builds the form on the first request only. Every exit before the end leaves hid empty,
        /// so a later submit from that page decrypts to ids 0 and is refused.
        /// </summary>
        protected void Page_Load(object sender, EventArgs e)
        {
            // On a postback the controls hold the values the visitor posted, and running the load
            // again would overwrite them with the stored row before btnSubmit_Click reads them.
            if (IsPostBack) return;

            // Cleared first so a request that stops early never carries a token or terms id into
            // the form.
            hid.Value = "";
            ag.Value = "";
            an.Value = "";

            string StrPvid = "";
            // When the parameter is missing the indexer yields null and ToString throws; the catch
            // leaves StrPvid empty, so the next check rejects the request.
            try { StrPvid = HttpContext.Current.Request["pvid"].ToString().Trim(); } catch { }

            if (StrPvid.Equals(""))
            {
                visitInfo.Attributes.Add("style", @"display: none;");
                pageError.InnerHtml = "<div class='callout callout-danger'><h4><i class='icon fa fa-warning'></i> &nbsp;&nbsp; " + alertTitleWarning + "</h4><p>" + alertMessageWarning + "</p></div>";
                pageError.Style.Remove("display");
                return;
            }

            #region Check Param
            // Re-reads pvid from the raw, still encoded URL. If any step below throws, StrPvid
            // keeps the value already read from Request["pvid"].
            try
            {
                string actualUrl = HttpContext.Current.Request.RawUrl;
                int queryStartIndex = actualUrl.IndexOf('?');

                string queryString = string.Empty;
                if (queryStartIndex >= 0)
                {
                    // A URL ending in '?' gives an empty query string instead of a substring past
                    // the end. For "/visitor.aspx?pvid=ab", queryStartIndex is 13 and queryString
                    // becomes "pvid=ab".
                    queryString = queryStartIndex < actualUrl.Length - 1
                        ? actualUrl.Substring(queryStartIndex + 1) : string.Empty;
                }

                NameValueCollection par = HttpUtility.ParseQueryString(queryString);
                string cid = par["pvid"];

                // Skips five characters, the length of "pvid=", so this relies on pvid being the
                // first parameter. For "pvid=ab" the parsed collection holds the key-less value
                // "ab". An empty query string makes Substring throw, and the catch absorbs it.
                // ToString then writes the collection back as URL-encoded text, which the
                // UrlDecode call further down decodes.
                NameValueCollection q = HttpUtility.ParseQueryString(queryString.Substring(5));
                StrPvid = q.ToString().TrimStart('='); // Mono writes a key-less value as "=value"
            }
            catch { }
            // Runs on the text as taken from the URL, before decoding; a failing check shows the
            // generic warning.
            if (Functions.ContainsSpecialChars(StrPvid))
            {
                visitInfo.Attributes.Add("style", @"display: none;");
                pageError.InnerHtml = "<div class='callout callout-danger' ><h4><i class='icon fa fa-warning'></i> &nbsp;&nbsp; " + alertTitleWarning + "</h4><p>" + alertMessageWarning + "</p></div>";
                pageError.Style.Remove("display");
                return;
            }

            int currentId = 0;
            int currentFacility = 0;
            #endregion

            // Turns the encoded text back into the token that DecryptParam expects.
            StrPvid = HttpUtility.UrlDecode(StrPvid);
            // Both ids come back as 0 when the token cannot be decrypted or split. They are not
            // rejected here; the location check that follows rejects them.
            DecryptParam(StrPvid, ref currentId, ref currentFacility);

            bool isEnabled = false;
            // Must run before the form is filled: it hides disabled fields, sets the hidden ag and
            // an values and pre-checks the terms that are not required. isEnabled stays false
            // unless a locations row with this id exists and its enable_additional_web converts to
            // true.
            LoadLocationSettings(currentFacility, ref isEnabled);
            // Runs even when the location turns out to be disabled; the labels are then hidden
            // together with visitInfo.
            LoadLocationLanguages(currentFacility);
            if (!isEnabled)
            {
                visitInfo.Attributes.Add("style", @"display: none;");
                pageError.InnerHtml = "<div class='callout callout-danger' ><h4><i class='icon fa fa-warning'></i> &nbsp;&nbsp; " + alertTitleWarning + "</h4><p>" + alertMessageWarning + "</p></div>";
                pageError.Style.Remove("display");
                return;
            }

            string errorMsg = "";
            // A visit that is missing, expired, not in status 0 or already saved returns false.
            // Its reason in errorMsg is shown instead of the generic message.
            bool isOk = LoadVisit(currentId, currentFacility, ref errorMsg);
            if (!isOk)
            {
                visitInfo.Attributes.Add("style", @"display: none;");
                pageError.InnerHtml = "<div class='callout callout-danger' ><h4><i class='icon fa fa-warning'></i> &nbsp;&nbsp; " + alertTitleWarning + "</h4><p>" + errorMsg + "</p></div>";
                pageError.Style.Remove("display");
                return;
            }

            // Stored only after every check has passed. btnSubmit_Click decrypts this value again
            // to get the ids, instead of reading them from other controls.
            hid.Value = StrPvid;
        }

        /// <summary>
        /// Turns the token into two integers by splitting the decrypted text on '-': "42-7" gives
        /// visit 42 and location 7, and "42-7-9" ignores the 9. An id not yet assigned when a step
        /// fails stays 0: "42" gives 42 and 0. A failed decryption gives 0 and 0, because
        /// converting an empty string throws.
        /// </summary>
        private void DecryptParam(string pvid, ref int currentId, ref int currentFacility)
        {
            // Reset first, so values passed in by ref never survive a failed decryption.
            currentId = 0;
            currentFacility = 0;
            if (pvid.Length > 0)
            {
                try
                {
                    StringEncryption s = new StringEncryption();
                    string decrypted = "";
                    // A decryption error is swallowed here, so the conversion below fails on the
                    // empty string instead.
                    try { decrypted = s.Decrypt(pvid); } catch { }
                    string[] param = decrypted.Split('-');
                    currentId = Convert.ToInt32(param[0]);
                    currentFacility = Convert.ToInt32(param[1]);
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Copies the field captions of the location's default language into the labels, using the
        /// first matching row. With no row, every label keeps the text from the markup.
        /// </summary>
        public void LoadLocationLanguages(int location)
        {
            string lmt = string.Format(@"select * from languages where facility={0} and default_lang=1"
                            , location);
            DataTable dtLocation = DB.getDataTable(lmt);
            if (dtLocation.Rows.Count > 0)
            {
                DataRow dr = dtLocation.Rows[0];

                // The column numbers do not follow the label order: field4 is the car plate
                // caption, field9 the mobile one and field10 the email one.
                lblName.Text = dr["field1"].ToString().Trim();
                lblCompany.Text = dr["field2"].ToString().Trim();
                lblCarplate.Text = dr["field4"].ToString().Trim();
                lblMobile.Text = dr["field9"].ToString().Trim();
                lblEmail.Text = dr["field10"].ToString().Trim();

                lblWifi.Text = dr["wifi_check"].ToString().Trim();

                lblExtra1.Text = dr["xfield1"].ToString().Trim();
                lblExtra2.Text = dr["xfield2"].ToString().Trim();
                lblExtra3.Text = dr["xfield3"].ToString().Trim();
                lblExtra4.Text = dr["xfield4"].ToString().Trim();
                lblExtra5.Text = dr["xfield5"].ToString().Trim();
                lblExtra6.Text = dr["xfield6"].ToString().Trim();
                lblExtra7.Text = dr["xfield7"].ToString().Trim();
                lblExtra8.Text = dr["xfield8"].ToString().Trim();
                lblExtra9.Text = dr["xfield9"].ToString().Trim();
                lblExtra10.Text = dr["xfield10"].ToString().Trim();

                lblcheck1.Text = dr["cfield1"].ToString().Trim();
                lblcheck2.Text = dr["cfield2"].ToString().Trim();
                lblcheck3.Text = dr["cfield3"].ToString().Trim();
                lblcheck4.Text = dr["cfield4"].ToString().Trim();
                lblcheck5.Text = dr["cfield5"].ToString().Trim();
                lblcheck6.Text = dr["cfield6"].ToString().Trim();
                lblcheck7.Text = dr["cfield7"].ToString().Trim();
                lblcheck8.Text = dr["cfield8"].ToString().Trim();
                lblcheck9.Text = dr["cfield9"].ToString().Trim();
                lblcheck10.Text = dr["cfield10"].ToString().Trim();
                lblcheck11.Text = dr["cfield11"].ToString().Trim();
                lblcheck12.Text = dr["cfield12"].ToString().Trim();
                lblcheck13.Text = dr["cfield13"].ToString().Trim();
                lblcheck14.Text = dr["cfield14"].ToString().Trim();
                lblcheck15.Text = dr["cfield15"].ToString().Trim();

                // Caption and button text are not trimmed, and they replace the markup text even
                // when the column is null and so yields an empty string.
                lblCaption.Text = dr["additional_web_title"].ToString();
                btnSubmit.Text = dr["additional_web_btn_ok"].ToString();

                string gdpr = dr["additional_web_accept_gdpr"].ToString().Trim();
                string nda = dr["additional_web_accept_nda"].ToString().Trim();
                // An empty terms caption keeps the label text from the markup.
                if (gdpr.Length > 0)
                    lblAcceptGDPR.Text = gdpr;
                if (nda.Length > 0)
                    lblAcceptNDA.Text = nda;
            }
        }

        /// <summary>
        /// Applies the location's settings to the form: the enable flag, the NDA and GDPR terms,
        /// and which fields are shown or marked mandatory. With no locations row nothing on the
        /// form changes and isEnabled stays false.
        /// </summary>
        public void LoadLocationSettings(int location, ref bool isEnabled)
        {
            isEnabled = false;
            string lmt = string.Format(@"select id,additional_fields,enable_additional_web,web_nda,web_gdpr from locations where id={0}"
                            , location);
            DataTable dtLocation = DB.getDataTable(lmt);
            if (dtLocation.Rows.Count > 0)
            {
                DataRow drLocation = dtLocation.Rows[0];
                try
                {
                    // A null or unconvertible flag leaves isEnabled false.
                    isEnabled = Convert.ToBoolean(drLocation["enable_additional_web"]);
                }
                catch { }

                // Load Nda / Gdpr
                int dbNda = 0;
                // A null or non-numeric terms id throws on conversion, is caught and counts as 0,
                // which means no acceptance is asked.
                int dbGdpr = 0;
                try
                {
                    dbNda = Convert.ToInt32(drLocation["web_nda"]);
                }
                catch { }
                try
                {
                    dbGdpr = Convert.ToInt32(drLocation["web_gdpr"]);
                }
                catch { }

                // A positive id shows the NDA block, stores the id in the hidden an field and
                // loads the terms HTML for that id.
                if (dbNda > 0)
                {
                    an.Value = "" + dbNda;
                    divAcceptNDA.Attributes.Add("style", @"display: normal;");
                    try
                    {
                        object obj = DB.ExecuteScalar(string.Format("select html from nda where id={0}", dbNda));
                        // Any failure here leaves POPUP_NDA empty while the block stays visible.
                        POPUP_NDA = obj.ToString();
                    }
                    catch { }
                }
                else
                {
                    an.Value = "0";
                    divAcceptNDA.Attributes.Add("style", @"display: none;");
                    // Pre-checking the hidden box lets btnSubmit_Click pass its NDA check when the
                    // location asks for no NDA.
                    checkAcceptNDA.Checked = true;
                }
                if (dbGdpr > 0)
                {
                    ag.Value = "" + dbGdpr;
                    divAcceptGDPR.Attributes.Add("style", @"display: normal;");
                    try
                    {
                        // The GDPR text is also read from the nda table, keyed by the GDPR id.
                        object obj = DB.ExecuteScalar(string.Format("select html from nda where id={0}", dbGdpr));
                        POPUP_GDPR = obj.ToString();
                    }
                    catch { }
                }
                else
                {
                    // Same rule as for the NDA: id "0", a hidden block and a pre-checked box, so
                    // the submit check passes.
                    ag.Value = "0";
                    divAcceptGDPR.Attributes.Add("style", @"display: none;");
                    checkAcceptGDPR.Checked = true;
                }

                #region Additional Fields
                // A null column gives an empty string, which splits into one empty entry. Its
                // missing flags count as 0, so only the name field is hidden and every other field
                // keeps its markup visibility.
                string addFields = drLocation["additional_fields"].ToString().Trim();
                // An exception outside the per-item conversions stops the loop and leaves the
                // remaining entries unapplied.
                try
                {
                    // Entries are separated by '#', and an entry's position picks the control. 0
                    // is the name, 1 company, 2 mobile, 3 email and 4 car plate. 5 to 14 are the
                    // ten extra text fields, 15 the wifi row and 16 to 30 the fifteen checkboxes.
                    // Entries beyond 30 match no case and are ignored. Controls without an entry
                    // keep their markup visibility.
                    string[] fs = addFields.Split('#');
                    for (int i = 0; i < fs.Length; i++)
                    {
                        // In each entry the second item is the enabled flag and the third the
                        // mandatory flag, each true only for the value 1; the first item is not
                        // read. "x,1,0" is a visible optional field, "x,1,1" a mandatory one and
                        // "x,0,1" a hidden one. A missing item counts as 0.
                        string[] fa = fs[i].Split(',');
                        bool fEnabled = false;
                        bool fMandatory = false;
                        int tEnabled = 0;
                        int tMandatory = 0;

                        if (fa.Length > 0)
                        {
                            try { tEnabled = Convert.ToInt32(fa[1]); } catch { }
                            try { tMandatory = Convert.ToInt32(fa[2]); } catch { }
                            if (tEnabled == 1)
                                fEnabled = true;
                            if (tMandatory == 1)
                                fMandatory = true;
                        }

                        // In a disabled case, continue goes straight to the next entry, so a
                        // hidden field never gets the mandatory class.
                        switch (i)
                        {
                            case 0:
                                if (!fEnabled)
                                {
                                    divName.Attributes.Add("style", @"display:none;");
                                    continue;
                                }
                                if (fMandatory)
                                {
                                    // Mandatory text fields get the extra CSS class "ad1" and keep
                                    // their asterisk. Optional ones lose the asterisk, and their
                                    // class stays unchanged.
                                    txtName.CssClass = txtName.CssClass + " ad1";
                                }
                                else
                                    asteriskName.Attributes.Add("style", @"display:none;");
                                break;
                            case 1:
                                if (!fEnabled)
                                {
                                    divCompany.Attributes.Add("style", @"display:none;");
                                    continue;
                                }
                                if (fMandatory)
                                {
                                    txtCompany.CssClass = txtCompany.CssClass + " ad1";
                                }
                                else
                                    asteriskCompany.Attributes.Add("style", @"display:none;");
                                break;
                            case 2:
                                if (!fEnabled)
                                {
                                    divMobile.Attributes.Add("style", @"display:none;");
                                    continue;
                                }
                                if (fMandatory)
                                {
                                    txtMobile.CssClass = txtMobile.CssClass + " ad1";
                                }
                                else
                                    asteriskMobile.Attributes.Add("style", @"display:none;");
                                break;
                            case 3:
                                if (!fEnabled)
                                {
                                    divEmail.Attributes.Add("style", @"display:none;");
                                    continue;
                                }
                                if (fMandatory)
                                {
                                    txtEmail.CssClass = txtEmail.CssClass + " ad1";
                                }
                                else
                                    asteriskMail.Attributes.Add("style", @"display:none;");
                                break;
                            case 4:
                                if (!fEnabled)
                                {
                                    divCarplate.Attributes.Add("style", @"display:none;");
                                    continue;
                                }
                                if (fMandatory)
                                {
                                    txtCarplate.CssClass = txtCarplate.CssClass + " ad1";
                                }
                                else
                                    asteriskCarplate.Attributes.Add("style", @"display:none;");
                                break;
                            case 5:
                                if (!fEnabled)
                                {
                                    divExtra1.Attributes.Add("style", @"display:none;");
                                    continue;
                                }
                                if (fMandatory)
                                {
                                    txtExtra1.CssClass = txtExtra1.CssClass + " ad1";
                                }
                                else
                                    asteriskF1.Attributes.Add("style", @"display:none;");
                                break;
                            case 6:
                                if (!fEnabled)
                                {
                                    divExtra2.Attributes.Add("style", @"display:none;");
                                    continue;
                                }
                                if (fMandatory)
                                {
                                    txtExtra2.CssClass = txtExtra2.CssClass + " ad1";
                                }
                                else
                                    asteriskF2.Attributes.Add("style", @"display:none;");
                                break;
                            case 7:
                                if (!fEnabled)
                                {
                                    divExtra3.Attributes.Add("style", @"display:none;");
                                    continue;
                                }
                                if (fMandatory)
                                {
                                    txtExtra3.CssClass = txtExtra3.CssClass + " ad1";
                                }
                                else
                                    asteriskF3.Attributes.Add("style", @"display:none;");
                                break;
                            case 8:
                                if (!fEnabled)
                                {
                                    divExtra4.Attributes.Add("style", @"display:none;");
                                    continue;
                                }
                                if (fMandatory)
                                {
                                    txtExtra4.CssClass = txtExtra4.CssClass + " ad1";
                                }
                                else
                                    asteriskF4.Attributes.Add("style", @"display:none;");
                                break;
                            case 9:
                                if (!fEnabled)
                                {
                                    divExtra5.Attributes.Add("style", @"display:none;");
                                    continue;
                                }
                                if (fMandatory)
                                {
                                    txtExtra5.CssClass = txtExtra5.CssClass + " ad1";
                                }
                                else
                                    asteriskF5.Attributes.Add("style", @"display:none;");
                                break;
                            case 10:
                                if (!fEnabled)
                                {
                                    divExtra6.Attributes.Add("style", @"display:none;");
                                    continue;
                                }
                                if (fMandatory)
                                {
                                    txtExtra6.CssClass = txtExtra6.CssClass + " ad1";
                                }
                                else
                                    asteriskF6.Attributes.Add("style", @"display:none;");
                                break;
                            case 11:
                                if (!fEnabled)
                                {
                                    divExtra7.Attributes.Add("style", @"display:none;");
                                    continue;
                                }
                                if (fMandatory)
                                {
                                    txtExtra7.CssClass = txtExtra7.CssClass + " ad1";
                                }
                                else
                                    asteriskF7.Attributes.Add("style", @"display:none;");
                                break;
                            case 12:
                                if (!fEnabled)
                                {
                                    divExtra8.Attributes.Add("style", @"display:none;");
                                    continue;
                                }
                                if (fMandatory)
                                {
                                    txtExtra8.CssClass = txtExtra8.CssClass + " ad1";
                                }
                                else
                                    asteriskF8.Attributes.Add("style", @"display:none;");
                                break;
                            case 13:
                                if (!fEnabled)
                                {
                                    divExtra9.Attributes.Add("style", @"display:none;");
                                    continue;
                                }
                                if (fMandatory)
                                {
                                    txtExtra9.CssClass = txtExtra9.CssClass + " ad1";
                                }
                                else
                                    asteriskF9.Attributes.Add("style", @"display:none;");
                                break;
                            case 14:
                                if (!fEnabled)
                                {
                                    divExtra10.Attributes.Add("style", @"display:none;");
                                    continue;
                                }
                                if (fMandatory)
                                {
                                    txtExtra10.CssClass = txtExtra10.CssClass + " ad1";
                                }
                                else
                                    asteriskF10.Attributes.Add("style", @"display:none;");
                                break;
                            // The wifi row and the checkbox rows use only the enabled flag; their
                            // mandatory flag has no effect here.
                            case 15:
                                if (!fEnabled)
                                    divWifi.Attributes.Add("style", @"display:none;");
                                break;
                            case 16:
                                if (!fEnabled)
                                    divCh1.Attributes.Add("style", @"display:none;");
                                break;
                            case 17:
                                if (!fEnabled)
                                    divCh2.Attributes.Add("style", @"display:none;");
                                break;
                            case 18:
                                if (!fEnabled)
                                    divCh3.Attributes.Add("style", @"display:none;");
                                break;
                            case 19:
                                if (!fEnabled)
                                    divCh4.Attributes.Add("style", @"display:none;");
                                break;
                            case 20:
                                if (!fEnabled)
                                    divCh5.Attributes.Add("style", @"display:none;");
                                break;
                            case 21:
                                if (!fEnabled)
                                    divCh6.Attributes.Add("style", @"display:none;");
                                break;
                            case 22:
                                if (!fEnabled)
                                    divCh7.Attributes.Add("style", @"display:none;");
                                break;
                            case 23:
                                if (!fEnabled)
                                    divCh8.Attributes.Add("style", @"display:none;");
                                break;
                            case 24:
                                if (!fEnabled)
                                    divCh9.Attributes.Add("style", @"display:none;");
                                break;
                            case 25:
                                if (!fEnabled)
                                    divCh10.Attributes.Add("style", @"display:none;");
                                break;
                            case 26:
                                if (!fEnabled)
                                    divCh11.Attributes.Add("style", @"display:none;");
                                break;
                            case 27:
                                if (!fEnabled)
                                    divCh12.Attributes.Add("style", @"display:none;");
                                break;
                            case 28:
                                if (!fEnabled)
                                    divCh13.Attributes.Add("style", @"display:none;");
                                break;
                            case 29:
                                if (!fEnabled)
                                    divCh14.Attributes.Add("style", @"display:none;");
                                break;
                            case 30:
                                if (!fEnabled)
                                    divCh15.Attributes.Add("style", @"display:none;");
                                break;
                        }
                    }
                }
                catch
                {
                }
                #endregion
            }
        }

        /// <summary>
        /// Reads only the enable flag, for the submit path. An exception or a value that converts
        /// to false yields false.
        /// </summary>
        public bool IsLocationEnabled(int location)
        {
            bool isEnabled = false;
            try
            {
                string lmt = string.Format(@"select enable_additional_web from locations where id={0}"
                            , location);
                object result = DB.ExecuteScalar(lmt);
                isEnabled = Convert.ToBoolean(result);
            }
            catch { }
            return isEnabled;
        }

        /// <summary>
        /// Loads the visit row into the form and decides whether it may still be edited. It returns
        /// true only when a row matches id, facility, status 0 and a date_valid_to still ahead, and
        /// that row is not yet web_saved.
        /// </summary>
        public bool LoadVisit(int id, int facility, ref string errorMsg)
        {
            bool ok = true;
            errorMsg = "";
            // datediff counts minute boundaries. With date_valid_to at 10:30 the row still matches
            // at 10:29:59 (difference -1) but no longer at 10:30:05 (difference 0).
            string sql = @"select id,visitor_name,visitor_company,mobile,email,carplate,status,date_visit,date_valid_to,facility,random_qr_code,web_saved, xfield1,xfield2,xfield3,xfield4,xfield5,xfield6,xfield7,xfield8,xfield9,xfield10, cfield1,cfield2,cfield3,cfield4,cfield5,cfield6,cfield7,cfield8,cfield9,cfield10,cfield11,cfield12,cfield13,cfield14,cfield15 "
                             + string.Format(" from visitors where id={0} and facility={1} and status=0 and datediff(minute, date_valid_to, getdate())<0"
                                , id, facility);
            DataTable dt = DB.getDataTable(sql);
            if (dt.Rows.Count > 0)
            {
                DataRow dr = dt.Rows[0];

                bool saved = false;
                try
                {
                    // A null web_saved cannot be converted, so saved stays false and the visit
                    // counts as not yet saved.
                    saved = Convert.ToBoolean(dr["web_saved"]);
                }
                catch { }

                if (saved)
                {
                    ok = false;
                    errorMsg = "Your visit has already been saved.<br/>Please contact your host.";
                    return ok;
                }

                string vName = dr["visitor_name"].ToString().Trim();
                // A stored name containing '@' leaves the name box empty, so the visitor has to
                // type a name.
                if (!vName.Contains("@"))
                {
                    txtName.Text = dr["visitor_name"].ToString();
                }
                // The values are loaded untrimmed; Save trims them when writing back.
                txtCompany.Text = dr["visitor_company"].ToString();
                txtMobile.Text = dr["mobile"].ToString();
                txtEmail.Text = dr["email"].ToString();
                txtCarplate.Text = dr["carplate"].ToString();

                txtExtra1.Text = dr["xfield1"].ToString();
                txtExtra2.Text = dr["xfield2"].ToString();
                txtExtra3.Text = dr["xfield3"].ToString();
                txtExtra4.Text = dr["xfield4"].ToString();
                txtExtra5.Text = dr["xfield5"].ToString();
                txtExtra6.Text = dr["xfield6"].ToString();
                txtExtra7.Text = dr["xfield7"].ToString();
                txtExtra8.Text = dr["xfield8"].ToString();
                txtExtra9.Text = dr["xfield9"].ToString();
                txtExtra10.Text = dr["xfield10"].ToString();

                // Each checkbox has its own try, so a null cfield leaves only that box in its
                // markup state.
                try
                {
                    check1.Checked = Convert.ToBoolean(dr["cfield1"]);
                } catch { }
                try
                {
                    check2.Checked = Convert.ToBoolean(dr["cfield2"]);
                }
                catch { }
                try
                {
                    check3.Checked = Convert.ToBoolean(dr["cfield3"]);
                }
                catch { }
                try
                {
                    check4.Checked = Convert.ToBoolean(dr["cfield4"]);
                }
                catch { }
                try
                {
                    check5.Checked = Convert.ToBoolean(dr["cfield5"]);
                }
                catch { }
                try
                {
                    check6.Checked = Convert.ToBoolean(dr["cfield6"]);
                }
                catch { }
                try
                {
                    check7.Checked = Convert.ToBoolean(dr["cfield7"]);
                }
                catch { }
                try
                {
                    check8.Checked = Convert.ToBoolean(dr["cfield8"]);
                }
                catch { }
                try
                {
                    check9.Checked = Convert.ToBoolean(dr["cfield9"]);
                }
                catch { }
                try
                {
                    check10.Checked = Convert.ToBoolean(dr["cfield10"]);
                }
                catch { }
                try
                {
                    check11.Checked = Convert.ToBoolean(dr["cfield11"]);
                }
                catch { }
                try
                {
                    check12.Checked = Convert.ToBoolean(dr["cfield12"]);
                }
                catch { }
                try
                {
                    check13.Checked = Convert.ToBoolean(dr["cfield13"]);
                }
                catch { }
                try
                {
                    check14.Checked = Convert.ToBoolean(dr["cfield14"]);
                }
                catch { }
                try
                {
                    check15.Checked = Convert.ToBoolean(dr["cfield15"]);
                }
                catch { }
            }
            else
            {
                // No row also covers a wrong id or facility, an expired visit and a status other
                // than 0, so the visitor sees the same message for all of them.
                ok = false;
                errorMsg = "No visit found!";
            }
            return ok;
        }

        /// <summary>
        /// Handles the submit postback. Page_Load returned early, so the form holds the posted
        /// values and hid holds the token stored on the first load.
        /// </summary>
        protected void btnSubmit_Click(object sender, EventArgs e)
        {
            // Both boxes are pre-checked and hidden when the location asks for no terms, so these
            // checks only stop a visitor who left a shown box unchecked.
            if (!checkAcceptGDPR.Checked)
            {
                string alertMsg = "Accept GDPR terms";
                // Both alerts register under the same key "mykey". The script calls the client
                // function ShowNotify with the message in single quotes.
                ScriptManager.RegisterClientScriptBlock(this, GetType(), "mykey", "ShowNotify('" + alertMsg + "');", true);
                return;
            }
            if (!checkAcceptNDA.Checked)
            {
                string alertMsg = "Accept NDA terms";
                ScriptManager.RegisterClientScriptBlock(this, GetType(), "mykey", "ShowNotify('" + alertMsg + "');", true);
                return;
            }
            // The ids are recovered from the token again; an empty hid decrypts to 0 and 0.
            String StrPvid = hid.Value.ToString();

            int currentId = 0;
            int currentFacility = 0;
            DecryptParam(StrPvid, ref currentId, ref currentFacility);

            // Checked again on submit, so disabling a location also stops saves from pages that
            // were already open.
            if (!IsLocationEnabled(currentFacility))
            {
                visitInfo.Attributes.Add("style", @"display: none;");
                pageError.InnerHtml = "<div class='callout callout-danger' ><h4><i class='icon fa fa-warning'></i> &nbsp;&nbsp; " + alertTitleWarning + "</h4><p>" + alertMessageWarning + "</p></div>";
                pageError.Style.Remove("display");
                return;
            }

            // Catches tokens that decrypted only in part, for example a valid location with a
            // visit id of 0, which passes the location check above.
            if (currentId == 0 || currentFacility == 0)
            {
                visitInfo.Attributes.Add("style", @"display: none;");
                pageError.InnerHtml = "<div class='callout callout-danger' ><h4><i class='icon fa fa-warning'></i> &nbsp;&nbsp; " + alertTitleWarning + "</h4><p>" + alertMessageWarning + "</p></div>";
                pageError.Style.Remove("display");
                return;
            }

            string errorMsg = "";
            // On either outcome the form is hidden. A second attempt through the same link then
            // fails on the web_saved check in LoadVisit.
            if (Save(currentId, currentFacility, ref errorMsg))
            {
                visitInfo.Attributes.Add("style", @"display: none;");
                pageError.InnerHtml = "<div class='callout callout-info' ><h4><i class='icon fa fa-info'></i> &nbsp;&nbsp; " + alertTitle + "</h4><p>" + alertMessage + "</p></div>";
                pageError.Style.Remove("display");
                return;
            }
            else
            {
                visitInfo.Attributes.Add("style", @"display: none;");
                pageError.InnerHtml = "<div class='callout callout-danger' ><h4><i class='icon fa fa-warning'></i> &nbsp;&nbsp; " + alertTitleWarning + "</h4><p>" + errorMsg + "</p></div>";
                pageError.Style.Remove("display");
                return;
            }
        }

        /// <summary>
        /// Writes the posted form into the visit row in one transaction and sets web_saved, so any
        /// later call finds no matching row. It returns false, with errorMsg set, when no editable
        /// row exists or a database step throws.
        /// </summary>
        public bool Save(int id, int facility, ref string errorMsg)
        {
            bool ok = false;
            errorMsg = "";

            // The client details are gathered on a best-effort basis: any failure while reading
            // the request leaves an empty string, which is still written.
            string tabletJson = string.Empty;
            try
            {
                var request = HttpContext.Current.Request;

                var details = new ClientInfo
                {
                    Client_IP = request.UserHostAddress,
                    Browser_Name = request.Browser.Browser,
                    Device_Type = request.Browser.IsMobileDevice ? "Mobile" : "Desktop/Laptop"
                };

                // Serialized as a JSON object with Client_IP, Browser_Name and Device_Type.
                // Device_Type is "Mobile" when the browser is recognised as a mobile device and
                // "Desktop/Laptop" otherwise.
                tabletJson = Newtonsoft.Json.JsonConvert.SerializeObject(details);
            }
            catch { }

            int nda = 0;
            int gdpr = 0;
            try
            {
                // The terms ids are read again from the location at save time, not from the hidden
                // ag and an fields.
                DataTable dtTerms = DB.getDataTable(string.Format(@"select web_nda,web_gdpr from locations where id={0}", facility));
                if (dtTerms.Rows.Count > 0)
                {
                    DataRow drTerms = dtTerms.Rows[0];
                    try
                    {
                        // Negative ids become 0, so -3 gives 0; a null or non-numeric value leaves
                        // 0 through the catch.
                        nda = Math.Max(0, Convert.ToInt32(drTerms["web_nda"]));
                    }
                    catch
                    {
                    }
                    try
                    {
                        gdpr = Math.Max(0, Convert.ToInt32(drTerms["web_gdpr"]));
                    }
                    catch
                    {
                    }
                }
            }
            catch
            {
            }

            // Holds DB.connLock for the whole open, query, update and close sequence. Other code
            // locking the same object cannot use DB.myConn, DB.transaction or DB.myCommand in
            // between.
            lock (DB.connLock)
            {
            try
            {
                try
                {
                    DataSet dataSet = new DataSet();
                    SqlDataAdapter dataAdapter = new SqlDataAdapter();
                    SqlCommandBuilder commandBuilder = new SqlCommandBuilder();
                    try
                    {
                        // Open sits inside the innermost try, so a failed open is reported with
                        // "(E1)"; the rollback attempt in that case is caught.
                        DB.myConn.Open();
                        DB.transaction = DB.myConn.BeginTransaction();

                        // Repeats LoadVisit's conditions and adds isnull(web_saved,0)=0. A visit
                        // that was saved or expired since the page was loaded is therefore not
                        // found here.
                        string sql = @"select * from visitors where id=" + id + " and facility=" + facility + " and status=0 and datediff(minute, date_valid_to, getdate())<0 and isnull(web_saved,0)=0";
                        DB.myCommand = new SqlCommand(sql, DB.myConn, DB.transaction);
                        dataAdapter = new SqlDataAdapter(DB.myCommand);
                        // The command builder generates the UPDATE used by dataAdapter.Update from
                        // this SELECT. That requires the table's primary key or a unique column
                        // among the returned columns.
                        commandBuilder = new SqlCommandBuilder(dataAdapter);
                        dataAdapter.Fill(dataSet, "visitors");
                        DataRow dataRow = null;
                        // With no row, nothing is written and no commit is made; btnSubmit_Click
                        // then shows "No visit found!".
                        if (dataSet.Tables[0].Rows.Count > 0)
                        {
                            dataRow = dataSet.Tables[0].Rows[0];
                            // Both timestamps use the server's local clock.
                            dataRow["date_edited"] = DateTime.Now;
                            dataRow["date_web_edited"] = DateTime.Now;

                            dataRow["nda_id"] = nda;
                            dataRow["gdpr_id"] = gdpr;
                            dataRow["client_details"] = tabletJson;

                            dataRow["visitor_name"] = txtName.Text.Trim();
                            dataRow["visitor_company"] = txtCompany.Text.Trim();
                            dataRow["mobile"] = txtMobile.Text.Trim();
                            dataRow["email"] = txtEmail.Text.Trim();
                            dataRow["carplate"] = txtCarplate.Text.Trim();

                            dataRow["xfield1"] = txtExtra1.Text.Trim();
                            dataRow["xfield2"] = txtExtra2.Text.Trim();
                            dataRow["xfield3"] = txtExtra3.Text.Trim();
                            dataRow["xfield4"] = txtExtra4.Text.Trim();
                            dataRow["xfield5"] = txtExtra5.Text.Trim();
                            dataRow["xfield6"] = txtExtra6.Text.Trim();
                            dataRow["xfield7"] = txtExtra7.Text.Trim();
                            dataRow["xfield8"] = txtExtra8.Text.Trim();
                            dataRow["xfield9"] = txtExtra9.Text.Trim();
                            dataRow["xfield10"] = txtExtra10.Text.Trim();

                            dataRow["cfield1"] = check1.Checked;
                            dataRow["cfield2"] = check2.Checked;
                            dataRow["cfield3"] = check3.Checked;
                            dataRow["cfield4"] = check4.Checked;
                            dataRow["cfield5"] = check5.Checked;
                            dataRow["cfield6"] = check6.Checked;
                            dataRow["cfield7"] = check7.Checked;
                            dataRow["cfield8"] = check8.Checked;
                            dataRow["cfield9"] = check9.Checked;
                            dataRow["cfield10"] = check10.Checked;
                            dataRow["cfield11"] = check11.Checked;
                            dataRow["cfield12"] = check12.Checked;
                            dataRow["cfield13"] = check13.Checked;
                            dataRow["cfield14"] = check14.Checked;
                            dataRow["cfield15"] = check15.Checked;

                            // Setting web_saved is what makes both LoadVisit and the SELECT above
                            // reject any later attempt for this visit.
                            dataRow["web_saved"] = true;
                            dataRow["hide_af"] = true;

                            // Update and commit both run inside the try, so a failure in either
                            // lands in the catch below, which rolls back.
                            dataAdapter.Update(dataSet.Tables[0]);
                            DB.transaction.Commit();

                            ok = true;
                        }
                        else
                        {
                            ok = false;
                            errorMsg = "No visit found!";
                        }
                    }
                    catch (Exception exSqlQuery)
                    {
                        try { DB.transaction.Rollback(); }
                        catch { }
                        ok = false;
                        // Error texts accumulate with a tag for the level that caught them. A
                        // failed update followed by a failed close gives "message(E1) message(E3)
                        // ".
                        errorMsg = errorMsg + exSqlQuery.Message + "(E1) ";
                    }
                    finally
                    {
                        // Disposal runs on every path. An exception here, for example when
                        // DB.myCommand is null, is reported with "(E2)".
                        DB.transaction = null;
                        dataAdapter.Dispose();
                        DB.myCommand.Dispose();
                        commandBuilder.Dispose();

                        dataAdapter = null;
                        DB.myCommand = null;
                        commandBuilder = null;
                    }
                }
                catch (Exception exceptionModal)
                {
                    ok = false;
                    errorMsg = errorMsg + exceptionModal.Message + "(E2) ";
                }
                finally
                {
                    // Closing runs even after errors; a failure while closing is reported with
                    // "(E3)".
                    DB.myConn.Close();
                }
            }
            catch (Exception exceptionConnection)
            {
                errorMsg = errorMsg + exceptionConnection.Message + "(E3) ";
                ok = false;
            }
            }

            // ok is true only when a row was updated and the transaction committed.
            return ok;
        }
    }
}
