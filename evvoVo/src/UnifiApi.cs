/*
 * Calls a JSON HTTP service over POST: login and token refresh return UnifiCredentials, while the
 * add, revoke and vouchers calls forward a caller-built JSON body under a bearer access token.
 * Each call creates and disposes its own HttpClient, resolves a relative path against the url it
 * is given, waits for the reply and reads the body whether or not the status is a success. Nothing
 * is shared between calls, so tokens from an earlier result must be passed into each later call.
 * Transport and parse failures are caught inside each method and turned into an empty, null or
 * message-bearing result instead of an exception.
 */
using evvoVo.Models;
using Newtonsoft.Json;
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace evvoVo
{
    public static class UnifiApi
    {
        /// <summary>
        /// Posts {"username":..,"password":..} to login, with null fields sent as empty strings,
        /// and returns the parsed reply; failures come back in message rather than as exceptions.
        /// </summary>
        public static async Task<UnifiCredentials> GetCredentials(string username, string password, string url)
        {
            UnifiCredentials credentials = new UnifiCredentials();
            string request_body = JsonConvert.SerializeObject(new { username = username ?? "", password = password ?? "" });
            try
            {
                using (var client = new HttpClient())
                {
                    client.BaseAddress = new Uri(url);

                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                    var content = new StringContent(request_body, Encoding.UTF8, "application/json");
                    // Result blocks until the response arrives, and a send failure surfaces as an
                    // AggregateException in the outer catch.
                    HttpResponseMessage response = client.PostAsync("login", content).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        try
                        {
                            string json = response.Content.ReadAsStringAsync().Result;
                        }
                        catch { }

                        try
                        {
                            string json = response.Content.ReadAsStringAsync().Result;
                            try
                            {
                                // On success there is no null fallback, so an empty or "null" body
                                // makes the method return null, and a malformed body leaves the
                                // empty instance from the start.
                                credentials = Newtonsoft.Json.JsonConvert.DeserializeObject<UnifiCredentials>(json.ToString());
                            }
                            catch { }
                        }
                        catch { }
                    }
                    else
                    {
                        string json = response.Content.ReadAsStringAsync().Result;
                        try
                        {
                            string result = response.Content.ReadAsStringAsync().Result;
                            try
                            {
                                // Error bodies are parsed into the same type, so a JSON error from
                                // the controller arrives in the same fields. An empty body parses to
                                // null, and then the status name becomes the message.
                                credentials = Newtonsoft.Json.JsonConvert.DeserializeObject<UnifiCredentials>(result.ToString()) ?? new UnifiCredentials { message = response.StatusCode.ToString() };
                            }
                            catch
                            {
                                // The status name also becomes the message when the error body is
                                // not parseable JSON, e.g. "Unauthorized" for 401.
                                try
                                {
                                    var status = response.StatusCode;
                                    credentials.message = status.ToString();
                                }
                                catch { }
                            }
                        }
                        catch { }
                    }
                }
            }
            catch (Exception e1)
            {
                try
                {
                    // A failure reached through Result is an AggregateException whose own Message
                    // is generic, so the messages two and three InnerException levels down are
                    // appended in brackets as "A [B] [C]". A missing level throws
                    // NullReferenceException, which is caught and leaves that part empty.
                    string strError = e1.Message;
                    string error = e1.Message;
                    string error1 = "";
                    string error2 = "";
                    try { error1 = e1.InnerException.InnerException.Message; } catch { }
                    try { error2 = e1.InnerException.InnerException.InnerException.Message; } catch { }
                    // Only non-blank nested messages are appended, so a UriFormatException from a
                    // bad url yields just its own message.
                    credentials.message = error;
                    if (error1.Trim().Length > 0) { credentials.message += " [" + error1 + "]"; }
                    if (error2.Trim().Length > 0) { credentials.message += " [" + error2 + "]"; }
                }
                catch (Exception e2) { credentials.message = credentials.message + string.Format(" [EX ERR 2] [{0} ]", e2); }
            }
            return credentials;
        }

        /// <summary>
        /// Sends empty JSON content to refresh and parses the reply the same way on success and
        /// failure, with no null fallback; an exception is swallowed and the empty instance created
        /// at the start is returned.
        /// </summary>
        public static async Task<UnifiCredentials> Refresh(string refresh_token, string url)
        {
            UnifiCredentials credentials = new UnifiCredentials();
            try
            {
                using (var client = new HttpClient())
                {
                    client.BaseAddress = new Uri(url);

                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    // The refresh token, not an access token, goes in the Authorization header.
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", refresh_token);
                    var content = new StringContent("", Encoding.UTF8, "application/json");

                    HttpResponseMessage response = client.PostAsync("refresh", content).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        try
                        {
                            string json = response.Content.ReadAsStringAsync().Result;
                        }
                        catch { }

                        try
                        {
                            string json = response.Content.ReadAsStringAsync().Result;
                            try
                            {
                                credentials = Newtonsoft.Json.JsonConvert.DeserializeObject<UnifiCredentials>(json.ToString());
                            }
                            catch { }
                        }
                        catch { }
                    }
                    else
                    {
                        string json = response.Content.ReadAsStringAsync().Result;
                        try
                        {
                            string result = response.Content.ReadAsStringAsync().Result;
                            try
                            {
                                credentials = Newtonsoft.Json.JsonConvert.DeserializeObject<UnifiCredentials>(result.ToString());
                            }
                            catch { }
                        }
                        catch { }
                    }
                }
            }
            catch (Exception e1)
            {
                try
                {
                    string strError = e1.Message;
                }
                catch { }
            }
            return credentials;
        }

        /// <summary>
        /// Posts the caller's JSON body to add with the access token as bearer and stamps the HTTP
        /// status code onto the result in both branches, e.g. 201 or 401.
        /// </summary>
        public static async Task<UnifiIdsList> Add(string access_token, string body, string url)
        {
            UnifiIdsList credentials = new UnifiIdsList();
            string request_body = body;
            try
            {
                using (var client = new HttpClient())
                {
                    client.BaseAddress = new Uri(url);

                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", access_token);

                    var content = new StringContent(request_body, Encoding.UTF8, "application/json");
                    HttpResponseMessage response = client.PostAsync("add", content).Result;


                    // The code is captured before the body is read, so it is still known if
                    // reading or parsing fails.
                    int status_code = 0;
                    try
                    {
                        status_code = (int)response.StatusCode;
                    }
                    catch { }

                    if (response.IsSuccessStatusCode)
                    {
                        try
                        {
                            string json = response.Content.ReadAsStringAsync().Result;
                        }
                        catch { }
                        try {


                            string json = response.Content.ReadAsStringAsync().Result;
                            try
                            {
                                // The ?? fallback keeps the result non-null, so the statusCode
                                // assignment below cannot hit a null; a body that fails to parse
                                // leaves the initial instance, which still gets the code.
                                credentials = Newtonsoft.Json.JsonConvert.DeserializeObject<UnifiIdsList>(json.ToString()) ?? new UnifiIdsList();
                            }
                            catch { }
                        } catch { }

                        credentials.statusCode = status_code;
                    }
                    else
                    {
                        string json = response.Content.ReadAsStringAsync().Result;
                        try
                        {
                            string result = response.Content.ReadAsStringAsync().Result;
                            try
                            {
                                credentials = Newtonsoft.Json.JsonConvert.DeserializeObject<UnifiIdsList>(result.ToString()) ?? new UnifiIdsList();
                            }
                            catch { }
                        }
                        catch { }

                        credentials.statusCode = status_code;
                    }
                }
            }
            catch (Exception e1)
            {
                // A transport failure is swallowed before any statusCode assignment, so the
                // returned instance keeps whatever statusCode its type starts with.
                try
                {
                    string strError = e1.Message;
                }
                catch { }
            }
            return credentials;
        }

        /// <summary>
        /// Same request pattern as Add against revoke, but no status code is recorded and there is
        /// no null fallback, so an empty body returns null and a failure returns the initial empty
        /// instance.
        /// </summary>
        public static async Task<UnifiIdsList> Revoke(string access_token, string body, string url)
        {
            UnifiIdsList credentials = new UnifiIdsList();
            string request_body = body;
            try
            {
                using (var client = new HttpClient())
                {
                    client.BaseAddress = new Uri(url);

                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", access_token);
                    var content = new StringContent(request_body, Encoding.UTF8, "application/json");

                    HttpResponseMessage response = client.PostAsync("revoke", content).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        try
                        {
                            string json = response.Content.ReadAsStringAsync().Result;
                        }
                        catch { }

                        try
                        {
                            string json = response.Content.ReadAsStringAsync().Result;
                            try
                            {
                                credentials = Newtonsoft.Json.JsonConvert.DeserializeObject<UnifiIdsList>(json.ToString());
                            }
                            catch { }
                        }
                        catch { }
                    }
                    else
                    {
                        string json = response.Content.ReadAsStringAsync().Result;
                        try
                        {
                            string result = response.Content.ReadAsStringAsync().Result;
                            try
                            {
                                credentials = Newtonsoft.Json.JsonConvert.DeserializeObject<UnifiIdsList>(result.ToString());
                            }
                            catch { }
                        }
                        catch { }
                    }
                }
            }
            catch (Exception e1)
            {
                try
                {
                    string strError = e1.Message;
                }
                catch { }
            }
            return credentials;
        }



        /// <summary>
        /// Posts to vouchers and returns the raw response body text rather than a parsed object, so
        /// the caller does its own parsing.
        /// </summary>
        public static async Task<string> Vouchers(string access_token, string body, string url)
        {
            string response_text = "";
            UnifiIdsList credentials = new UnifiIdsList();
            string request_body = body;
            try
            {
                using (var client = new HttpClient())
                {
                    client.BaseAddress = new Uri(url);

                    client.DefaultRequestHeaders.Accept.Clear();
                    client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));
                    client.DefaultRequestHeaders.Authorization = new AuthenticationHeaderValue("Bearer", access_token);

                    var content = new StringContent(request_body, Encoding.UTF8, "application/json");
                    HttpResponseMessage response = client.PostAsync("vouchers", content).Result;
                    if (response.IsSuccessStatusCode)
                    {
                        try
                        {
                            // The raw text is returned for both success and error statuses, so the
                            // status code does not reach the caller; an exception instead returns
                            // its Message.
                            response_text = response.Content.ReadAsStringAsync().Result;
                        }
                        catch { }

                        try
                        {
                            string json = response.Content.ReadAsStringAsync().Result;
                            try
                            {
                                credentials = Newtonsoft.Json.JsonConvert.DeserializeObject<UnifiIdsList>(json.ToString());
                            }
                            catch { }
                        }
                        catch { }
                    }
                    else
                    {
                        // On an error status the text is read outside an inner try, so a read
                        // failure goes to the outer catch and its message is returned.
                        response_text = response.Content.ReadAsStringAsync().Result;
                        try
                        {
                            string result = response.Content.ReadAsStringAsync().Result;
                            try
                            {
                                credentials = Newtonsoft.Json.JsonConvert.DeserializeObject<UnifiIdsList>(result.ToString());
                            }
                            catch { }
                        }
                        catch { }
                    }
                }
            }
            catch (Exception e1)
            {
                try
                {
                    string strError = e1.Message;
                    // Only the top-level message is kept; for a send failure reached through
                    // Result this is the AggregateException's generic text, without the nested
                    // details GetCredentials appends.
                    response_text = strError;
                }
                catch { }
            }
            return response_text;
        }
    }
}
