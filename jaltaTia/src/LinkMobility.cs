/*
 * Sends one SMS through the SMS provider's REST API. GetCredentials copies a location's SMS
 * settings into LinkMobilityCredentials. SendSMS builds the Authorization header, first fetching
 * an OAuth2 bearer token through GetAccessToken when configured, then posts the JSON message. It
 * fills an SmsResult from the success or error body, and request failures come back in
 * SmsResult.Error rather than as exceptions.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using jaltaTia.Models;
using Newtonsoft.Json;

namespace jaltaTia
{
    /// <summary>
    /// Connection settings for one send. These defaults apply only when the object is built without
    /// GetCredentials.
    /// </summary>
    public class LinkMobilityCredentials
    {
        public string Url = "";
        public string Username = "";
        public string Password = "";
        public string Sender = "";
        public string PlatformId = "";
        public string PlatformPartnerId = "";
        public string GateId = "";
        public LinkMobilityAuthentication Authentication = LinkMobilityAuthentication.BASIC;
        public TypeOfNumber SourceTypeOfNumber = TypeOfNumber.ALPHANUMERIC;
        public bool UseDeliveryReport;
        public bool SendRefId;
    }

    /// <summary>
    /// SMS provider 3 (LINK Mobility REST): POST {SMS_URL}/sms/send with a JSON message,
    /// authenticated with Basic or with an OAuth2 bearer token from {SMS_URL}/oauth/token.
    /// The answer is a SuccessResponse or an ErrorResponse.
    /// </summary>
    public class LinkMobility
    {
        public static LinkMobilityCredentials GetCredentials(QualatraServerFunctions.LocationOther l)
        {
            LinkMobilityCredentials c = new LinkMobilityCredentials();
            // The trailing slash is trimmed, so a URL that ends in '/' still gets a single slash
            // before oauth/token or sms/send.
            c.Url = l.SMS_URL.TrimEnd('/');
            c.Username = l.SMS_USERNAME;
            c.Password = l.SMS_PASSWORD;
            c.Sender = l.SMS_SENDER;
            c.PlatformId = l.SMS_PLATFORM_ID;
            c.PlatformPartnerId = l.SMS_PLATFORM_PARTNER_ID;
            c.GateId = l.SMS_GATE_ID;
            // Both casts keep the stored integers as they are. A number with no enum member still
            // casts, and sourceTON then serializes it as digits.
            c.Authentication = (LinkMobilityAuthentication)l.SMS_AUTHENTICATION;
            c.SourceTypeOfNumber = (TypeOfNumber)l.TYPE_OF_NUMBER;
            c.UseDeliveryReport = l.SMS_USE_DELIVERY_REPORT;
            c.SendRefId = l.SMS_SEND_REFID;
            return c;
        }

        public static AccessTokenResult GetAccessToken(LinkMobilityCredentials c)
        {
            AccessTokenResult result = new AccessTokenResult();
            try
            {
                using (WebClient webClient = new WebClient())
                {
                    // The token request uses the client-credentials grant, with the SMS username
                    // and password sent as Basic credentials.
                    webClient.Headers[HttpRequestHeader.Authorization] = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(c.Username + ":" + c.Password));
                    webClient.Headers[HttpRequestHeader.ContentType] = "application/x-www-form-urlencoded";
                    string json = webClient.UploadString(c.Url + "/oauth/token", "grant_type=client_credentials");
                    // A reply without access_token leaves AccessToken null, which SendSMS treats
                    // as a failure.
                    result.AccessToken = (string)Newtonsoft.Json.Linq.JObject.Parse(json)["access_token"];
                }
            }
            catch (Exception ex)
            {
                // Errors are stored in Error instead of thrown, so SendSMS can report them in its
                // result.
                result.Error = ex.Message;
            }
            return result;
        }

        public static SmsResult SendSMS(string mobile, string body, LinkMobilityCredentials c, int outboxId, int method)
        {
            SmsResult smsResult = new SmsResult();
            smsResult.Provider = 3;
            smsResult.ProviderName = "LinkMobility";
            // Strings start empty so callers can join them and test their length without null
            // checks.
            smsResult.Result = "";
            smsResult.Error = "";
            smsResult.MessageId = "";
            smsResult.Description = "";
            smsResult.ErrorDescription = "";
            smsResult.ErrorTranslatedDescription = "";
            smsResult.Mobile = mobile;

            string authorization = "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(c.Username + ":" + c.Password));
            // Basic is the default. OAuth2 fetches a new token for each message and returns early,
            // with Error set, when no token comes back.
            if (c.Authentication == LinkMobilityAuthentication.OAUTH2)
            {
                AccessTokenResult token = GetAccessToken(c);
                if (string.IsNullOrEmpty(token.AccessToken))
                {
                    smsResult.Error = "OAuth2: " + token.Error;
                    return smsResult;
                }
                authorization = "Bearer " + token.AccessToken;
            }

            // Null members are left out of the JSON. So refId appears only with SendRefId, and
            // deliveryReportGates only when delivery reports are on and a gate id is set.
            string json = JsonConvert.SerializeObject(new
            {
                source = c.Sender,
                sourceTON = c.SourceTypeOfNumber.ToString(),
                destination = QualatraServerFunctions.FixPhoneNumberLinkMobility(mobile),
                userData = body,
                platformId = c.PlatformId,
                platformPartnerId = c.PlatformPartnerId,
                refId = c.SendRefId ? outboxId.ToString() : null,
                useDeliveryReport = c.UseDeliveryReport,
                deliveryReportGates = c.UseDeliveryReport && c.GateId.Length > 0 ? new[] { c.GateId } : null
            }, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });

            try
            {
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(c.Url + "/sms/send");
                request.Method = "POST";
                request.ContentType = "application/json";
                request.Headers[HttpRequestHeader.Authorization] = authorization;
                byte[] data = Encoding.UTF8.GetBytes(json);
                using (Stream s = request.GetRequestStream())
                {
                    s.Write(data, 0, data.Length);
                }
                using (HttpWebResponse response = (HttpWebResponse)request.GetResponse())
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    // Only success statuses reach here, because HttpWebRequest.GetResponse throws
                    // a WebException for error statuses.
                    SuccessResponse ok = JsonConvert.DeserializeObject<SuccessResponse>(reader.ReadToEnd());
                    smsResult.Status = (int)response.StatusCode;
                    smsResult.MessageId = ok.messageId;
                    smsResult.ResultCode = ok.resultCode;
                    smsResult.Description = ok.description;
                    smsResult.Result = ok.messageId;
                    // Sent is set to true only on this path.
                    smsResult.Sent = true;
                }
            }
            catch (WebException ex) when (ex.Response != null)
            {
                // An HTTP error response is read for the provider's error fields. Timeouts and
                // name-lookup errors carry no Response and fall to the general catch.
                using (HttpWebResponse response = (HttpWebResponse)ex.Response)
                using (StreamReader reader = new StreamReader(response.GetResponseStream()))
                {
                    smsResult.Status = (int)response.StatusCode;
                    // A body that is not the error JSON is ignored, which leaves only the status
                    // code.
                    try
                    {
                        ErrorResponse err = JsonConvert.DeserializeObject<ErrorResponse>(reader.ReadToEnd());
                        smsResult.ErrorStatus = err.status;
                        smsResult.ErrorDescription = err.description;
                        smsResult.ErrorTranslatedDescription = err.translatedDescription;
                    }
                    catch
                    {
                    }
                    // Error joins the status code and the description. For example, 401 with an
                    // empty description gives "401" once Trim removes the trailing space.
                    smsResult.Error = string.Format("{0} {1}", smsResult.Status, smsResult.ErrorDescription).Trim();
                }
            }
            catch (Exception ex)
            {
                smsResult.Error = ex.Message;
            }
            return smsResult;
        }
    }
}
