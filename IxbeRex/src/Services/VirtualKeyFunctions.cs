/*
 * Fetches a new key from a remote HTTP API, building the request from five app settings and an
 * optional TLS 1.2 switch. The outcome is carried in the returned string. On a success status it
 * is the key, and on any other status it is empty. When building or sending the request throws, it
 * is "ERROR 1: " plus the exception message.
 */
using IxbeRex.Models;
using System;
using System.Configuration;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using System.Web;
using System.Web.Configuration;
using System.Web.Http;

namespace IxbeRex.Services
{
    public class VirtualKeyFunctions
    {
        public static async Task<string> GetVirtualKey()
        {
            string returnValue = "";

            string VIRTUAL_KEY_API_URL = "";
            // A missing setting makes AppSettings return null, so ToString throws, the empty catch
            // swallows it and the value stays empty.
            try
            {
                VIRTUAL_KEY_API_URL = ConfigurationManager.AppSettings["VIRTUAL_KEY_API_URL"].ToString().Trim();
            }
            catch { }

            string VIRTUAL_KEY_API_CUSTOMER_KEY = "";
            try
            {
                VIRTUAL_KEY_API_CUSTOMER_KEY = ConfigurationManager.AppSettings["VIRTUAL_KEY_API_CUSTOMER_KEY"].ToString().Trim();
            }
            catch { }

            string VIRTUAL_KEY_API_CUSTOMER_ID = "";
            try
            {
                VIRTUAL_KEY_API_CUSTOMER_ID = ConfigurationManager.AppSettings["VIRTUAL_KEY_API_CUSTOMER_ID"].ToString().Trim();
            }
            catch { }

            string VIRTUAL_KEY_API_KEY_LENGTH = "";
            try
            {
                VIRTUAL_KEY_API_KEY_LENGTH = ConfigurationManager.AppSettings["VIRTUAL_KEY_API_KEY_LENGTH"].ToString().Trim();
            }
            catch { }

            string VIRTUAL_KEY_API_kEY_TYPE = "";
            try
            {
                VIRTUAL_KEY_API_kEY_TYPE = ConfigurationManager.AppSettings["VIRTUAL_KEY_API_kEY_TYPE"].ToString().Trim();
            }
            catch { }


            string _virtual_key_api_url = VIRTUAL_KEY_API_URL;
            string _virtual_key_customerid = VIRTUAL_KEY_API_CUSTOMER_ID;
            string _virtual_key_customerkey = VIRTUAL_KEY_API_CUSTOMER_KEY;
            string _virtual_key_keylength = VIRTUAL_KEY_API_KEY_LENGTH;
            string _virtual_key_keytype = VIRTUAL_KEY_API_kEY_TYPE;


            bool addsecurityprotocol = false;
            try
            {
                string sProtocol = ConfigurationManager.AppSettings["ADD_VK_SECURITYPROTOCOL"].ToString().Trim();
                // Only the exact value 1, after trimming, turns the switch on.
                if (sProtocol.Equals("1"))
                {
                    addsecurityprotocol = true;
                }
            }
            catch { }

            if (addsecurityprotocol)
            {
                // SecurityProtocol is process-wide, so adding TLS 1.2 here also holds for every
                // later connection in the process, and this method does not remove it.
                System.Net.ServicePointManager.SecurityProtocol |= System.Net.SecurityProtocolType.Tls12;
            }

            try
            {
                using (var client = new HttpClient())
                {
                    // An empty URL setting makes new Uri throw UriFormatException, which the outer
                    // catch turns into an "ERROR 1" result.
                    client.BaseAddress = new Uri(_virtual_key_api_url);

                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    // Setting values are appended to the query as they stand, without URL
                    // encoding, and .Result waits for the response on the calling thread.
                    HttpResponseMessage response = client.GetAsync("api/VirtualKeys/GetVirtualKey?customerKey=" + _virtual_key_customerkey +
                                                                    "&customerid=" + _virtual_key_customerid +
                                                                    "&keyLength=" + _virtual_key_keylength +
                                                                    "&keyType=" + _virtual_key_keytype).Result;

                    string vkey;

                    if (response.IsSuccessStatusCode)
                    {
                        // ReadAsAsync parses the body as JSON, so the key is expected as a JSON
                        // string value.
                        vkey = await response.Content.ReadAsAsync<string>();
                        returnValue = vkey;
                    }
                }

            }
            catch (Exception ex)
            {
                // Any exception in the request block, such as a failed request or an unreadable
                // body, yields an "ERROR 1: " string rather than propagating.
                returnValue = "ERROR 1: " + ex.Message;
            }

            return returnValue;
        }
    }
}
