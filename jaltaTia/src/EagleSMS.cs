/*
 * Sends SMS requests to an HTTP API as GET calls. Each call builds a query string with the login,
 * the password and URL-encoded values, taking the base URL and login from a credentials object.
 * Both senders first normalize the phone numbers through QualatraServerFunctions.FixPhoneNumber.
 * They then read the whole response body and report only whether the request and the read finished
 * without an exception; what the body says is never checked.
 */
using System;
using System.IO;
using System.Net;

namespace jaltaTia
{
    public class EagleSMS
    {
        /// <summary>
        /// Carries the API base URL and login. The fields start as empty strings, so building the
        /// request URL meets null only if a caller assigns one.
        /// </summary>
        public class EagleSMSCredentials
        {
            public string Url = "";
            public string Username = "";
            public string Password = "";

            public EagleSMSCredentials()
            {
            }

            public EagleSMSCredentials(string url, string username, string password)
            {
                Url = url;
                Username = username;
                Password = password;
            }
        }

        /// <summary>
        /// Returns true once the response body has been read to its end. Returns false on any
        /// exception from building or sending the request or from reading it, including the
        /// WebException that WebClient raises for an HTTP error status.
        /// </summary>
        public static bool SendSMS(string phoneNumber, string textMessage, EagleSMSCredentials credentials)
        {
            bool exitcode = false;

            phoneNumber = QualatraServerFunctions.FixPhoneNumber(phoneNumber);

            string smsUrl;

            // BECAUSE OF encoding text - must use WebClient
            smsUrl = credentials.Url + "/index.php/http_api/send_sms";

            WebClient webClient = new WebClient();

            webClient.QueryString.Add("login", credentials.Username);
            webClient.QueryString.Add("pass", credentials.Password);
            // Encoding the number before it is added makes a "+" in it reach the server as "%2B"
            // and not as a space.
            webClient.QueryString.Add("to", WebUtility.UrlEncode(phoneNumber));
            webClient.QueryString.Add("oid", "abstdregstdrefdhfuejftersgeydjuihtrg");
            // The text is UrlEncoded here; WebClient adds query values as they are. WebUtility, not
            // System.Web's HttpUtility: under Mono that one moves a service's AppDomain to the web
            // configuration and app.config's settings are lost.
            webClient.QueryString.Add("message", WebUtility.UrlEncode(textMessage));
            webClient.Headers.Add("user-agent", "Mozilla/5.0 (Windows NT 6.1; WOW64; rv:16.0) Gecko/20100101 Firefox/16.0");

            try
            {
                // OpenRead appends the QueryString to smsUrl and sends the request. exitcode is
                // set only after ReadToEnd returns, so a failure partway through the body still
                // gives false.
                Stream data = webClient.OpenRead(smsUrl);
                StreamReader reader = new StreamReader(data);
                reader.ReadToEnd();
                exitcode = true;
                data.Close();
                reader.Close();
            }
            catch (Exception)
            {
                exitcode = false;
            }

            return exitcode;
        }

        /// <summary>
        /// Follows the same request and result flow as SendSMS but calls the add_host_visitor
        /// endpoint. It also sends the host and visitor ids and numbers, and all three numbers pass
        /// through FixPhoneNumber first.
        /// </summary>
        public static bool AddSMS(string phoneNumber, string textMessage, EagleSMSCredentials credentials, int hostId, string hostNumber, int visitorId, string visitorNumber)
        {
            bool exitcode = false;

            phoneNumber = QualatraServerFunctions.FixPhoneNumber(phoneNumber);
            hostNumber = QualatraServerFunctions.FixPhoneNumber(hostNumber);
            visitorNumber = QualatraServerFunctions.FixPhoneNumber(visitorNumber);

            string smsUrl;

            // BECAUSE OF encoding text - must use WebClient
            smsUrl = credentials.Url + "/index.php/http_api/add_host_visitor";

            WebClient webClient = new WebClient();

            webClient.QueryString.Add("login", credentials.Username);
            webClient.QueryString.Add("pass", credentials.Password);
            webClient.QueryString.Add("to", WebUtility.UrlEncode(phoneNumber));
            // The ids are plain integers, so their ToString output needs no encoding; 42 is sent
            // as "42" and -7 as "-7".
            webClient.QueryString.Add("host_id", hostId.ToString());
            // The numbers are pre-encoded like the message, so a leading "+" is not read as a space.
            webClient.QueryString.Add("host_number", WebUtility.UrlEncode(hostNumber));
            webClient.QueryString.Add("visitor_id", visitorId.ToString());
            webClient.QueryString.Add("visitor_number", WebUtility.UrlEncode(visitorNumber));
            webClient.QueryString.Add("message", WebUtility.UrlEncode(textMessage));
            webClient.Headers.Add("user-agent", "Mozilla/5.0 (Windows NT 6.1; WOW64; rv:16.0) Gecko/20100101 Firefox/16.0");

            try
            {
                // Any exception here, including an HTTP error status or a dropped connection, is
                // caught below and reported as false.
                Stream data = webClient.OpenRead(smsUrl);
                StreamReader reader = new StreamReader(data);
                reader.ReadToEnd();
                exitcode = true;
                data.Close();
                reader.Close();
            }
            catch (Exception)
            {
                exitcode = false;
            }

            return exitcode;
        }
    }
}
