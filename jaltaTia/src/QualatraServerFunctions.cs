/*
 * Sends SMS messages for visits, queue entries, MFA codes and evacuation alarms, and offers a few
 * database lookups and phone-number cleanups. Each sender reads its rows from the database named
 * by the "connectionString" setting and picks a mobile number. It then builds the text from an SMS
 * template and sends it through the location's SMS_PROVIDER value 1, 2 or 3. Results come back
 * either as an SmsResult or as a bool plus a ref message string. The template-filling calls get
 * only the template text, so the matching Load call or the MfaVariables or VisitVariables
 * assignment runs before them.
 */
using evvoVo;
using jaltaTia.Models;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Linq;

namespace jaltaTia
{
    public partial class QualatraServerFunctions
    {
        /// <summary>
        /// Returns the employees.mobile value for the id, or "" when id is 0, when no row matches,
        /// when the column is NULL (DBNull.ToString gives "") or when a database error is swallowed
        /// by the empty catch. Callers test the result's Length, so "" is the only "no number"
        /// signal.
        /// </summary>
        public static string GetHostMobile(int id)
        {
            string m = "";
            // Id 0 means "no host" and skips the database round trip; a negative id still runs the
            // query.
            if (id == 0)
            {
                return m;
            }
            try
            {
                using (SqlConnection cn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
                {
                    cn.Open();
                    SqlCommand cm = new SqlCommand("select mobile from employees where id=@id", cn);
                    cm.Parameters.Add("id", SqlDbType.Int).Value = id;
                    // ExecuteScalar returns null when no row matches, and the null check then
                    // leaves m at "".
                    object ret = cm.ExecuteScalar();
                    if (ret != null)
                    {
                        m = ret.ToString();
                    }
                }
            }
            catch
            {

            }
            return m;
        }
        /// <summary>
        /// Runs the same lookup as GetHostMobile but reads employees.email; the same "" result
        /// covers id 0, no row, NULL and errors.
        /// </summary>
        public static string GetEmployeeEmail(int id)
        {
            string m = "";
            if (id == 0)
            {
                return m;
            }
            try
            {
                using (SqlConnection cn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
                {
                    cn.Open();
                    SqlCommand cm = new SqlCommand("select email from employees where id=@id", cn);
                    cm.Parameters.Add("id", SqlDbType.Int).Value = id;
                    object ret = cm.ExecuteScalar();
                    if (ret != null)
                    {
                        m = ret.ToString();
                    }
                }
            }
            catch
            {

            }
            return m;
        }
        /// <summary>
        /// Normalises a number by stripping whitespace, hyphens and parentheses and then turning a
        /// leading "00" into "+". Each step has its own empty catch, so a null input passes through
        /// every step and null is returned. Example: "00 46 (70) 123-45" becomes "0046(70)123-45",
        /// then "00467012345", then "+467012345".
        /// </summary>
        public static string FixPhoneNumber(String phoneNumber)
        {
            try
            {
                phoneNumber = RemoveWhitespace(phoneNumber);
            }
            catch { }
            try
            {
                phoneNumber = phoneNumber.Replace("-", "");
            }
            catch { }
            try
            {
                phoneNumber = phoneNumber.Replace("(", "");
            }
            catch { }
            try
            {
                phoneNumber = phoneNumber.Replace(")", "");
            }
            catch { }
            try
            {
                // Only a "00" at the very start is replaced; "00" anywhere else in the number is
                // left alone.
                if (phoneNumber.StartsWith("00"))
                {
                    phoneNumber = "+" + phoneNumber.Substring(2);
                }
            }
            catch { }
            return phoneNumber;
        }
        /// <summary>
        /// Runs the same cleanup as FixPhoneNumber and then rewrites a remaining leading "0" as
        /// "+46". Example: "070-123 45" becomes "07012345" and then "+467012345". By contrast,
        /// "0046 70" becomes "+4670" in the "00" step and no longer starts with "0".
        /// </summary>
        public static string FixPhoneNumberLinkMobility(String phoneNumber)
        {
            try
            {
                phoneNumber = RemoveWhitespace(phoneNumber);
            }
            catch { }
            try
            {
                phoneNumber = phoneNumber.Replace("-", "");
            }
            catch { }
            try
            {
                phoneNumber = phoneNumber.Replace("(", "");
            }
            catch { }
            try
            {
                phoneNumber = phoneNumber.Replace(")", "");
            }
            catch { }
            try
            {
                // The "00" step has to run before the single-"0" step below; in the other order
                // "0046..." would become "+46046...".
                if (phoneNumber.StartsWith("00"))
                {
                    phoneNumber = "+" + phoneNumber.Substring(2);
                }
            }
            catch { }
            // This check is outside any try, so a null input throws NullReferenceException here
            // instead of coming back as null the way it does in FixPhoneNumber.
            if (phoneNumber.StartsWith("0"))
            {
                phoneNumber = "+46" + phoneNumber.Substring(1);
            }
            return phoneNumber;
        }

        /// <summary>
        /// Sends the notification to every visitor row that shares the transactionid, with
        /// recipient 1 (the visitor's own mobile), method 0 and an empty custom message. Returns
        /// false if any send reports Sent false. Returns true when no rows are found, including
        /// when the query fails, because the empty catch leaves dt empty.
        /// </summary>
        public static bool SendGroupVisitorSMSNotification(object transactionid, int template, int outboxId)
        {
            bool r = true;
            string q = "select id from visitors where transactionid=@transactionid";
            DataTable dt = new DataTable();
            try
            {
                using (SqlConnection cn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
                {
                    cn.Open();
                    SqlCommand cm = new SqlCommand(q, cn);
                    // The id is bound as a string whatever its runtime type; Convert.ToString
                    // turns a null id into an empty string.
                    cm.Parameters.AddWithValue("transactionid", Convert.ToString(transactionid));
                    SqlDataAdapter ad = new SqlDataAdapter(cm);
                    ad.Fill(dt);
                }
            }
            catch { }
            foreach (DataRow row in dt.Rows)
            {
                // Each visitor gets its own send, so one failure does not stop the others; the
                // per-visitor message string s is discarded.
                int visit_id = Convert.ToInt32(row["id"]);
                string s = "";
                // With a template of 0 or below, SendNotificationSMS sends the empty sms_message
                // argument as the body.
                SmsResult smsResult = SendNotificationSMS(visit_id, template, 1, "", 0, ref s, outboxId, -1, "");
                if (!smsResult.Sent)
                {
                    r = false;
                }
            }
            return r;
        }

        /// <summary>
        /// Keeps every character for which Char.IsWhiteSpace is false, so tabs, line breaks and
        /// other Unicode spaces are removed as well as plain spaces. A null input throws from
        /// ToCharArray.
        /// </summary>
        public static string RemoveWhitespace(string input)
        {
            return new string(input.ToCharArray()
                .Where(c => !Char.IsWhiteSpace(c))
                .ToArray());
        }

        /// <summary>
        /// Sends one SMS for a visitor row and reports the outcome in an SmsResult. The row is
        /// fetched by visit_id together with its location's short_date_format, and the number is
        /// chosen by recipient. The body comes from a template when template &gt; 0, otherwise from
        /// sms_message, and the row's facility chooses the provider. Sent stays false on every
        /// early return; message is written only by providers 2 and 3; ref_id is not read.
        /// </summary>
        public static SmsResult SendNotificationSMS(int visit_id, int template, int recipient, string notes, int method, ref string message, int outboxId, int ref_id, string sms_message)
        {
            // Every field starts empty or zero, so an early return hands back a fully set result
            // with only Description filled in.
            SmsResult smsResult = new SmsResult();
            smsResult.Sent = false;
            smsResult.Status = 0;
            smsResult.Provider = 0;
            smsResult.ProviderName = "";
            smsResult.Result = "";
            smsResult.Error = "";
            smsResult.Mobile = "";
            smsResult.MessageId = "";
            smsResult.ResultCode = 0;
            smsResult.Description = "";
            smsResult.ErrorStatus = 0;
            smsResult.ErrorDescription = "";
            smsResult.ErrorTranslatedDescription = "";


            //get row
            string q1 = string.Format("select *,(select short_date_format from locations l where l.id = facility) 'short_date_format' from visitors where id={0}", visit_id);
            DataTable dt = null;
            // cn.Open is outside the try, so a connection failure reaches the caller; only query
            // errors are swallowed, leaving dt null or empty.
            using (SqlConnection cn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
            {
                cn.Open();
                try
                {
                    SqlDataAdapter d1 = new SqlDataAdapter(new SqlCommand(q1, cn));
                    dt = new DataTable();
                    d1.Fill(dt);
                }
                catch (Exception ex)
                {
                    string s = ex.Message;
                }
            }
            // A failed query and an unknown visit_id both end here with Sent false.
            if (dt == null || dt.Rows.Count == 0)
            {
                smsResult.Description = "No rows found.";
                return smsResult;
            }
            DataRow dr = dt.Rows[0];
            string mobile = "";
            int host_id = 0;
            try
            {
                // A NULL or missing visitor_host_id makes Convert throw and leaves host_id at 0,
                // which case 0 treats as "no host".
                host_id = Convert.ToInt32(dr["visitor_host_id"]);
            }
            catch
            {

            }
            // Recipient 0 sends to the visit's host through the employees table, 1 to the row's
            // own mobile column and 2 to the number passed in notes; any other value leaves mobile
            // empty and returns below.
            switch (recipient)
            {
                case 0:
                    if (host_id > 0)
                    {
                        mobile = QualatraServerFunctions.GetHostMobile(host_id);
                    }
                    break;
                case 1:
                    mobile = dr["mobile"].ToString().Trim();
                    break;
                case 2:
                    mobile = notes;
                    break;
            }
            // An empty number stops here with Sent false and the id in Description, e.g. " No
            // mobile number (Visit id:42)".
            if (mobile.Length == 0)
            {
                smsResult.Description = string.Format(" No mobile number (Visit id:{0})", visit_id);
                return smsResult;
            }
            smsResult.Mobile = mobile;
            string shortDateFormat = dr["short_date_format"].ToString().Trim();
            // ReplaceBody receives only the template text, so the visit's values are handed over
            // beforehand through LoadVisitValues; these two calls stay in this order.
            LoadVisitValues(dr, shortDateFormat);
            string body = "";
            // With a template of 0 or below, the caller's sms_message is sent as given, with no
            // placeholder replacement.
            if (template > 0)
            {
                body = ReplaceBody(GetTemplateMessage(template));
            }
            else
            {
                body = sms_message;
            }
            DataTable senders = new DataTable();
            string[] rcp = { mobile };
            string res = "";

            int facility = 0;
            try
            {
                // A missing or NULL facility leaves 0, and LocationOther(0) then supplies the
                // provider settings.
                facility = Convert.ToInt32(dr["facility"]);
            }
            catch
            {
            }
            // LocationOther supplies SMS_PROVIDER and the credentials: SMS_SENDER is used by
            // provider 1, SMS_URL by provider 2, and the username and password by both.
            LocationOther l = new LocationOther(facility);
            // Provider 1 reports failure through the out string: a non-blank res is copied to
            // Description and returned with Sent false, and a blank res counts as sent.
            if (l.SMS_PROVIDER == 1)
            {
                smsResult.Provider = 1;
                SMS.SmsApiCredentials smsApiCredentials = new SMS.SmsApiCredentials(l.SMS_SENDER, l.SMS_USERNAME, l.SMS_PASSWORD);
                SMS.HQSMS.SendSMS(rcp, body, out res, smsApiCredentials);
                if (res.Trim().Length > 0)
                {
                    smsResult.Description = res;
                    return smsResult;
                }
                smsResult.Sent = true;
            }
            else if (l.SMS_PROVIDER == 2)
            {
                smsResult.Provider = 2;
                EagleSMS.EagleSMSCredentials eagleSmsApiCredentials = new EagleSMS.EagleSMSCredentials(l.SMS_URL, l.SMS_USERNAME, l.SMS_PASSWORD);
                try
                {
                    bool x = false;
                    // Only a host message (recipient 0) with method 1 goes through AddSMS, which
                    // also receives the host id, the visit id and the visitor's own mobile; every
                    // other combination sends directly.
                    if (recipient == 0 && method == 1)
                    {
                        x = EagleSMS.AddSMS(mobile, body, eagleSmsApiCredentials, host_id, mobile, visit_id, dr["mobile"].ToString().Trim());
                    }
                    else
                    {
                        x = EagleSMS.SendSMS(mobile, body, eagleSmsApiCredentials);
                    }
                    if (x == true)
                    {
                        smsResult.Sent = true;
                    }
                }
                catch (Exception ex)
                {
                    // An exception from provider 2 goes into both the ref message and Error with
                    // the visit id, e.g. "SMS ERROR, Visit ID: 42\n..."; a plain false return
                    // leaves message untouched.
                    message = "SMS ERROR, Visit ID: " + visit_id + "\n" + ex.Message;
                    smsResult.Error = message;
                    smsResult.Sent = false;
                }
            }
            else if (l.SMS_PROVIDER == 3)
            {
                // Provider 3 replaces the whole SmsResult with the one its SendSMS returns. Every
                // field set above therefore comes from that call except Mobile, which is restored
                // next. outboxId and method are passed through.
                LinkMobilityCredentials linkMobilityCredentials = LinkMobility.GetCredentials(l);
                smsResult = LinkMobility.SendSMS(mobile, body, linkMobilityCredentials, outboxId, method);
                smsResult.Mobile = mobile;
                if (smsResult.Sent)
                {
                    message = smsResult.Result;
                }
                else
                {
                    message = smsResult.Error;
                }
            }
            // An SMS_PROVIDER outside 1 to 3 reaches this return with Sent false and Provider 0.
            return smsResult;
        }

        /// <summary>
        /// Sends a one-time code by SMS for an mfa row. visit_id is the mfa row id, bound as
        /// BigInt. recipient is a users id whose phone_mobile is the target, and facility is passed
        /// in to choose the provider. Failures go to ErrorDescription in this order of checks: no
        /// mfa row, no mobile, no template, empty template text. notes and ref_id are not read.
        /// </summary>
        public static SmsResult SendMfaSMS(int visit_id, int template, int recipient, string notes, ref string message, int outboxId, int facility, int ref_id)
        {
            SmsResult smsResult = new SmsResult();
            smsResult.Sent = false;
            smsResult.Status = 0;
            smsResult.Provider = 0;
            smsResult.ProviderName = "";
            smsResult.Result = "";
            smsResult.Error = "";
            smsResult.Mobile = "";
            smsResult.MessageId = "";
            smsResult.ResultCode = 0;
            smsResult.Description = "";
            smsResult.ErrorStatus = 0;
            smsResult.ErrorDescription = "";
            smsResult.ErrorTranslatedDescription = "";

            //get row
            DataTable dt = null;

            string mobile = "";
            string template_text = "";
            bool templateFound = false;
            // cn.Open is outside the try, so a connection failure reaches the caller, while query
            // errors are caught and the checks after the block decide.
            using (SqlConnection cn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
            {
                cn.Open();
                try
                {
                    SqlCommand cmd1 = new SqlCommand("select * from mfa where id=@id", cn);
                    cmd1.Parameters.Add("id", SqlDbType.BigInt).Value = visit_id;

                    SqlDataAdapter d1 = new SqlDataAdapter(cmd1);
                    dt = new DataTable();
                    d1.Fill(dt);
                    // dt was just created, so this condition holds and the mobile and template
                    // lookups run even when the mfa row is missing; the zero-row case is rejected
                    // after the connection closes.
                    if (dt != null || dt.Rows.Count > 0)
                    {
                        SqlCommand cmdMobile = new SqlCommand("select phone_mobile from users where id=@id", cn);
                        cmdMobile.Parameters.Add("id", SqlDbType.Int).Value = recipient;
                        // ExecuteScalar gives null when no user matches, and m.ToString() then
                        // throws into the empty catch, leaving mobile ""; a NULL phone_mobile
                        // becomes "" through DBNull.ToString.
                        object m = cmdMobile.ExecuteScalar();
                        try
                        {
                            mobile = m.ToString().Trim();
                        }
                        catch
                        {

                        }
                        // The template is read only when a mobile was found; without one,
                        // templateFound stays false, but the earlier "No mobile number found."
                        // check reports first.
                        if (mobile.Length > 0)
                        {
                            SqlCommand cmdTemplate = new SqlCommand("select message from sms_templates where id=@id", cn);
                            cmdTemplate.Parameters.Add("id", SqlDbType.Int).Value = template;
                            m = cmdTemplate.ExecuteScalar();
                            // A template row whose message is NULL counts as found and yields "",
                            // which the "Template has no text." check catches; no row at all gives
                            // "No template found.".
                            if (m != null)
                            {
                                templateFound = true;
                                template_text = m.ToString();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    string s = ex.Message;
                }
            }
            // A query error before dt is assigned leaves it null, which is also reported as no
            // rows.
            if (dt == null || dt.Rows.Count == 0)
            {
                smsResult.ErrorDescription = "No rows found (mfa).";
                return smsResult;
            }
            if (mobile == "")
            {
                smsResult.ErrorDescription = "No mobile number found.";
                return smsResult;
            }
            if (templateFound)
            {
                if (template_text == "")
                {
                    smsResult.ErrorDescription = "Template has no text.";
                    return smsResult;
                }
            }
            else
            {
                smsResult.ErrorDescription = "No template found.";
                return smsResult;
            }
            // SEND SMS
            DataRow dr = dt.Rows[0];
            string recipient_mobile = mobile;
            smsResult.Mobile = recipient_mobile;
            // MfaVariables.OTP takes the row's otp before ReplaceMFABody runs, since that method
            // receives only the template text.
            MfaVariables.OTP = dr["otp"].ToString().Trim();
            string body = ReplaceMFABody(template_text);
            DataTable senders = new DataTable();
            string[] rcp = { recipient_mobile };
            string res = "";

            // The provider comes from the facility argument, not from the mfa row.
            LocationOther l = new LocationOther(facility);
            if (l.SMS_PROVIDER == 1)
            {
                smsResult.Provider = 1;
                SMS.SmsApiCredentials smsApiCredentials = new SMS.SmsApiCredentials(l.SMS_SENDER, l.SMS_USERNAME, l.SMS_PASSWORD);
                // Provider 1 writes its error to Description, not ErrorDescription as the checks
                // above do, so a caller reading only ErrorDescription sees "" for this failure.
                SMS.HQSMS.SendSMS(rcp, body, out res, smsApiCredentials);
                if (res.Trim().Length > 0)
                {
                    smsResult.Description = res;
                    return smsResult;
                }
                smsResult.Sent = true;
            }
            else if (l.SMS_PROVIDER == 2)
            {
                smsResult.Provider = 2;
                EagleSMS.EagleSMSCredentials eagleSmsApiCredentials = new EagleSMS.EagleSMSCredentials(l.SMS_URL, l.SMS_USERNAME, l.SMS_PASSWORD);
                try
                {
                    if (EagleSMS.SendSMS(recipient_mobile, body, eagleSmsApiCredentials))
                    {
                        smsResult.Sent = true;
                    }
                }
                catch (Exception ex)
                {
                    message = "SMS ERROR, Visit ID: " + visit_id + "\n" + ex.Message;
                    smsResult.Error = message;
                    smsResult.Sent = false;
                }
            }
            else if (l.SMS_PROVIDER == 3)
            {
                LinkMobilityCredentials linkMobilityCredentials = LinkMobility.GetCredentials(l);
                // Provider 3 is called with method 0; its result replaces smsResult, and then
                // Mobile is restored.
                smsResult = LinkMobility.SendSMS(recipient_mobile, body, linkMobilityCredentials, outboxId, 0);
                smsResult.Mobile = recipient_mobile;
                if (smsResult.Sent)
                {
                    message = smsResult.Result;
                }
                else
                {
                    message = smsResult.Error;
                }
            }
            // An SMS_PROVIDER outside 1 to 3 returns with Sent false and no error text.
            return smsResult;
        }

        /// <summary>
        /// Follows the same flow and error order as SendMfaSMS except for the recipient lookup:
        /// recipient is an employees id, and employees.mobile is the target, the same column
        /// GetHostMobile reads. notes and ref_id are not read.
        /// </summary>
        public static SmsResult SendMfaSMSHosts(int visit_id, int template, int recipient, string notes, ref string message, int outboxId, int facility, int ref_id)
        {
            SmsResult smsResult = new SmsResult();
            smsResult.Sent = false;
            smsResult.Status = 0;
            smsResult.Provider = 0;
            smsResult.ProviderName = "";
            smsResult.Result = "";
            smsResult.Error = "";
            smsResult.Mobile = "";
            smsResult.MessageId = "";
            smsResult.ResultCode = 0;
            smsResult.Description = "";
            smsResult.ErrorStatus = 0;
            smsResult.ErrorDescription = "";
            smsResult.ErrorTranslatedDescription = "";

            //get row
            DataTable dt = null;

            string mobile = "";
            string template_text = "";
            bool templateFound = false;
            using (SqlConnection cn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
            {
                cn.Open();
                try
                {
                    SqlCommand cmd1 = new SqlCommand("select * from mfa where id=@id", cn);
                    cmd1.Parameters.Add("id", SqlDbType.BigInt).Value = visit_id;

                    SqlDataAdapter d1 = new SqlDataAdapter(cmd1);
                    dt = new DataTable();
                    d1.Fill(dt);
                    if (dt != null || dt.Rows.Count > 0)
                    {
                        // This is the only query that differs from SendMfaSMS; a missing row or a
                        // NULL value ends as "" and "No mobile number found." there too.
                        SqlCommand cmdMobile = new SqlCommand("select mobile from employees where id=@id", cn);
                        cmdMobile.Parameters.Add("id", SqlDbType.Int).Value = recipient;
                        object m = cmdMobile.ExecuteScalar();
                        try
                        {
                            mobile = m.ToString().Trim();
                        }
                        catch
                        {

                        }
                        if (mobile.Length > 0)
                        {
                            SqlCommand cmdTemplate = new SqlCommand("select message from sms_templates where id=@id", cn);
                            cmdTemplate.Parameters.Add("id", SqlDbType.Int).Value = template;
                            m = cmdTemplate.ExecuteScalar();
                            if (m != null)
                            {
                                templateFound = true;
                                template_text = m.ToString();
                            }
                        }
                    }
                }
                catch (Exception ex)
                {
                    string s = ex.Message;
                }
            }
            if (dt == null || dt.Rows.Count == 0)
            {
                smsResult.ErrorDescription = "No rows found (mfa).";
                return smsResult;
            }
            if (mobile == "")
            {
                smsResult.ErrorDescription = "No mobile number found.";
                return smsResult;
            }
            if (templateFound)
            {
                if (template_text == "")
                {
                    smsResult.ErrorDescription = "Template has no text.";
                    return smsResult;
                }
            }
            else
            {
                smsResult.ErrorDescription = "No template found.";
                return smsResult;
            }
            // SEND SMS
            DataRow dr = dt.Rows[0];
            string recipient_mobile = mobile;
            smsResult.Mobile = recipient_mobile;
            // OTP is set before ReplaceMFABody for the same reason as in SendMfaSMS.
            MfaVariables.OTP = dr["otp"].ToString().Trim();
            string body = ReplaceMFABody(template_text);
            DataTable senders = new DataTable();
            string[] rcp = { recipient_mobile };
            string res = "";

            LocationOther l = new LocationOther(facility);
            if (l.SMS_PROVIDER == 1)
            {
                smsResult.Provider = 1;
                SMS.SmsApiCredentials smsApiCredentials = new SMS.SmsApiCredentials(l.SMS_SENDER, l.SMS_USERNAME, l.SMS_PASSWORD);
                SMS.HQSMS.SendSMS(rcp, body, out res, smsApiCredentials);
                if (res.Trim().Length > 0)
                {
                    smsResult.Description = res;
                    return smsResult;
                }
                smsResult.Sent = true;
            }
            else if (l.SMS_PROVIDER == 2)
            {
                smsResult.Provider = 2;
                EagleSMS.EagleSMSCredentials eagleSmsApiCredentials = new EagleSMS.EagleSMSCredentials(l.SMS_URL, l.SMS_USERNAME, l.SMS_PASSWORD);
                try
                {
                    if (EagleSMS.SendSMS(recipient_mobile, body, eagleSmsApiCredentials))
                    {
                        smsResult.Sent = true;
                    }
                }
                catch (Exception ex)
                {
                    message = "SMS ERROR, Visit ID: " + visit_id + "\n" + ex.Message;
                    smsResult.Error = message;
                    smsResult.Sent = false;
                }
            }
            else if (l.SMS_PROVIDER == 3)
            {
                LinkMobilityCredentials linkMobilityCredentials = LinkMobility.GetCredentials(l);
                smsResult = LinkMobility.SendSMS(recipient_mobile, body, linkMobilityCredentials, outboxId, 0);
                smsResult.Mobile = recipient_mobile;
                if (smsResult.Sent)
                {
                    message = smsResult.Result;
                }
                else
                {
                    message = smsResult.Error;
                }
            }
            return smsResult;
        }


        /// <summary>
        /// Sends a template SMS for the que row whose id is visit_id and returns true on success,
        /// with provider text or errors in message. Besides the row, its location's
        /// short_date_format and its description as facilityname, it reads the number of today's
        /// latest handled que row at outboxfacility. That number goes to LoadQueValues along with
        /// the row. The provider is chosen by the row's own facility, not by outboxfacility.
        /// </summary>
        public static bool SendQueSMS(int visit_id, int template, int outboxfacility, ref string message, int outboxId)
        {
            bool r = true;
            //get row
            string q1 = "select *,(select short_date_format from locations l where l.id = facility) 'short_date_format' " +
                " ,(select description from locations l where l.id = facility) 'facilityname' " +
                string.Format("from que where id={0}", visit_id);

            DataTable dt = null;
            int last_number = 0;
            using (SqlConnection cn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
            {
                cn.Open();
                try
                {
                    SqlDataAdapter d1 = new SqlDataAdapter(new SqlCommand(q1, cn));
                    dt = new DataTable();
                    d1.Fill(dt);

                    // datediff(day, date, getdate()) = 0 keeps only rows dated today by the server
                    // clock, and top 1 with order by id desc picks the newest handled one.
                    SqlCommand cmd = new SqlCommand("select top 1 number from que where facility=@facility and handled=1 and datediff(day,date,getdate())=0 order by id desc", cn);
                    cmd.Parameters.Add("facility", SqlDbType.Int).Value = outboxfacility;
                    object ln = cmd.ExecuteScalar();
                    try
                    {
                        // Convert.ToInt32 turns a null scalar (no handled row today) into 0; a
                        // NULL number throws into the empty catch and also leaves 0.
                        last_number = Convert.ToInt32(ln);
                    }
                    catch { }
                }
                catch (Exception ex)
                {
                    // If the failure happens after Fill, the que row is still used with
                    // last_number at 0, and this "ERROR 01 [...]" text stays at the front of
                    // message.
                    message = "ERROR 01 [" + ex.Message + "] ";
                }
            }
            if (dt == null || dt.Rows.Count == 0)
            {
                // A missing row returns false without adding anything to message.
                return false;
            }
            DataRow dr = dt.Rows[0];
            string mobile = dr["mobile"].ToString().Trim();

            if (mobile.Length == 0)
            {
                // Appends to any "ERROR 01" text already present, e.g. " No mobile number (Que
                // id:15)".
                message = message + string.Format(" No mobile number (Que id:{0})", visit_id);
                return false;
            }
            string shortDateFormat = dr["short_date_format"].ToString().Trim();
            // LoadQueValues runs before ReplaceBody, which receives only the template text; here
            // the template is always used, with no custom-message fallback.
            LoadQueValues(dr, shortDateFormat, last_number);
            string body = ReplaceBody(GetTemplateMessage(template));
            DataTable senders = new DataTable();
            string[] rcp = { mobile };
            string res = "";

            int facility = 0;
            try
            {
                facility = Convert.ToInt32(dr["facility"]);
            }
            catch
            {
            }
            LocationOther l = new LocationOther(facility);
            if (l.SMS_PROVIDER == 1)
            {
                SMS.SmsApiCredentials smsApiCredentials = new SMS.SmsApiCredentials(l.SMS_SENDER, l.SMS_USERNAME, l.SMS_PASSWORD);
                SMS.HQSMS.SendSMS(rcp, body, out res, smsApiCredentials);
                // Provider 1's error text in res is not copied to message; the method only returns
                // false.
                if (res.Trim().Length > 0)
                {
                    return false;
                }
            }
            else if (l.SMS_PROVIDER == 2)
            {
                EagleSMS.EagleSMSCredentials eagleSmsApiCredentials = new EagleSMS.EagleSMSCredentials(l.SMS_URL, l.SMS_USERNAME, l.SMS_PASSWORD);
                try
                {
                    r = EagleSMS.SendSMS(mobile, body, eagleSmsApiCredentials);
                }
                catch (Exception ex)
                {
                    message = "SMS ERROR, Visit ID: " + visit_id + "\n" + ex.Message;
                    r = false;
                }
            }
            else if (l.SMS_PROVIDER == 3)
            {
                LinkMobilityCredentials linkMobilityCredentials = LinkMobility.GetCredentials(l);
                // Provider 3 success sets message to result.Result and failure sets it to
                // result.Error, replacing any earlier text.
                SmsResult result = LinkMobility.SendSMS(mobile, body, linkMobilityCredentials, outboxId, 0);
                if (result.Sent)
                {
                    r = true;
                    message = result.Result;
                }
                else
                {
                    r = result.Sent;
                    message = result.Error;
                }
            }

            // With an SMS_PROVIDER outside 1 to 3 nothing is sent, and r is still true.
            return r;
        }

        /// <summary>
        /// Sends a template SMS for a visitor row the caller already holds and returns a bool. The
        /// row needs visitor_host_id (recipient 0), mobile (recipient 1), short_date_format,
        /// facility and id, like the row built by the query in the SmsResult overload. Recipient
        /// selection matches that overload, but there is no sms_message fallback, so the template
        /// is always applied.
        /// </summary>
        public static bool SendNotificationSMS(DataRow row, int template, int recipient, string notes, int method, ref string message, int outboxId)
        {
            bool r = true;
            string mobile = string.Empty;
            switch (recipient)
            {
                case 0:
                    int host_id = 0;
                    try
                    {
                        host_id = Convert.ToInt32(row["visitor_host_id"]);
                    }
                    catch
                    {

                    }
                    if (host_id > 0)
                    {
                        mobile = QualatraServerFunctions.GetHostMobile(host_id);
                    }
                    break;
                case 1:
                    mobile = row["mobile"].ToString().Trim();
                    break;
                case 2:
                    mobile = notes;
                    break;
            }
            if (mobile.Length == 0)
            {
                // No number returns false with message unchanged.
                return false;
            }

            string shortDateFormat = row["short_date_format"].ToString().Trim();
            // This row's values are loaded before ReplaceBody builds the text from the template.
            LoadVisitValues(row, shortDateFormat);
            string body = ReplaceBody(GetTemplateMessage(template));
            DataTable senders = new DataTable();
            string[] rcp = { mobile };
            string res = "";

            int facility = 0;
            try
            {
                facility = Convert.ToInt32(row["facility"]);
            }
            catch
            {
            }
            LocationOther l = new LocationOther(facility);
            if (l.SMS_PROVIDER == 1)
            {
                SMS.SmsApiCredentials smsApiCredentials = new SMS.SmsApiCredentials(l.SMS_SENDER, l.SMS_USERNAME, l.SMS_PASSWORD);
                SMS.HQSMS.SendSMS(rcp, body, out res, smsApiCredentials);
                if (res.Trim().Length > 0)
                {
                    // A provider 1 error returns false without touching message.
                    return false;
                }
            }
            else if (l.SMS_PROVIDER == 2)
            {
                EagleSMS.EagleSMSCredentials eagleSmsApiCredentials = new EagleSMS.EagleSMSCredentials(l.SMS_URL, l.SMS_USERNAME, l.SMS_PASSWORD);
                try
                {
                    r = EagleSMS.SendSMS(mobile, body, eagleSmsApiCredentials);
                }
                catch (Exception ex)
                {
                    // The visit id in the text comes from the row's id column.
                    message = "SMS ERROR, Visit ID: " + row["id"] + "\n" + ex.Message;
                    r = false;
                }
            }
            else if (l.SMS_PROVIDER == 3)
            {
                LinkMobilityCredentials linkMobilityCredentials = LinkMobility.GetCredentials(l);
                SmsResult result = LinkMobility.SendSMS(mobile, body, linkMobilityCredentials, outboxId, method);
                if (result.Sent)
                {
                    r = true;
                    message = result.Result;
                }
                else
                {
                    r = result.Sent;
                    message = result.Error;
                }
            }

            // An SMS_PROVIDER outside 1 to 3 sends nothing and returns true.
            return r;
        }

        /// <summary>
        /// Sends an alarm SMS to every visitor linked to an evacuation; visit_id here is the
        /// evacuation id looked up in evacuation_visits. The template is read once and filled again
        /// for each visitor after LoadVisitValues, and the facility argument chooses the provider
        /// for all rows. A failure does not stop the loop: it is appended to message as a " | Error
        /// sending sms ... END OF ERROR | " segment and makes the result false. Visitors without a
        /// mobile are listed by id at the end and do not count as failures.
        /// </summary>
        public static bool SendAlarmSmsToVisitors(int visit_id, int template, int facility, ref string message)
        {
            bool r = true;
            //get row
            string q1 = "select *,(select short_date_format from locations l where l.id = facility) 'short_date_format' " +
                string.Format("from visitors where id in (select visit_id from evacuation_visits where evacuation_id={0})", visit_id);

            DataTable dt = null;
            // cn.Open is outside the try, so only query errors are swallowed, and they surface as
            // "No rows".
            using (SqlConnection cn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
            {
                cn.Open();
                try
                {
                    SqlDataAdapter d1 = new SqlDataAdapter(new SqlCommand(q1, cn));
                    dt = new DataTable();
                    d1.Fill(dt);
                }
                catch (Exception)
                {
                }
            }
            if (dt == null || dt.Rows.Count == 0)
            {
                // This overwrites message rather than appending to it.
                message = "No rows";
                return false;
            }

            LocationOther l = new LocationOther(facility);

            string t1 = GetTemplateMessage(template);
            List<string> noMobileList = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                string mobile = dr["mobile"].ToString().Trim();
                if (mobile.Length == 0)
                {
                    noMobileList.Add(dr["id"].ToString());
                    continue;
                }

                string[] rcp = { mobile };
                string res = "";
                string shortDateFormat = dr["short_date_format"].ToString().Trim();
                // Loading happens inside the loop, just before ReplaceBody, so each body is built
                // from the current visitor's values.
                LoadVisitValues(dr, shortDateFormat);
                string body = ReplaceBody(t1);
                res = "";

                if (l.SMS_PROVIDER == 1)
                {
                    SMS.SmsApiCredentials smsApiCredentials = new SMS.SmsApiCredentials(l.SMS_SENDER, l.SMS_USERNAME, l.SMS_PASSWORD);
                    SMS.HQSMS.SendSMS(rcp, body, out res, smsApiCredentials);
                    if (res.Trim().Length > 0)
                    {
                        // Each failure adds one segment with the visit id, the phone and the
                        // provider's error text, so message grows by one segment per failed
                        // visitor.
                        message = message + string.Format(" | Error sending sms to visit:{0} - phone:{1}, ERROR:{2} END OF ERROR | ", dr["id"], mobile, res);
                        r = false;
                    }
                }
                else if (l.SMS_PROVIDER == 2)
                {
                    EagleSMS.EagleSMSCredentials eagleSmsApiCredentials = new EagleSMS.EagleSMSCredentials(l.SMS_URL, l.SMS_USERNAME, l.SMS_PASSWORD);
                    try
                    {
                        if (!EagleSMS.SendSMS(mobile, body, eagleSmsApiCredentials))
                        {
                            message = message + string.Format(" | Error sending sms to visit:{0} - phone:{1}, ERROR:{2} END OF ERROR | ", dr["id"], mobile, "SMS not sent");
                            r = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        message = message + string.Format(" | Error sending sms to visit:{0} - phone:{1}, ERROR:{2} END OF ERROR | ", dr["id"], mobile, ex.Message);
                        r = false;
                    }
                }
                else if (l.SMS_PROVIDER == 3)
                {
                    LinkMobilityCredentials linkMobilityCredentials = LinkMobility.GetCredentials(l);
                    // Provider 3 is called with outboxId 0 and method 0 for every visitor.
                    SmsResult result = LinkMobility.SendSMS(mobile, body, linkMobilityCredentials, 0, 0);
                    if (result.Sent)
                    {
                        // A success replaces message with the provider's result text only while no
                        // failure has happened, so collected error segments survive. Example:
                        // visitors A ok, B failed, C ok leaves A's result text followed by B's
                        // error segment; C's success changes nothing.
                        if (r)
                        {
                            message = result.Result;
                        }
                    }
                    else
                    {
                        r = result.Sent;
                        message = message + string.Format(" | Error sending sms to visit:{0} - phone:{1}, ERROR:{2} END OF ERROR | ", dr["id"], mobile, result.Error);
                    }
                }
            }

            if (noMobileList.Count > 0)
            {
                string noMobileIds = "";
                noMobileIds = string.Join(",", noMobileList);
                // Adds the ids after any error segments, e.g. " | Visits without mobile no:
                // (12,15)".
                message = message + " | Visits without mobile no: (" + noMobileIds + ")";
            }

            // True only if no send failed; visitors without a mobile do not change it.
            return r;
        }

        /// <summary>
        /// Sends an alarm SMS once per host of the visitors in an evacuation; visit_id is the
        /// evacuation id. Grouping by visitor_host_id gives one row per host, with the host's
        /// employees.mobile pulled in by a subquery. For each host, the host values are loaded and
        /// an encrypted token is set before the template is filled. Errors and hosts without a
        /// mobile are collected in message as in SendAlarmSmsToVisitors, and the result is false if
        /// any send failed.
        /// </summary>
        public static bool SendAlarmSmsToHosts(int visit_id, int template, int facility, ref string message)
        {
            bool r = true;
            //get row

            string q1 = string.Format("select visitor_host_id,(select mobile from employees e where e.id= visitor_host_id) 'mobile' " +
                "from visitors where id in (select visit_id from evacuation_visits where evacuation_id={0}) " +
                "group by visitor_host_id", visit_id);

            DataTable dt = null;
            using (SqlConnection cn = new SqlConnection(System.Configuration.ConfigurationManager.ConnectionStrings["connectionString"].ConnectionString))
            {
                cn.Open();
                try
                {
                    SqlDataAdapter d1 = new SqlDataAdapter(new SqlCommand(q1, cn));
                    dt = new DataTable();
                    d1.Fill(dt);
                }
                catch (Exception)
                {
                }
            }
            // Also reached when the query fails, since errors are swallowed above; message is
            // overwritten here.
            if (dt == null || dt.Rows.Count == 0)
            {
                message = "No rows";
                return false;
            }
            LocationOther l = new LocationOther(facility);

            string t1 = GetTemplateMessage(template);
            List<string> noMobileList = new List<string>();
            foreach (DataRow dr in dt.Rows)
            {
                // A host id with no employees row, or the group whose host id is NULL, yields a
                // NULL mobile and so "" here, which puts the host in noMobileList; a NULL host id
                // shows up as an empty entry.
                string mobile = dr["mobile"].ToString().Trim();
                if (mobile.Length == 0)
                {
                    noMobileList.Add(dr["visitor_host_id"].ToString());
                    continue;
                }

                string[] rcp = { mobile };
                string res = "";

                int host_id = 0;
                try
                {
                    host_id = Convert.ToInt32(dr["visitor_host_id"]);
                }
                catch
                {
                }
                // LoadHostValues and the ALARM_HOST assignment both happen before
                // ReplaceHostAlarmBody, which receives only the template text.
                LoadHostValues(host_id);
                StringEncryption e = new StringEncryption(true);
                // The token is the text "host-facility-evacuation" encrypted with
                // StringEncryption; for example host 12, facility 3 and evacuation 7 encrypt the
                // string "12-3-7". A fresh token is built for each host.
                VisitVariables.ALARM_HOST = e.Encrypt(host_id.ToString() + "-" + facility.ToString() + "-" + visit_id.ToString());
                string body = ReplaceHostAlarmBody(t1);

                res = "";
                if (l.SMS_PROVIDER == 1)
                {
                    SMS.SmsApiCredentials smsApiCredentials = new SMS.SmsApiCredentials(l.SMS_SENDER, l.SMS_USERNAME, l.SMS_PASSWORD);
                    SMS.HQSMS.SendSMS(rcp, body, out res, smsApiCredentials);
                    if (res.Trim().Length > 0)
                    {
                        message = message + string.Format(" | Error sending sms to host:{0} - mobile:{1}, ERROR:{2} END OF ERROR | ", dr["visitor_host_id"], mobile, res);
                        r = false;
                    }
                }
                else if (l.SMS_PROVIDER == 2)
                {
                    EagleSMS.EagleSMSCredentials eagleSmsApiCredentials = new EagleSMS.EagleSMSCredentials(l.SMS_URL, l.SMS_USERNAME, l.SMS_PASSWORD);
                    try
                    {
                        if (!EagleSMS.SendSMS(mobile, body, eagleSmsApiCredentials))
                        {
                            message = message + string.Format(" | Error sending sms to host:{0} - mobile:{1}, ERROR:{2} END OF ERROR | ", dr["visitor_host_id"], mobile, "SMS not sent");
                            r = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        message = message + string.Format(" | Error sending sms to host:{0} - mobile:{1}, ERROR:{2} END OF ERROR | ", dr["visitor_host_id"], mobile, ex.Message);
                        r = false;
                    }
                }
                else if (l.SMS_PROVIDER == 3)
                {
                    LinkMobilityCredentials linkMobilityCredentials = LinkMobility.GetCredentials(l);
                    // Provider 3 is called with outboxId 0 and method 0 for every host.
                    SmsResult result = LinkMobility.SendSMS(mobile, body, linkMobilityCredentials, 0, 0);
                    if (result.Sent)
                    {
                        // Same rule as for visitors: a success replaces message only while no
                        // failure has occurred, so earlier error segments are kept.
                        if (r)
                        {
                            message = result.Result;
                        }
                    }
                    else
                    {
                        r = result.Sent;
                        message = message + string.Format(" | Error sending sms to host:{0} - mobile:{1}, ERROR:{2} END OF ERROR | ", dr["visitor_host_id"], mobile, result.Error);
                    }
                }
            }

            if (noMobileList.Count > 0)
            {
                string noMobileIds = "";
                noMobileIds = string.Join(",", noMobileList);
                // Lists the visitor_host_id values of hosts without a number, e.g. " | Hosts
                // without mobile no: (4,9)".
                message = message + " | Hosts without mobile no: (" + noMobileIds + ")";
            }

            return r;
        }
    }
}
