using System;
using System.Configuration;
using System.IO;
using System.Net;
using System.Security.Cryptography;
using System.Text;

namespace jaltaTia
{
    /// <summary>
    /// SMS provider 1 (HQSMS): one GET to the gateway's sms.do with the account name, the MD5 of
    /// its password, the sender, the numbers and the text. The gateway address is the HQSMS_URL
    /// app setting.
    /// </summary>
    public class SMS
    {
        public class SmsApiCredentials
        {
            public string Sender = "";
            public string Username = "";
            public string Password = "";

            public SmsApiCredentials(string sender, string username, string password)
            {
                Sender = sender;
                Username = username;
                Password = password;
            }
        }

        public class HQSMS
        {
            /// <summary>
            /// res comes back empty when the gateway answers "OK:…"; otherwise it holds the
            /// gateway's "ERROR:code" answer or the exception text.
            /// </summary>
            public static void SendSMS(string[] recipients, string textMessage, out string res, SmsApiCredentials credentials)
            {
                res = "";
                try
                {
                    string[] numbers = new string[recipients.Length];
                    for (int i = 0; i < recipients.Length; i++)
                    {
                        numbers[i] = QualatraServerFunctions.FixPhoneNumber(recipients[i]);
                    }
                    string url = ConfigurationManager.AppSettings["HQSMS_URL"] + "/sms.do" +
                        "?username=" + WebUtility.UrlEncode(credentials.Username) +
                        "&password=" + Md5(credentials.Password) +
                        "&from=" + WebUtility.UrlEncode(credentials.Sender) +
                        "&to=" + WebUtility.UrlEncode(string.Join(",", numbers)) +
                        "&message=" + WebUtility.UrlEncode(textMessage);
                    using (WebClient webClient = new WebClient())
                    {
                        webClient.Encoding = Encoding.UTF8;
                        string answer = webClient.DownloadString(url).Trim();
                        if (!answer.StartsWith("OK"))
                        {
                            res = answer;
                        }
                    }
                }
                catch (Exception ex)
                {
                    res = ex.Message;
                }
            }

            private static string Md5(string text)
            {
                using (MD5 md5 = MD5.Create())
                {
                    StringBuilder sb = new StringBuilder();
                    foreach (byte b in md5.ComputeHash(Encoding.UTF8.GetBytes(text)))
                    {
                        sb.Append(b.ToString("x2"));
                    }
                    return sb.ToString();
                }
            }
        }
    }
}
