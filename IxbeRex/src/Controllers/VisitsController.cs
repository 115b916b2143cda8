/*
 * Serves an ASP.NET Web API controller that reads, creates, updates and deletes single visits,
 * group visits and the visitors inside a group, each scoped to the facility resolved from the
 * caller's customer key and id. Half of the actions are parameterless wrappers that read values
 * from HttpContext.Current.Request, forward them to a typed overload and turn any exception into a
 * 400. Every action calls Functions.AuthenticateCustomer, which fills facilityId by reference,
 * before any repository call, then runs its checks in a fixed order and writes a request-log entry
 * for each outcome. Single-visit create and update actions read the stored record back and return
 * it as a one-element array.
 */
using IxbeRex.Attributes;
using IxbeRex.Models;
using IxbeRex.Services;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web;
using System.Web.Http;
using System.Web.Script.Serialization;
using Newtonsoft.Json;

namespace IxbeRex.Controllers
{
    /// <summary>
    /// Web API's default activator creates one instance per request. The repository field and the
    /// version text therefore belong to a single request, and every Functions call below builds a
    /// fresh Functions object, so no state carries over between calls.
    /// </summary>
    public class VisitsController : ApiController
    {
        /// <summary>
        /// Handles every data read and write in the actions below. It is built once in the
        /// constructor and lives as long as this controller instance.
        /// </summary>
        VisitsRepository visitsRepository;
        /// <summary>
        /// Inserted into the log texts. For example, the GetVisits format yields "API (v1.2)
        /// Method:GetVisits, Parameters - CustomerKey:****ab12,CustomerID:7". The catch paths of
        /// the parameterless delete wrappers write the same text as a literal instead of reading
        /// this field.
        /// </summary>
        private string version = "(v1.2)";
        /// <summary>
        /// Public parameterless constructor, as the default Web API activator requires when no
        /// dependency resolver supplies arguments. The repository is created here and not passed
        /// in.
        /// </summary>
        public VisitsController()
        {
            visitsRepository = new VisitsRepository();
        }

        /// <summary>
        /// Hides all but the last four characters of a customer key before it goes into log text. A
        /// null or empty key comes back unchanged. A key of one to four characters becomes "****",
        /// so a short key shows nothing of itself. A longer key keeps its tail, so a ten-character
        /// key ending in "7f3a" becomes "****7f3a". The result is at most eight characters long, so
        /// two different keys with the same tail look identical in the logs.
        /// </summary>
        private static string MaskKey(string key)
        {
            if (string.IsNullOrEmpty(key))
                return key;
            if (key.Length <= 4)
                return "****";
            return "****" + key.Substring(key.Length - 4);
        }

        /// <summary>
        /// Returns the visits of the caller's facility. The facility id never comes from the
        /// request: AuthenticateCustomer fills facilityId by reference, and the repository receives
        /// only that value. When authentication fails, the action writes an "Unauthorized customer"
        /// log entry and returns a 400 response with "Not authenticated". This overload has no try
        /// block, so a repository exception passes up to the caller. When the parameterless variant
        /// made the call, that exception becomes its generic 400.
        /// </summary>
        [HttpGet]
        public IHttpActionResult GetVisits(string customerKey, int customerId)
        {
            #region webapilogs
            // Built before authentication, so the failure entry can still include the masked key
            // and the customer id exactly as they were sent.
            string addLogBefore = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}", this.version, "GetVisits", MaskKey(customerKey), customerId);
            #endregion

            int facilityId = 0;
            // facilityId starts at 0 and holds a meaningful value only when the call returns true.
            // The code below reads it only on the true path.
            bool checkAuthenticationKeys = new Functions().AuthenticateCustomer(customerKey, customerId,ref facilityId);
            if (!checkAuthenticationKeys)
            {
                new Functions().AddRequestLog(1, 400, 401, "Unauthorized customer", addLogBefore, customerId, -1);
                return BadRequest("Not authenticated");
            }

            #region webapilogs
            // The success entry is written before the repository call, so it records that the
            // checks passed, not that the query completed.
            new Functions().AddRequestLog(1, 400, 200, "Success", addLogBefore, customerId, -1);
            #endregion

            return Ok(visitsRepository.GetVisits(facilityId));
        }

        /// <summary>
        /// Handles requests whose values are not bound to the typed overload. HttpRequest's indexer
        /// searches the query string, the form, cookies and server variables in that order, so each
        /// value may come from any of them. A missing customerKey makes ToString throw. A missing
        /// customerId becomes 0 through Convert.ToInt32 on a null string and then fails
        /// authentication. A non-numeric id throws FormatException. Every exception, including one
        /// raised inside the typed overload, ends as 400 "Parameters not valid!!!", and this catch
        /// writes no log entry of its own.
        /// </summary>
        [HttpGet]
        public IHttpActionResult GetVisits()
        {
            try
            {
                string customerKey = HttpContext.Current.Request["customerKey"];
                string customerId = HttpContext.Current.Request["customerId"];

                return GetVisits(customerKey.ToString(), Convert.ToInt32(customerId));
            }
            catch
            {
                return BadRequest("Parameters not valid!!!");
            }
        }

        /// <summary>
        /// Looks up one visit in the caller's facility. The repository returns an array, and the
        /// visit is chosen by matching Id again, so rows with other ids are ignored and an empty
        /// array leads to 404. A found visit is returned inside a one-element array, which gives
        /// the same JSON shape as the list actions.
        /// </summary>
        [HttpGet]
        // with parameters /api/visits?id=visitId
        public IHttpActionResult GetVisitById(string customerKey, int customerId, int id)
        {
            #region webapilogs
            string addLogBefore = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}, Id: {4}", this.version, "GetVisitById", MaskKey(customerKey), customerId, id);
            #endregion

            int facilityId = 0;
            bool checkAuthenticationKeys = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityId);
            if (!checkAuthenticationKeys)
            {
                new Functions().AddRequestLog(1, 406, 401, "Unauthorized customer", addLogBefore, customerId, -1);
                return BadRequest("Not authenticated");
            }

            Visit[] visits = visitsRepository.GetVisit(facilityId, id);

            // FirstOrDefault yields null when no element has the requested Id. That null is the
            // only route to the not-found reply.
            var visit = visits.FirstOrDefault(p => p.Id == id);
            if (visit == null)
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 406, 404, "Not found", addLogBefore, customerId, -1);
                #endregion

                return NotFound();
            }
            #region webapilogs
            // The single visit is wrapped so that clients always receive an array, whether one
            // visit or many come back.
            Visit[] visitArray = new Visit[1];
            visitArray[0] = visit;

            new Functions().AddRequestLog(1, 406, 200, "Success", addLogBefore, customerId, -1);
            #endregion

            return Ok(visitArray);
        }


        /// <summary>
        /// Follows the same pattern as the parameterless GetVisits, but also reads id from the
        /// request. A missing id converts to 0 and goes on to the lookup, which then answers 404
        /// unless the facility has a visit whose Id is 0.
        /// </summary>
        [HttpGet]
        public IHttpActionResult GetVisitById()
        {
            try
            {
                string customerKey = HttpContext.Current.Request["customerKey"];
                string customerId = HttpContext.Current.Request["customerId"];
                string id = HttpContext.Current.Request["id"];

                return GetVisitById(customerKey.ToString(), Convert.ToInt32(customerId), Convert.ToInt32(id));
            }
            catch
            {
                return BadRequest("Parameters not valid!!!");
            }
        }

        /// <summary>
        /// Returns the visits of one host. After authentication, HostBelongsToFacility tests the
        /// host against the resolved facility, so a host id from another facility gets 400 "No host
        /// found" before any query runs. The repository then receives both the host id and the
        /// facility id.
        /// </summary>
        [HttpGet]
        // with parameters /api/visits?hostId=id
        public IHttpActionResult GetVisitsByHost(string customerKey, int customerId, int hostId)
        {
            #region webapilogs
            string addLogBefore = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}, HostId: {4}", this.version, "GetVisitsByHost", MaskKey(customerKey), customerId, hostId);
            #endregion

            int facilityId = 0;
            bool checkAuthenticationKeys = new Functions().AuthenticateCustomer(customerKey, customerId,ref facilityId);
            if (!checkAuthenticationKeys)
            {
                new Functions().AddRequestLog(1, 401, 401, "Unauthorized customer", addLogBefore, customerId, -1);
                return BadRequest("Not authenticated");
            }

            bool hostBelongsToFacility = new Functions().HostBelongsToFacility(hostId,facilityId);
            if (!hostBelongsToFacility)
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 401, 404, "Host was not belong to the facility", addLogBefore, customerId, -1);
                #endregion

                return BadRequest("No host found");
            }

            #region webapilogs
            new Functions().AddRequestLog(1, 401, 200, "Success", addLogBefore, customerId, -1);
            #endregion

            return Ok(visitsRepository.GetVisitsByHost(hostId, facilityId));
        }

        /// <summary>
        /// A missing hostId converts to 0 and is then judged by HostBelongsToFacility. A missing
        /// customerKey or any non-numeric value ends in the generic 400.
        /// </summary>
        [HttpGet]
        public IHttpActionResult GetVisitsByHost()
        {
            try
            {
                string customerKey = HttpContext.Current.Request["customerKey"];
                string customerId = HttpContext.Current.Request["customerId"];
                string hostId = HttpContext.Current.Request["hostId"];

                return GetVisitsByHost(customerKey.ToString(), Convert.ToInt32(customerId), Convert.ToInt32(hostId));
            }
            catch
            {
                return BadRequest("Parameters not valid!!!");
            }
        }

        /// <summary>
        /// Returns facility visits between two dates. The strings are parsed with
        /// Convert.ToDateTime, which follows the server's current culture. A null string converts
        /// to DateTime.MinValue and does not fail, so omitting dateFrom sends MinValue to the
        /// repository. The two dates are not compared here, so their order is left to
        /// GetVisitsByDates.
        /// </summary>
        [HttpGet]
        // with parameters /api/visits?dateFrom=yyyyMMdd&dateTo=yyyyMMdd
        public IHttpActionResult GetVisitsByDate(string customerKey, int customerId, string dateFrom, string dateTo)
        {
            #region webapilogs
            string addLogBefore = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}, Date from: {4}, Date to: {5}", this.version, "GetVisitsByDate", MaskKey(customerKey), customerId, dateFrom, dateTo);
            #endregion

            int facilityId = 0;
            bool checkAuthenticationKeys = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityId);
            if (!checkAuthenticationKeys)
            {
                new Functions().AddRequestLog(1, 402, 401, "Unauthorized customer", addLogBefore, customerId, -1);
                return BadRequest("Not authenticated");
            }

            bool parametersValid = true;
            // These starting values only satisfy definite assignment. The invalid path returns
            // before they are read, and the valid path has overwritten both.
            DateTime tmpDateFrom = DateTime.Now;
            DateTime tmpDateTo = DateTime.Now;
            // Both conversions share one try block, so a bad dateFrom and a bad dateTo produce the
            // same "Check date format" reply and the same log text.
            try
            {
                tmpDateFrom = Convert.ToDateTime(dateFrom);
                tmpDateTo = Convert.ToDateTime(dateTo);
            }
            catch
            {
                parametersValid = false;
            }

            if (!parametersValid)
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 402, 400, "Dates not valid", addLogBefore, customerId, -1);
                #endregion
                return BadRequest("Parameters not valid!!! Check date format.");
            }

            #region webapilogs
            new Functions().AddRequestLog(1, 402, 200, "Success", addLogBefore, customerId, -1);
            #endregion

            // A repository exception here becomes a bare 500 with no message body. Because the
            // exception is caught at this point, the parameterless wrapper never sees it and
            // cannot turn it into its usual 400.
            try
            {
                return Ok(visitsRepository.GetVisitsByDates(facilityId, tmpDateFrom, tmpDateTo));
            }
            catch (Exception)
            {
                return InternalServerError();
            }
        }


        /// <summary>
        /// dateFrom and dateTo are passed on as raw strings, possibly null. Only customerKey and
        /// customerId are converted in this wrapper, so date problems reach the typed overload's
        /// own check.
        /// </summary>
        [HttpGet]
        public IHttpActionResult GetVisitsByDate()
        {
            try
            {
                string customerKey = HttpContext.Current.Request["customerKey"];
                string customerId = HttpContext.Current.Request["customerId"];
                string dateFrom = HttpContext.Current.Request["dateFrom"];
                string dateTo = HttpContext.Current.Request["dateTo"];

                return GetVisitsByDate(customerKey.ToString(), Convert.ToInt32(customerId), dateFrom, dateTo);
            }
            catch
            {
                return BadRequest("Parameters not valid!!!");
            }
        }


        /// <summary>
        /// The values are read outside the try block, and this catch writes a log entry.
        /// GetNextLogID is fetched first, CreateWebAPIRequestLogs records the request, and
        /// SetWebAPIRequestStatusResult then stamps 500 and the exception message onto the id
        /// fetched before. int.TryParse leaves 0 for text it cannot parse, so an id of "abc" is
        /// logged as 0 in the numeric column, while the raw "abc" still appears in the log line.
        /// </summary>
        [HttpDelete]
        public IHttpActionResult DeleteVisit()
        {
            string customerKey = HttpContext.Current.Request["customerKey"];
            string customerId = HttpContext.Current.Request["customerId"];
            string id = HttpContext.Current.Request["id"];

            try
            {
                return DeleteVisit(customerKey.ToString(), Convert.ToInt32(customerId), Convert.ToInt32(id));
            }
            catch(Exception ex)
            {
                int accountID = 0;
                int customerID = 0;
                int.TryParse(id, out accountID);
                int.TryParse(customerId, out customerID);

                string addLogBefore = string.Format("API (v1.2) Method:{0}, Parameters - CustomerKey:{1},CustomerID:{2},DeleteID:{3}", "DeleteVisit", MaskKey(customerKey), customerId, id);
                int logid = new Functions().GetNextLogID();
                new Functions().CreateWebAPIRequestLogs((int)Functions.LogSections.Visits, (int)Functions.ActionRequest.DeleteVisit, accountID, customerID, addLogBefore, null);
                new Functions().SetWebAPIRequestStatusResult(logid, 500, "There was an exeption_" + ex.Message);

                return BadRequest("Parameters not valid!!!");
            }
        }

        /// <summary>
        /// Deletes one visit, but only after VisitBelongsToFacilityAndHasStatusPreeboked accepts it
        /// for the caller's facility. Any other visit, including one that exists but fails the
        /// status test, gets 400 "Visit not exists". The repository receives the facility id, the
        /// visit id and a Facility built from that id. A false result becomes a 500 carrying the
        /// generic "Oops! Something went wrong!" exception.
        /// </summary>
        [HttpDelete]
        public IHttpActionResult DeleteVisit(string customerKey, int customerId, int id)
        {
            #region webapilogs
            string addLogBefore = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}, DeleteID: {4}", this.version, "DeleteVisit", MaskKey(customerKey), customerId, id);
            #endregion

            int facilityId = 0;
            bool checkAuthenticationKeys = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityId);
            if (!checkAuthenticationKeys)
            {
                new Functions().AddRequestLog(1, 403, 401, "Unauthorized customer", addLogBefore, customerId, -1);
                return BadRequest("Not authenticated");
            }

            bool visitBelongsToFacilityAndPreeboked = new Functions().VisitBelongsToFacilityAndHasStatusPreeboked(facilityId,id);
            if (!visitBelongsToFacilityAndPreeboked)
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 403, 400, "Visit not found", addLogBefore, customerId, -1);
                #endregion

                return BadRequest("Visit not exists");
            }

            // Facility is constructed from the resolved id alone. The repository call takes both
            // the id and this object.
            Facility facility = new Facility(facilityId);
            bool result = visitsRepository.DeleteVisit(facilityId, id, facility);
            if (result)
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 403, 200, "Success", addLogBefore, customerId, -1);
                #endregion

                return Ok("Visit deleted");
            }
            #region webapilogs
            new Functions().AddRequestLog(1, 403, 500, "There was an exeption_Something went wrong", addLogBefore, customerId, -1);
            #endregion

            return InternalServerError(new Exception("Oops! Something went wrong!"));
        }


		/// <summary>
		/// Creates a single visit but logs through a different path from CreateVisit. A log id is
		/// obtained with GetNextLogID before anything else, CreateWebAPIRequestLogs writes the
		/// entry once the key and id are read, and each outcome is then recorded with
		/// SetWebAPIRequestStatusResult on that id. This method has no field-length check, and its
		/// catch writes no log. The visit is taken from the "Visit" request value, and the
		/// parameter is later reassigned to hold the stored record.
		/// </summary>
		[HttpPost]
        // body: JSON
		public IHttpActionResult CreateVisitOLD(Visit visit)
		{
            #region webapilogs
            // Taken before the try block, so every SetWebAPIRequestStatusResult call in this
            // method refers to this one value.
            int logid = new Functions().GetNextLogID();
            #endregion
            try
            {
                string customerKey = HttpContext.Current.Request["customerKey"].ToString();
                int customerId = Convert.ToInt32(HttpContext.Current.Request["customerId"]);
                string xVisit = HttpContext.Current.Request["Visit"];

                #region webapilogs
                string addLogBefore = string.Format("API Method:{0}, Parameters - CustomerKey:{1},CustomerID:{2}", "CreateVisit", MaskKey(customerKey), customerId);
                new Functions().CreateWebAPIRequestLogs((int)Functions.LogSections.Visits, (int)Functions.ActionRequest.CreateVisit, -1, customerId, addLogBefore, null);
                #endregion

                int facilityId = 0;
                bool checkAuthenticationKeys = new Functions().AuthenticateCustomer(customerKey, customerId,ref facilityId);
                
                if (!checkAuthenticationKeys)
                {
                    #region webapilogs
                    new Functions().SetWebAPIRequestStatusResult(logid, 401, "Unauthorized customer");
                    #endregion
                    return BadRequest("Not authenticated");
                }
                // DESERIALIZE VISIT
                JavaScriptSerializer ser = new JavaScriptSerializer();
                // JavaScriptSerializer parses the JSON text. A missing "Visit" value leaves xVisit
                // null so that ToString throws, and malformed JSON throws as well. Both cases end
                // in the catch as 400 "Parameters not valid!!!".
                Visit currentVisit = ser.Deserialize<Visit>(xVisit.ToString());

                // A name that is null, empty or only whitespace is rejected. Trim runs only after
                // IsNullOrEmpty has ruled out null, so it cannot throw here.
                if(string.IsNullOrEmpty(currentVisit.VisitorName) || currentVisit.VisitorName.Trim().Equals(""))
                {
                    #region webapilogs
                    new Functions().SetWebAPIRequestStatusResult(logid, 400, "Missing field [Visitor name]");
                    #endregion
                    return BadRequest("Visitor name is mandatory.");
                }

                // The host check runs after the name check, so a request that lacks a name and
                // also names a foreign host gets only the name error.
                bool hostIsActiveAndBelongsToFacility = new Functions().HostIsActiveAndBelongsToFacility(currentVisit.Host, facilityId);

                if (!hostIsActiveAndBelongsToFacility)
                {
                    #region webapilogs
                    new Functions().SetWebAPIRequestStatusResult(logid, 400, "Host was not belong to the facility_ Host: " + currentVisit.Host);
                    #endregion

                    return BadRequest("Host not found.");
                }

                Facility facility = new Facility(facilityId);

                string errormsg = "";
                // Success is judged by reading the record back. If the repository returns an id
                // for which no visit comes back, the request is logged and answered as 404. Any
                // text the repository leaves in errormsg does not reach the client.
                int accountIDCreated = visitsRepository.CreateVisit(currentVisit, facility, ref errormsg);

                Visit[] visits = visitsRepository.GetVisit(facilityId, accountIDCreated);

                visit = visits.FirstOrDefault(p => p.Id == accountIDCreated);
                if (visit == null)
                {
                    #region webapilogs
                    new Functions().SetWebAPIRequestStatusResult(logid, 404, "Not found");
                    #endregion

                    return NotFound();
                }
                #region webapilogs
                Visit[] visitArray = new Visit[1];
                visitArray[0] = visit;

                new Functions().SetWebAPIRequestStatusResult(logid, 200, "Created");
                #endregion
                return Ok(visitArray);
            }
            catch(Exception)
            {
                return BadRequest("Parameters not valid!!!");
            }
		}
        
        /// <summary>
        /// Creates a single visit. The checks run in this order: authentication, visitor name
        /// present, host active and in the facility, then field lengths through AttributeHelper.
        /// Only then is the visit stored, read back by its new id and returned as a one-element
        /// array. The method has no verb attribute, and its name does not start with an HTTP verb,
        /// so Web API exposes it for POST by default.
        /// </summary>
        public IHttpActionResult CreateVisit(Visit visit)
        {
            // Starts as a short prefix so the catch can still log something when reading
            // customerKey or customerId throws. It is rebuilt with the masked key once those
            // values are known.
            string addLogBefore = string.Format("API {0} Method:{1}", version, "CreateVisit");
            try
            {
                string customerKey = HttpContext.Current.Request["customerKey"].ToString();
                // Convert.ToInt32 turns a missing customerId into 0, which then fails
                // authentication. A non-numeric value throws into the catch.
                int customerId = Convert.ToInt32(HttpContext.Current.Request["customerId"]);
                string xVisit = HttpContext.Current.Request["Visit"];

                #region webapilogs
                addLogBefore = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}", this.version, "CreateVisit", MaskKey(customerKey), customerId);
                #endregion

                int facilityId = 0;
                bool checkAuthenticationKeys = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityId);

                if (!checkAuthenticationKeys)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 404, 401, "Unauthorized customer", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Not authenticated");
                }
                // DESERIALIZE VISIT
                JavaScriptSerializer ser = new JavaScriptSerializer();
                // The JSON is parsed only after authentication succeeds, so an unauthenticated
                // caller never reaches a parse error.
                Visit currentVisit = ser.Deserialize<Visit>(xVisit.ToString());

                if (string.IsNullOrEmpty(currentVisit.VisitorName) || currentVisit.VisitorName.Trim().Equals(""))
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 404, 400, "Missing field [Visitor name]", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Visitor name is mandatory.");
                }

                bool hostIsActiveAndBelongsToFacility = new Functions().HostIsActiveAndBelongsToFacility(currentVisit.Host, facilityId);

                if (!hostIsActiveAndBelongsToFacility)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 404, 400, "Host was not belong to the facility_ Host: " + currentVisit.Host, addLogBefore, customerId, -1);
                    #endregion

                    return BadRequest("Host not found.");
                }
                // Returns error texts for the visit's fields, and any non-empty list blocks the
                // save. Two messages "A" and "B" join into the reply "Please check your data
                // entry: A, B". The same joined text is appended to the log message after the
                // maxlength note.
                List<string> datalengtherrors = AttributeHelper.GetDatalengthErrorMessages(currentVisit);
                if (datalengtherrors.Count>0)
                {
                    string strError = string.Join(", ", datalengtherrors);
                    new Functions().AddRequestLog(1, 404, 400, "Some of the field(s) has been exceeded on its maxlength_" + strError, addLogBefore, customerId, -1);

                    return BadRequest("Please check your data entry: " + strError);
                }
                

                Facility facility = new Facility(facilityId);

                string errormsg = "";
                int accountIDCreated = visitsRepository.CreateVisit(currentVisit, facility, ref errormsg);

                // The new id is used straight away to fetch the stored record, so the response
                // reflects what was saved, not the request body.
                Visit[] visits = visitsRepository.GetVisit(facilityId, accountIDCreated);

                visit = visits.FirstOrDefault(p => p.Id == accountIDCreated);
                if (visit == null)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 404, 404, "Not found", addLogBefore, customerId, -1);
                    #endregion

                    return NotFound();
                }
                #region webapilogs
                Visit[] visitArray = new Visit[1];
                visitArray[0] = visit;

                new Functions().AddRequestLog(1, 404, 200, "Created", addLogBefore, customerId, -1);
                #endregion
                return Ok(visitArray);
            }
            catch (Exception ex)
            {
                #region webapilogs
                // customerId is declared inside the try block, so this entry logs -1 in its place.
                // The client sees only the generic 400, while the exception message goes to the
                // log.
                new Functions().AddRequestLog(1, 404, 500, "No contentERROR 01: " + ex.Message, addLogBefore, -1, -1);

                #endregion

                return BadRequest("Parameters not valid!!!");
            }
        }

        /// <summary>
        /// Updates one visit, identified by the Id inside the JSON. VisitExists checks that visit
        /// against the caller's facility and reports a status and an error text through its ref
        /// arguments. The text becomes the 400 body when the check fails. Name, host and
        /// field-length checks follow. UpdateVisit then returns the id used to read the record back
        /// and return it as a one-element array.
        /// </summary>
        [HttpPut]
        // customerKey: [customerKey]
        // customerId: [customerId]
        // Visit: JSON
        public IHttpActionResult UpdateVisit(Visit visit)
        {
            string addLogBefore = string.Format("API {0} (UpdateVisit) ", this.version);
            try
            {
                string customerKey = HttpContext.Current.Request["customerKey"].ToString();
                int customerId = Convert.ToInt32(HttpContext.Current.Request["customerId"]);
                string xVisit = HttpContext.Current.Request["Visit"];

                #region webapilogs
                addLogBefore = string.Format("API {0} (UpdateVisit), Parameters - CustomerKey:{1},CustomerID:{2}", this.version, MaskKey(customerKey), customerId); 
                #endregion
                int facilityId = 0;
                bool checkAuthenticationKeys = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityId);
                if (!checkAuthenticationKeys)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 405, 401, "Unauthorized customer", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Not authenticated");
                }
                // DESERIALIZE VISIT
                JavaScriptSerializer ser = new JavaScriptSerializer();
                Visit currentVisit = ser.Deserialize<Visit>(xVisit.ToString());

                // Both are passed by reference. Unless VisitExists sets them, their starting
                // values of -1 and "" are what appear in the log and in the reply.
                int visitStatus = -1;
                string errMsg = "";
                bool visitExists = new Functions().VisitExists(currentVisit.Id,facilityId, ref visitStatus, ref errMsg);
                if (!visitExists)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 405, 400, "Visit not found " + string.Format("_ Visit status: {0}, Error: {1}", visitStatus, errMsg), addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest(errMsg);
                }

                // Trim is called directly, so a JSON body without VisitorName throws here and ends
                // in the catch as the generic 400, not as "Visitor name is mandatory.".
                if (currentVisit.VisitorName.Trim().Equals(""))
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 405, 400, "Missing field [Visitor name]", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Visitor name is mandatory.");
                }

                
                // The host in the update body must again be active and in the facility, so moving
                // a visit to an inactive host is refused even when the visit itself exists.
                bool hostIsActiveAndBelongsToFacility = new Functions().HostIsActiveAndBelongsToFacility(currentVisit.Host, facilityId);

                if (!hostIsActiveAndBelongsToFacility)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 405, 400, "Host was not belong to the facility_ Host: " + currentVisit.Host, addLogBefore, customerId, -1);
                    #endregion

                    return BadRequest("Host not found.");
                }
                List<string> datalengtherrors = AttributeHelper.GetDatalengthErrorMessages(currentVisit);
                if (datalengtherrors.Count > 0)
                {
                    string strError = string.Join(", ", datalengtherrors);
                    new Functions().AddRequestLog(1, 405, 400, "Some of the field(s) has been exceeded on its maxlength_" + strError, addLogBefore, customerId, -1);

                    return BadRequest("Please check your data entry: " + strError);
                }

                

                Facility facility = new Facility(facilityId);

                string errormsg = "";
                // The repository returns the id to read back. A returned id that matches no visit
                // leads to 404 after the update call has already run.
                int visitUpdated = visitsRepository.UpdateVisit(currentVisit, facility, ref errormsg);
                Visit[] visits = visitsRepository.GetVisit(facilityId, visitUpdated);

                visit = visits.FirstOrDefault(p => p.Id == visitUpdated);
                if (visit == null)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 405, 404, "Not found", addLogBefore, customerId, -1);
                    #endregion

                    return NotFound();
                }
                #region webapilogs
                Visit[] visitsArray = new Visit[1];
                visitsArray[0] = visit;

                new Functions().AddRequestLog(1, 405, 200, "Updated", addLogBefore, customerId, -1);
                #endregion
                return Ok(visitsArray);
            }
            catch (Exception ex)
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 405, 500, "No contentERROR 01: " + ex.Message, addLogBefore, -1, -1);
                #endregion

                return BadRequest("Parameters not valid!!!");
            }
        }


        /// <summary>
        /// Creates a group visit from the "GroupVisit" request value, parsed with Json.NET. The
        /// checks run in this order: authentication, at least one visitor, every visitor named,
        /// host active in the facility, both dates present and re-parsable, dates inside the
        /// allowed range, and DateVisit not after DateValidTo. On success the repository returns
        /// the new group id, which is sent back as the response body. CreateGroupVisit runs the
        /// same checks and also caps the visitor count at 500.
        /// </summary>
        [HttpPost]
        // customerKey: [customerKey]
        // customerId: [customerId]
        // GroupVisit: JSON
        public IHttpActionResult CreateGroupVisitOLD(GroupVisit group)
        {
            string addLogBefore = string.Format("API {0} Method:{1}", this.version, "CreateGroupVisit");
            string message = "";
            string exception = "";
            try
            {
                string customerKey = HttpContext.Current.Request["customerKey"].ToString();
                int customerId = Convert.ToInt32(HttpContext.Current.Request["customerId"]);
                string xGroup = HttpContext.Current.Request["GroupVisit"];

                #region webapilogs
                addLogBefore = string.Format("API Method:{0}, Parameters - CustomerKey:{1},CustomerID:{2}", "CreateGroupVisit", MaskKey(customerKey), customerId);
                #endregion

                int facilityId = 0;
                bool checkAuthenticationKeys = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityId);
               
                if (!checkAuthenticationKeys)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 410, 401, "Unauthorized customer", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Not authenticated");
                }
                // DESERIALIZE GROUP
                JavaScriptSerializer ser = new JavaScriptSerializer();
                JsonSerializerSettings settings = new JsonSerializerSettings();
                // DateTimeZoneHandling.Local makes Json.NET convert parsed times to the server's
                // local time zone. A value sent with a UTC offset is therefore validated and
                // stored as local time.
                settings.DateTimeZoneHandling = DateTimeZoneHandling.Local;
                GroupVisit currentGroup = (GroupVisit)JsonConvert.DeserializeObject(xGroup.ToString(), typeof(GroupVisit), settings);

                int countVisitors = 0;
                try
                {
                    // A null Visitors list, or a null group, throws here. The empty catch leaves
                    // the count at 0, so missing and empty lists get the same "at least 1 visitor"
                    // reply.
                    countVisitors = currentGroup.Visitors.Count;
                }
                catch
                {
                }

                if (countVisitors == 0)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 410, 400, "Group visit must have at least 1 visitor", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Group visit must have at least 1 visitor.");
                }
                // validate if all Visitors have name
                bool visitorMissingName = false;
                // The loop stops at the first visitor whose name is null, empty or whitespace. One
                // such visitor rejects the whole group, and nothing is stored.
                foreach (Visitor visitor in currentGroup.Visitors)
                {
                    if (string.IsNullOrEmpty(visitor.VisitorName))
                    {
                        visitorMissingName = true;
                        break;
                    }
                    if (visitor.VisitorName.Trim() == "")
                    {
                        visitorMissingName = true;
                        break;
                    }
                }
                if (visitorMissingName)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 410, 400, "Visitor missing name. Visitor name is mandatory", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Visitor missing name. Visitor name is mandatory.");
                }

                bool hostIsActiveAndBelongsToFacility = new Functions().HostIsActiveAndBelongsToFacility(currentGroup.Host, facilityId);

                if (!hostIsActiveAndBelongsToFacility)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 410, 400, "Host was not belong to the facility_ Host: " + currentGroup.Host, addLogBefore, customerId, -1);
                    #endregion

                    return BadRequest("Host not found.");
                }

                if (currentGroup.DateVisit != null)
                {
                    DateTime testDate = currentGroup.DateVisit;

                    // DateVisit is a DateTime, as its assignment to a DateTime local shows. A
                    // value whose current-culture text equals the literal is rejected as "Date
                    // value not found" before the format and range checks.
                    if (currentGroup.DateVisit.ToString().Equals("0001-01-01 00:00:00"))
                    {
                        #region webapilogs
                        new Functions().AddRequestLog(1, 410, 400, "Date value not found", addLogBefore, customerId, -1);
                        #endregion
                        return BadRequest(string.Format("Parameters not valid! [{0}. Please check the DateVisit input.]", "Date value not found"));
                    }
                }
                if (currentGroup.DateValidTo != null)
                {
                    DateTime testDate = currentGroup.DateValidTo;

                    if (currentGroup.DateValidTo.ToString().Equals("0001-01-01 00:00:00"))
                    {
                        #region webapilogs
                        new Functions().AddRequestLog(1, 410, 400, "Date value not found", addLogBefore, customerId, -1);
                        #endregion
                        return BadRequest(string.Format("Parameters not valid! [{0}. Please check the DateValidTo input.]", "Date value not found"));
                    }
                }

                // test Date time format
                DateTime result1 = new DateTime();
                DateTime result2 = new DateTime();

                // Each date is written in a fixed pattern and read back with TryParse under
                // current-culture rules. result1 and result2 hold the read-back values, and these
                // values, not the originals, feed the range check below.
                bool testDate1 = DateTime.TryParse(currentGroup.DateVisit.ToString("yyyy/MM/dd HH:mm:ss tt"), out result1);
                bool testDate2 = DateTime.TryParse(currentGroup.DateValidTo.ToString("yyyy/MM/dd HH:mm:ss tt"), out result2);
                if (!testDate1)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 410, 400, "The inputted date format is invalid, please follow the format yyyy/MM/dd", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest(string.Format("Parameters not valid! [{0}. Please check the DateVisit input.]", "The inputted date format is invalid, please follow the format yyyy/MM/dd"));
                }
                if (!testDate2)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 410, 400, "The inputted date format is invalid, please follow the format yyyy/MM/dd", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest(string.Format("Parameters not valid! [{0}. Please check the DateValidTo input.]", "The inputted date format is invalid, please follow the format yyyy/MM/dd"));
                }

                // validate date range
                if (testDate1 || testDate2)
                {
                    string dateMessage = string.Empty;
                    // The limits are built by parsing literals on each request. The lower limit
                    // applies only to DateVisit, through result1, and the upper limit only to
                    // DateValidTo, through result2. If both fail, both sentences are collected in
                    // dateMessage and returned in one reply.
                    DateTime minDateValid = DateTime.Parse("1753/1/1 12:00:00 AM");
                    if (result1 < minDateValid)
                    {
                        dateMessage += "Date from should not be less than 1753-1-1 12:00:00 AM. ";
                    }
                    DateTime maxDateValid = DateTime.Parse("9999/12/31 11:59:59 PM");
                    if (result2 > maxDateValid)
                    {
                        dateMessage += "Date to should not be greater than 9999-12-31 11:59:59 PM. ";
                    }
                    if (!string.IsNullOrEmpty(dateMessage))
                    {
                        new Functions().AddRequestLog(1, 412, 400, "Invalid date range" + string.Format(" [Date range: {0}]", dateMessage), addLogBefore, customerId, -1);
                        return BadRequest(string.Format("Parameters not valid! [Invalid date range : {0}]", dateMessage));
                    }
                }

                // Equal dates pass. Only a DateVisit strictly later than DateValidTo is rejected.
                if (currentGroup.DateVisit > currentGroup.DateValidTo)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 410, 400, "Valid from is greater than valid to", addLogBefore, customerId, -1);
                    #endregion

                    return BadRequest("Parameters not valid! [Valid from date should not be greater than valid to date]");
                }


                Facility facility = new Facility(facilityId);

                // An empty group id means nothing was created. message and exception are filled by
                // reference and go only to the file log, not to the request log or the client.
                string groupId = visitsRepository.CreateGroupVisit(currentGroup, facility, ref message, ref exception);
                if (groupId == "")
                {
                    Logs.FileLog(string.Format("Method: CreateGroupVisit Error EXC 2 [{0}] - Exception [{1}]", message, exception) + Environment.NewLine);

                    return BadRequest("No group created!");
                }
                #region webapilogs
                new Functions().AddRequestLog(1, 410, 200, "Updated", addLogBefore, customerId, -1);
                #endregion
                return Ok(groupId);
            }
            catch (Exception ex)
            {
                // The file log records any repository message and exception text gathered so far,
                // followed by the exception's own message. Both may still be empty if the throw
                // happened before the repository call.
                Logs.FileLog(string.Format("Method: CreateGroupVisit Error EXC 3 [{0}] - Exception [{1}]", message, exception) + ex.Message + Environment.NewLine);

                string ad1 = "";
                // An exception whose message contains this phrase has that message echoed back in
                // brackets. Every other error gets the bare "Parameters not valid!!!".
                if (ex.Message.Contains("is not a valid value for DateTime"))
                {
                    ad1 = string.Format(" [{0}]", ex.Message);
                }

                #region webapilogs
                new Functions().AddRequestLog(1, 410, 500, "No contentERROR 01: " + ex.Message, addLogBefore, -1, -1);
                #endregion
                return BadRequest(string.Format("Parameters not valid!!!{0}", ad1));
            }
        }

        /// <summary>
        /// Reads the request body as text and puts it back as a new StringContent, so the body can
        /// be read again later. StringContent sets its own text/plain content type, which is why
        /// the original Content-Type value is copied back. The read blocks on .Result until the
        /// whole body is in memory.
        /// </summary>
        private string SafeReadContentFrom(HttpRequestMessage request)
        {
            MediaTypeHeaderValue contentType = request.Content.Headers.ContentType;
            string content =  request.Content.ReadAsStringAsync().Result;
            request.Content = new StringContent(content);
            request.Content.Headers.ContentType = contentType;
            return content;
        }
        /// <summary>
        /// Creates a group visit from one of three sources, in this order: the group bound by Web
        /// API from the body, else the "GroupVisit" request value, else the raw request body. The
        /// chosen input goes through the same checks as CreateGroupVisitOLD plus a limit of 500
        /// visitors. The success log records the count, for example "Updated [Visitors: 3]".
        /// </summary>
        [HttpPost]
        // customerKey: [customerKey]
        // customerId: [customerId]
        // GroupVisit: JSON
        public IHttpActionResult CreateGroupVisit(GroupVisit group)
        {
            string addLogBefore = string.Format("API {0} Method:{1}", this.version, "CreateGroupVisit");
            string message = "";
            string exception = "";
            string content = "";
            try
            {
                string customerKey = HttpContext.Current.Request["customerKey"].ToString();
                int customerId = Convert.ToInt32(HttpContext.Current.Request["customerId"]);
                string xGroup = HttpContext.Current.Request["GroupVisit"];

                string requestFromPost = "";
                try
                {
                    // Reads whatever the input stream still holds. Any failure is swallowed and
                    // leaves an empty string, which matters only when neither a bound group nor a
                    // "GroupVisit" value is present.
                    requestFromPost = new StreamReader(HttpContext.Current.Request.InputStream).ReadToEnd();
                }
                catch
                {

                }

                try
                {
                    string aa = group.Host.ToString();
                }
                catch
                {

                }

                // groupIsNull becomes true exactly when Web API bound a group, and in that case
                // the bound object is used as it is. When it is false, content takes xGroup if
                // that is non-empty, otherwise the raw body, and otherwise stays "".
                bool groupIsNull = false;
                if (group != null)
                {
                    groupIsNull = true;
                }
                if (!groupIsNull)
                {
                    if (string.IsNullOrEmpty(xGroup))
                    {
                        // try to get from raw data
                        if (!string.IsNullOrEmpty(requestFromPost))
                        {
                            content = requestFromPost;
                        }
                    }
                    else
                        content = xGroup;
                }
                #region webapilogs
                addLogBefore = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}", this.version, "CreateGroupVisit", MaskKey(customerKey), customerId);
                #endregion

                int facilityId = 0;
                bool checkAuthenticationKeys = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityId);

                if (!checkAuthenticationKeys)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 410, 401, "Unauthorized customer", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Not authenticated");
                }
                // DESERIALIZE GROUP
                JavaScriptSerializer ser = new JavaScriptSerializer();

                GroupVisit currentGroup = new GroupVisit();
                if (groupIsNull)
                {
                    currentGroup = group;
                }
                else
                {
                    JsonSerializerSettings settings = new JsonSerializerSettings();
                    settings.DateTimeZoneHandling = DateTimeZoneHandling.Local;
                    // This branch runs only when no group was bound. If the chosen text yields no
                    // group, the Visitors access below throws inside its own try, the count stays
                    // 0, and the reply asks for at least one visitor.
                    currentGroup = (GroupVisit)JsonConvert.DeserializeObject(content, typeof(GroupVisit), settings);
                }


                int countVisitors = 0;
                try
                {
                    countVisitors = currentGroup.Visitors.Count;
                }
                catch
                {
                }

                // Counts above 500 are rejected: 501 fails and exactly 500 passes. This check
                // comes before the zero check, and both answer 400.
                if (countVisitors > 500)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 410, 400, "Group visit must have at least 1 visitor", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Group visit can not exists 500 visitors.");
                }
                if (countVisitors == 0)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 410, 400, "Group visit must have at least 1 visitor", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Group visit must have at least 1 visitor.");
                }
                // validate if all Visitors have name
                bool visitorMissingName = false;
                foreach (Visitor visitor in currentGroup.Visitors)
                {
                    if (string.IsNullOrEmpty(visitor.VisitorName))
                    {
                        visitorMissingName = true;
                        break;
                    }
                    if (visitor.VisitorName.Trim() == "")
                    {
                        visitorMissingName = true;
                        break;
                    }
                }
                if (visitorMissingName)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 410, 400, "Visitor missing name. Visitor name is mandatory", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Visitor missing name. Visitor name is mandatory.");
                }

                bool hostIsActiveAndBelongsToFacility = new Functions().HostIsActiveAndBelongsToFacility(currentGroup.Host, facilityId);

                if (!hostIsActiveAndBelongsToFacility)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 410, 400, "Host was not belong to the facility_ Host: " + currentGroup.Host, addLogBefore, customerId, -1);
                    #endregion

                    return BadRequest("Host not found.");
                }

                if (currentGroup.DateVisit != null)
                {
                    DateTime testDate = currentGroup.DateVisit;

                    // Same default-date test as in CreateGroupVisitOLD. It runs after the host
                    // check, so a foreign host is reported before a missing date.
                    if (currentGroup.DateVisit.ToString().Equals("0001-01-01 00:00:00"))
                    {
                        #region webapilogs
                        new Functions().AddRequestLog(1, 410, 400, "Date value not found", addLogBefore, customerId, -1);
                        #endregion
                        return BadRequest(string.Format("Parameters not valid! [{0}. Please check the DateVisit input.]", "Date value not found"));
                    }
                }
                if (currentGroup.DateValidTo != null)
                {
                    DateTime testDate = currentGroup.DateValidTo;

                    if (currentGroup.DateValidTo.ToString().Equals("0001-01-01 00:00:00"))
                    {
                        #region webapilogs
                        new Functions().AddRequestLog(1, 410, 400, "Date value not found", addLogBefore, customerId, -1);
                        #endregion
                        return BadRequest(string.Format("Parameters not valid! [{0}. Please check the DateValidTo input.]", "Date value not found"));
                    }
                }

                // test Date time format
                DateTime result1 = new DateTime();
                DateTime result2 = new DateTime();

                // The dates are written in a fixed pattern and re-parsed under the current
                // culture. The read-back values drive the range check, while the later from/to
                // comparison uses the group's own values.
                bool testDate1 = DateTime.TryParse(currentGroup.DateVisit.ToString("yyyy/MM/dd HH:mm:ss tt"), out result1);
                bool testDate2 = DateTime.TryParse(currentGroup.DateValidTo.ToString("yyyy/MM/dd HH:mm:ss tt"), out result2);
                if (!testDate1)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 410, 400, "The inputted date format is invalid, please follow the format yyyy/MM/dd", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest(string.Format("Parameters not valid! [{0}. Please check the DateVisit input.]", "The inputted date format is invalid, please follow the format yyyy/MM/dd"));
                }
                if (!testDate2)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 410, 400, "The inputted date format is invalid, please follow the format yyyy/MM/dd", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest(string.Format("Parameters not valid! [{0}. Please check the DateValidTo input.]", "The inputted date format is invalid, please follow the format yyyy/MM/dd"));
                }
                // validate date range
                if (testDate1 || testDate2)
                {
                    string dateMessage = string.Empty;
                    DateTime minDateValid = DateTime.Parse("1753/1/1 12:00:00 AM");
                    if (result1 < minDateValid)
                    {
                        dateMessage += "Date from should not be less than 1753-1-1 12:00:00 AM. ";
                    }
                    DateTime maxDateValid = DateTime.Parse("9999/12/31 11:59:59 PM");
                    if (result2 > maxDateValid)
                    {
                        dateMessage += "Date to should not be greater than 9999-12-31 11:59:59 PM. ";
                    }
                    if (!string.IsNullOrEmpty(dateMessage))
                    {
                        new Functions().AddRequestLog(1, 412, 400, "Invalid date range" + string.Format(" [Date range: {0}]", dateMessage), addLogBefore, customerId, -1);
                        return BadRequest(string.Format("Parameters not valid! [Invalid date range : {0}]", dateMessage));
                    }
                }

                // Compares the group's own DateVisit and DateValidTo, not the read-back copies.
                // Equal dates pass.
                if (currentGroup.DateVisit > currentGroup.DateValidTo)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 410, 400, "Valid from is greater than valid to", addLogBefore, customerId, -1);
                    #endregion

                    return BadRequest("Parameters not valid! [Valid from date should not be greater than valid to date]");
                }


                Facility facility = new Facility(facilityId);

                // The group id comes back as a string, and an empty string means the repository
                // created nothing. That path writes only to the file log before answering 400 "No
                // group created!".
                string groupId = visitsRepository.CreateGroupVisit(currentGroup, facility, ref message, ref exception);
                if (groupId == "")
                {
                    Logs.FileLog(string.Format("Method: CreateGroupVisit Error EXC 2 [{0}] - Exception [{1}]", message, exception) + Environment.NewLine);

                    return BadRequest("No group created!");
                }
                #region webapilogs
                new Functions().AddRequestLog(1, 410, 200, "Updated" + string.Format(" [Visitors: {0}]", countVisitors), addLogBefore, customerId, -1);
                #endregion
                return Ok(groupId);
            }
            catch (Exception ex)
            {
                Logs.FileLog(string.Format("Method: CreateGroupVisit Error EXC 3 [{0}] - Exception [{1}]", message, exception) + ex.Message + Environment.NewLine);

                string ad1 = "";
                if (ex.Message.Contains("is not a valid value for DateTime"))
                {
                    ad1 = string.Format(" [{0}]", ex.Message);
                }

                #region webapilogs
                new Functions().AddRequestLog(1, 410, 500, "No contentERROR 01: " + ex.Message, addLogBefore, -1, -1);
                #endregion
                return BadRequest(string.Format("Parameters not valid!!!{0}", ad1));
            }
        }

        /// <summary>
        /// Updates a group's shared data from the "GroupVisitInfo" request value. That value is
        /// parsed with JavaScriptSerializer instead of Json.NET, so the local-time conversion used
        /// when creating groups does not apply. GroupId must be present, be a valid GUID and belong
        /// to the facility before field lengths, host and dates are checked. On success the reply
        /// is the text "Group updated", not the record.
        /// </summary>
        [HttpPut]
        // customerKey: [customerKey]
        // customerId: [customerId]
        // GroupVisitInfo: JSON
        public IHttpActionResult UpdateGroupVisit(GroupVisitInfo group)
        {
            string addLogBefore = string.Format("API {0} Method:{1}", this.version, "UpdateGroupVisit");
            string message = "";
            string exception = "";
            // Progress marker that moves from s1 to s12. If anything throws, the file log shows
            // the last marker reached, so "s3" means the failure came during deserialization and
            // "s11" means it came inside the repository update.
            string step = "";
            try
            {
                step = "s1";
                string customerKey = HttpContext.Current.Request["customerKey"].ToString();
                int customerId = Convert.ToInt32(HttpContext.Current.Request["customerId"]);
                string xGroup = HttpContext.Current.Request["GroupVisitInfo"];

                #region webapilogs
                step = "s2";
                addLogBefore = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}", this.version, "UpdateGroupVisit", MaskKey(customerKey), customerId);
                #endregion
                int facilityId = 0;
                bool checkAuthenticationKeys = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityId);
                if (!checkAuthenticationKeys)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 412, 401, "Unauthorized customer", addLogBefore, customerId, -1);
                    #endregion

                    return BadRequest("Not authenticated");
                }
                #region webapilogs
                step = "s3";
                #endregion
                // DESERIALIZE GROUP
                JavaScriptSerializer ser = new JavaScriptSerializer();
                GroupVisitInfo currentGroup = ser.Deserialize<GroupVisitInfo>(xGroup.ToString());

                step = "s4";
                // A null or whitespace GroupId is rejected before parsing. The trimmed value is
                // what gets parsed and looked up, so spaces around the id are tolerated.
                if (currentGroup.GroupId == null || currentGroup.GroupId.Trim().Equals(""))
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 412, 400, "Missing field [GroupId]", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Missing GroupId.");
                }


                step = "s5";
                Guid tempguid = new Guid();
                // Guid.TryParse accepts the common GUID text forms, such as hyphenated, plain
                // 32-digit or braced. Only the success flag decides whether the request continues.
                bool guidTest = Guid.TryParse(currentGroup.GroupId.Trim(), out tempguid);
                if (!guidTest)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 412, 400, "GroupId not valid", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("GroupId not valid");
                }

                step = "s6";
                // The existence and ownership test runs before the field-length and host checks,
                // so an id from another facility is reported as "Group not exists" whatever else
                // is wrong.
                bool groupExists = new Functions().GroupExistsAndBelongsToFacility(facilityId, currentGroup.GroupId.Trim());
                if (!groupExists)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 412, 400, "Group not exists" + string.Format(" - [{0}]", currentGroup.GroupId.Trim()), addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Group not exists");
                }


                step = "s7";
                // Datalength validation
                List<string> datalengtherrors = AttributeHelper.GetDatalengthErrorMessages(currentGroup);
                if (datalengtherrors.Count > 0)
                {
                    string strError = string.Join(", ", datalengtherrors);
                    new Functions().AddRequestLog(1, 412, 400, "Some of the field(s) has been exceeded on its maxlength_" + strError, addLogBefore, customerId, -1);

                    return BadRequest("Please check your data entry: " + strError);
                }

                step = "s8";
                bool hostIsActiveAndBelongsToFacility = new Functions().HostIsActiveAndBelongsToFacility(currentGroup.Host, facilityId);

                if (!hostIsActiveAndBelongsToFacility)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 412, 400, "Host was not belong to the facility_ Host: " + currentGroup.Host, addLogBefore, customerId, -1);
                    #endregion

                    return BadRequest("Host not found.");
                }

                step = "s9";

                if (currentGroup.DateVisit != null)
                {
                    DateTime testDate = currentGroup.DateVisit;

                    if (currentGroup.DateVisit.ToString().Equals("0001-01-01 00:00:00"))
                    {
                        #region webapilogs
                        new Functions().AddRequestLog(1, 412, 400, "Date value not found", addLogBefore, customerId, -1);
                        #endregion
                        return BadRequest(string.Format("Parameters not valid! [{0}. Please check the DateVisit input.]", "Date value not found"));
                    }
                }
                if (currentGroup.DateValidTo != null)
                {
                    DateTime testDate = currentGroup.DateValidTo;

                    if (currentGroup.DateValidTo.ToString().Equals("0001-01-01 00:00:00"))
                    {
                        #region webapilogs
                        new Functions().AddRequestLog(1, 412, 400, "Date value not found", addLogBefore, customerId, -1);
                        #endregion
                        return BadRequest(string.Format("Parameters not valid! [{0}. Please check the DateValidTo input.]", "Date value not found"));
                    }
                }

                // test Date time format
                DateTime result1 = new DateTime();
                DateTime result2 = new DateTime();

                // The same write-and-reparse step as in group creation. result1 and result2 feed
                // only the range check that follows.
                bool testDate1 = DateTime.TryParse(currentGroup.DateVisit.ToString("yyyy/MM/dd HH:mm:ss tt"), out result1);
                bool testDate2 = DateTime.TryParse(currentGroup.DateValidTo.ToString("yyyy/MM/dd HH:mm:ss tt"), out result2);
                if (!testDate1)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 412, 400, "The inputted date format is invalid, please follow the format yyyy/MM/dd", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest(string.Format("Parameters not valid! [{0}. Please check the DateVisit input.]", "The inputted date format is invalid, please follow the format yyyy/MM/dd"));
                }
                if (!testDate2)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 412, 400, "The inputted date format is invalid, please follow the format yyyy/MM/dd", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest(string.Format("Parameters not valid! [{0}. Please check the DateValidTo input.]", "The inputted date format is invalid, please follow the format yyyy/MM/dd"));
                }
                // validate date range
                if (testDate1 || testDate2)
                {
                    string dateMessage = string.Empty;
                    DateTime minDateValid = DateTime.Parse("1753/1/1 12:00:00 AM");
                    if (result1 < minDateValid)
                    {
                        dateMessage += "Date from should not be less than 1753-1-1 12:00:00 AM. ";
                    }
                    DateTime maxDateValid = DateTime.Parse("9999/12/31 11:59:59 PM");
                    if (result2 > maxDateValid)
                    {
                        dateMessage += "Date to should not be greater than 9999-12-31 11:59:59 PM. ";
                    }
                    if (!string.IsNullOrEmpty(dateMessage))
                    {
                        new Functions().AddRequestLog(1, 412, 400, "Invalid date range" + string.Format(" [Date range: {0}]", dateMessage), addLogBefore, customerId, -1);
                        return BadRequest(string.Format("Parameters not valid! [Invalid date range : {0}]", dateMessage));
                    }
                }
                if (currentGroup.DateVisit > currentGroup.DateValidTo)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 412, 400, "Valid from is greater than valid to", addLogBefore, customerId, -1);
                    #endregion

                    return BadRequest("Parameters not valid! [Valid from date should not be greater than valid to date]");
                }

                step = "s10";
                Facility facility = new Facility(facilityId);

                step = "s11";
                // A false result puts the repository's message in the 400 body after "E:", so the
                // caller sees the reason text, for example "Bad Request - Not Updated E:" followed
                // by that message.
                bool groupUpdated = visitsRepository.UpdateGroupVisit(currentGroup, facility, ref message, ref exception);
                step = "s12";
                if (!groupUpdated)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(3, 412, 400, "There was an exeption | Error: " + message, addLogBefore, customerId, -1);
                    #endregion
                    // return error
                    return BadRequest("Bad Request - Not Updated E:" + message);
                }
                #region webapilogs
                new Functions().AddRequestLog(1, 412, 200, "Updated", addLogBefore, customerId, -1);


                #endregion
                return Ok("Group updated");
            }
            catch (Exception ex)
            {
                // The file log gets the repository's message and exception text, the step marker
                // and the exception message. The request log gets only the exception message, with
                // -1 for the customer id.
                Logs.FileLog(string.Format("Method: UpdateGroupVisit Error EXC 3 [{0}] - Exception [{1}] - Steps [{2}]", message, exception, step) + ex.Message + Environment.NewLine);


                #region webapilogs
                new Functions().AddRequestLog(1, 412, 500, "No contentERROR 01: " + ex.Message, addLogBefore, -1, -1);
                #endregion
                return BadRequest("Parameters not valid!!!");
            }
        }

        /// <summary>
        /// A missing groupId makes ToString throw and gives the generic 400. Unlike the DeleteVisit
        /// wrapper, this catch writes no log entry.
        /// </summary>
        [HttpDelete]
        public IHttpActionResult DeleteGroupVisit()
        {
            string customerKey = HttpContext.Current.Request["customerKey"];
            string customerId = HttpContext.Current.Request["customerId"];
            string groupId = HttpContext.Current.Request["groupId"];

            try
            {
                return DeleteGroupVisit(customerKey.ToString(), Convert.ToInt32(customerId), groupId.ToString());
            }
            catch (Exception)
            {
                return BadRequest("Parameters not valid!!!");
            }
        }

        /// <summary>
        /// Deletes a whole group once the id parses as a GUID and GroupVisitBelongsToFacility
        /// accepts it for the caller's facility. The repository receives the groupId string as
        /// sent, together with a Facility built from the resolved id. A false repository result
        /// becomes a 500 with the generic exception message.
        /// </summary>
        [HttpDelete]
        // DELETE api/visits?groupid
        public IHttpActionResult DeleteGroupVisit(string customerKey, int customerId, string groupId)
        {
            #region webapilogs
            string addLogBefore = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}, GroupID: {4}", this.version, "DeleteGroupVisit", MaskKey(customerKey), customerId, groupId);
            #endregion

            int facilityId = 0;
            bool checkAuthenticationKeys = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityId);
            if (!checkAuthenticationKeys)
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 423, 401, "Unauthorized customer", addLogBefore, customerId, -1);
                #endregion
                return BadRequest("Not authenticated");
            }

            Guid tempguid = new Guid();
            bool guidTest = Guid.TryParse(groupId, out tempguid);
            if (!guidTest)
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 423, 400, "GroupId not valid", addLogBefore, customerId, -1);
                #endregion
                return BadRequest("GroupId not valid");
            }

            bool groupBelongsToFacilityAndPreeboked = new Functions().GroupVisitBelongsToFacility(facilityId, groupId);
            if (!groupBelongsToFacilityAndPreeboked)
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 423, 400, "Group not exists", addLogBefore, customerId, -1);
                #endregion

                return BadRequest("Group not exists");
            }

            Facility facility = new Facility(facilityId);
            bool result = visitsRepository.DeleteGroupVisit(groupId, facility);
            if (result)
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 423, 200, "Success", addLogBefore, customerId, -1);
                #endregion
                return Ok("Group deleted");
            }
            #region webapilogs
            new Functions().AddRequestLog(1, 423, 500, "There was an exeption_Something went wrong", addLogBefore, customerId, -1);
            #endregion

            return InternalServerError(new Exception("Oops! Something went wrong!"));
        }

        /// <summary>
        /// Adds one visitor to an existing group. The checks run in this order: authentication,
        /// name, GroupId present and a valid GUID, field lengths, then the group's existence in the
        /// facility. The repository returns the new visit id, where a value below 1 means failure
        /// and visitIsCreated holds the reason. A positive id is read back and returned as a
        /// one-element array.
        /// </summary>
        [HttpPost]
        // customerKey: [customerKey]
        // customerId: [customerId]
        // Visitor: JSON
        public IHttpActionResult AddVisitToGroup(Visitor visitor)
        {
            string addLogBefore = string.Format("API {0} Method:{1}", this.version, "AddVisitToGroup");
            try
            {
                string customerKey = HttpContext.Current.Request["customerKey"].ToString();
                int customerId = Convert.ToInt32(HttpContext.Current.Request["customerId"]);
                string xVisitor = HttpContext.Current.Request["Visitor"];

                #region webapilogs
                addLogBefore = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}", this.version, "AddVisitToGroup", MaskKey(customerKey), customerId);
                #endregion

                int facilityId = 0;
                bool checkAuthenticationKeys = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityId);

                if (!checkAuthenticationKeys)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 421, 401, "Unauthorized customer", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Not authenticated");
                }
                // DESERIALIZE VISITOR
                JavaScriptSerializer ser = new JavaScriptSerializer();
                Visitor currentVisitor = ser.Deserialize<Visitor>(xVisitor.ToString());

                // VisitorName is trimmed without a null test, so a body lacking the name throws
                // into the catch and gets the generic 400.
                if (currentVisitor.VisitorName.Trim().Equals(""))
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 421, 400, "Missing field [Visitor name]", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Visitor name is mandatory.");
                }
                if (currentVisitor.GroupId == null || currentVisitor.GroupId.Trim().Equals(""))
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 421, 400, "Missing field [GroupId]", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Missing GroupId.");
                }
                Guid tempguid = new Guid();
                bool guidTest = Guid.TryParse(currentVisitor.GroupId.Trim(), out tempguid);
                if (!guidTest)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 421, 400, "GroupId not valid", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("GroupId not valid");
                }
                // Datalength validation
                List<string> datalengtherrors = AttributeHelper.GetDatalengthErrorMessages(currentVisitor);
                if (datalengtherrors.Count > 0)
                {
                    string strError = string.Join(", ", datalengtherrors);
                    new Functions().AddRequestLog(1, 421, 400, "Some of the field(s) has been exceeded on its maxlength_" + strError, addLogBefore, customerId, -1);

                    return BadRequest("Please check your data entry: " + strError);
                }
                // Group ownership is checked after the length check, so a request for a foreign
                // group that also has an overlong field reports the length problem first.
                bool groupExists = new Functions().GroupExistsAndBelongsToFacility(facilityId, currentVisitor.GroupId.Trim());
                if (!groupExists)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 421, 400, "Group not exists" + string.Format(" - [{0}]", currentVisitor.GroupId.Trim()), addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Group not exists");
                }

                Facility facility = new Facility(facilityId);

                string visitIsCreated = "";
                // facilityId is passed both on its own and inside the Facility object. An id of 0
                // or below means nothing was added.
                int idCreated = visitsRepository.AddVisitToGroup(currentVisitor, facilityId, facility, ref visitIsCreated);
                if (idCreated < 1)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(3, 421, 400, "There was an exeption | Error: " + visitIsCreated, addLogBefore, customerId, -1);
                    #endregion
                    // return error
                    return BadRequest("Bad Request - Not Created");
                }
                Visit[] visits = visitsRepository.GetVisit(facilityId, idCreated);

                var visit = visits.FirstOrDefault(p => p.Id == idCreated);
                if (visit == null)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 421, 404, "Not found", addLogBefore, customerId, -1);
                    #endregion

                    return NotFound();
                }
                #region webapilogs
                Visit[] visitArray = new Visit[1];
                visitArray[0] = visit;

                new Functions().AddRequestLog(1, 421, 200, "Created", addLogBefore, customerId, -1);
                #endregion
                return Ok(visitArray);
            }
            catch (Exception ex)
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 421, 500, "No contentERROR 01: " + ex.Message, addLogBefore, -1, -1);
                #endregion

                return BadRequest("Parameters not valid!!!");
            }
        }

        /// <summary>
        /// Updates one visitor of a group, identified by the Id and GroupId in the JSON. GroupId
        /// and Id are checked before the name. VisitExistsInGroup then confirms that the visitor
        /// belongs to that group within the facility, and its error text becomes the 400 body if
        /// not. After the update, the visitor is read back by the same Id.
        /// </summary>
        [HttpPut]
        // customerKey: [customerKey]
        // customerId: [customerId]
        // Visitor: JSON
        public IHttpActionResult UpdateVisitInGroup(Visitor visitor)
        {
            string addLogBefore = string.Format("API {0} Method:{1}", this.version, "UpdateVisitInGroup");
            try
            {
                string customerKey = HttpContext.Current.Request["customerKey"].ToString();
                int customerId = Convert.ToInt32(HttpContext.Current.Request["customerId"]);
                string xVisitor = HttpContext.Current.Request["Visitor"];

                #region webapilogs
                addLogBefore = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}", this.version, "UpdateVisitInGroup", MaskKey(customerKey), customerId);
                #endregion
                int facilityId = 0;
                bool checkAuthenticationKeys = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityId);
                if (!checkAuthenticationKeys)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 422, 401, "Unauthorized customer", addLogBefore, customerId, -1);
                    #endregion

                    return BadRequest("Not authenticated");
                }
                // DESERIALIZE VISITOR
                JavaScriptSerializer ser = new JavaScriptSerializer();
                Visitor currentVisitor = ser.Deserialize<Visitor>(xVisitor.ToString());

                if (currentVisitor.GroupId == null || currentVisitor.GroupId.Trim().Equals(""))
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 422, 400, "Missing field [GroupId]", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Missing GroupId.");
                }

                Guid tempguid = new Guid();
                bool guidTest = Guid.TryParse(currentVisitor.GroupId.Trim(), out tempguid);
                if (!guidTest)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 422, 400, "GroupId not valid", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("GroupId not valid");
                }
                int tempvisitorid = 0;
                try
                {
                    tempvisitorid = currentVisitor.Id;
                }
                catch
                {
                }
                // An Id below 1, such as 0, is rejected as missing before any database lookup.
                if (tempvisitorid < 1)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 422, 400, "Missing field [Id]", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Missing Id.");
                }

                int visitStatus = -1;
                string errMsg = "";
                bool visitorExists = new Functions().VisitExistsInGroup(tempvisitorid, facilityId, currentVisitor.GroupId.Trim(), ref visitStatus, ref errMsg);
                if (!visitorExists)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 422, 400, "Visit not found " + string.Format("_ Visit status: {0}, Error: {1}", visitStatus, errMsg), addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest(errMsg);
                }

                // This name check comes after the existence check and trims without a null test,
                // so a missing name throws into the catch and gets the generic 400.
                if (currentVisitor.VisitorName.Trim().Equals(""))
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 422, 400, "Missing field [Visitor name]", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Visitor name is mandatory.");
                }

                List<string> datalengtherrors = AttributeHelper.GetDatalengthErrorMessages(currentVisitor);
                if (datalengtherrors.Count > 0)
                {
                    string strError = string.Join(", ", datalengtherrors);
                    new Functions().AddRequestLog(1, 422, 400, "Some of the field(s) has been exceeded on its maxlength_" + strError, addLogBefore, customerId, -1);

                    return BadRequest("Please check your data entry: " + strError);
                }

                // The group ownership check repeats after VisitExistsInGroup, so both must pass
                // before the update runs.
                bool groupExists = new Functions().GroupExistsAndBelongsToFacility(facilityId, currentVisitor.GroupId.Trim());
                if (!groupExists)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 422, 400, "Group not exists" + string.Format(" - [{0}]", currentVisitor.GroupId.Trim()), addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Group not exists");
                }

                Facility facility = new Facility(facilityId);

                string errorChanges = "";
                // A false result logs the repository's errorChanges text and answers with a fixed
                // message that does not include that text.
                bool visitCreated = visitsRepository.UpdateVisitInGroup(currentVisitor, facilityId, facility, ref errorChanges);
                if (!visitCreated)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(3, 422, 400, "There was an exeption | Error: " + errorChanges, addLogBefore, customerId, -1);
                    #endregion
                    // return error
                    return BadRequest("Bad Request - Not Updated");
                }
                Visit[] visits = visitsRepository.GetVisit(facilityId, currentVisitor.Id);

                var visit = visits.FirstOrDefault(p => p.Id == currentVisitor.Id);
                if (visit == null)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 422, 404, "Not found", addLogBefore, customerId, -1);
                    #endregion

                    return NotFound();
                }
                #region webapilogs
                Visit[] visitArray = new Visit[1];
                visitArray[0] = visit;

                new Functions().AddRequestLog(1, 422, 200, "Created", addLogBefore, customerId, -1);
                #endregion
                return Ok(visitArray);
            }
            catch (Exception ex)
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 422, 500, "No contentERROR 01: " + ex.Message, addLogBefore, -1, -1);
                #endregion

                return BadRequest("Parameters not valid!!!");
            }
        }

        /// <summary>
        /// Updates a group visitor found by a custom field value instead of its Id. The "field"
        /// request value must be exactly field1, field2 or field3, and it picks which of Field1 to
        /// Field3 in the JSON holds the lookup value. VisitExistsInGroupByCustomField returns the
        /// visitor's id by reference, and that id replaces any Id in the JSON before the name,
        /// length and group checks and the update.
        /// </summary>
        [HttpPut]
        // customerKey: [customerKey]
        // customerId: [customerId]
        // Visitor: JSON
        public IHttpActionResult UpdateVisitInGroupByCustomField(Visitor visitor)
        {
            string addLogBefore = string.Format("API {0} Method:{1}", this.version, "UpdateVisitInGroup");
            try
            {
                string customerKey = HttpContext.Current.Request["customerKey"].ToString();
                int customerId = Convert.ToInt32(HttpContext.Current.Request["customerId"]);
                string xVisitor = HttpContext.Current.Request["Visitor"];
                string @field = "";

                try
                {
                    // A missing field value throws on ToString, and the empty catch leaves "",
                    // which the next check rejects. These two checks run before authentication, so
                    // their log entries carry the short prefix without key or id.
                    @field = HttpContext.Current.Request["field"].ToString().Trim();
                }
                catch
                {

                }

                if (@field == "")
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 422, 400, "Field not valid", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Parameter [field] cannot be empty.");
                }

                List<string> fieldList = new List<string>();
                fieldList.Add("field1");
                fieldList.Add("field2");
                fieldList.Add("field3");

                // List.Contains compares strings ordinally and case-sensitively, so "Field1" and
                // "field4" are both rejected.
                if (!fieldList.Contains(@field))
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 422, 400, "Field not valid", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Parameter [field] not valid.");
                }


                #region webapilogs
                addLogBefore = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}, field: {4}", this.version, "UpdateVisitInGroup", MaskKey(customerKey), customerId, @field);
                #endregion
                int facilityId = 0;
                bool checkAuthenticationKeys = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityId);
                if (!checkAuthenticationKeys)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 422, 401, "Unauthorized customer", addLogBefore, customerId, -1);
                    #endregion

                    return BadRequest("Not authenticated");
                }

                // DESERIALIZE VISITOR
                JavaScriptSerializer ser = new JavaScriptSerializer();
                Visitor currentVisitor = ser.Deserialize<Visitor>(xVisitor.ToString());

                string tempvalue = "";
                // For example, field=field2 with Field2 "  A-17 " gives a tempvalue of "A-17". A
                // null Field2 throws inside the try and leaves tempvalue empty.
                switch (@field)
                {
                    case "field1":
                        try
                        {
                            tempvalue = currentVisitor.Field1.Trim();
                        }
                        catch
                        {

                        }
                        break;
                    case "field2":
                        try
                        {
                            tempvalue = currentVisitor.Field2.Trim();
                        }
                        catch
                        {

                        }
                        break;
                    case "field3":
                        try
                        {
                            tempvalue = currentVisitor.Field3.Trim();
                        }
                        catch
                        {

                        }
                        break;
                    default:
                        break;
                }

                // An empty or whitespace lookup value is refused here, before any database lookup.
                if (tempvalue.Trim().Length == 0)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 422, 400, "Field not valid", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Field not valid. Visit field must have a value.");
                }


                if (currentVisitor.GroupId == null || currentVisitor.GroupId.Trim().Equals(""))
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 422, 400, "Missing field [GroupId]", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Missing GroupId.");
                }

                Guid tempguid = new Guid();
                bool guidTest = Guid.TryParse(currentVisitor.GroupId.Trim(), out tempguid);
                if (!guidTest)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 422, 400, "GroupId not valid", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("GroupId not valid");
                }
                int tvisitorid = 0;
                int visitStatus = -1;
                string errMsg = "";
                // The search is limited to the facility and the trimmed GroupId. On success,
                // tvisitorid receives the matching visitor's id.
                bool visitorExists = new Functions().VisitExistsInGroupByCustomField(facilityId, currentVisitor.GroupId.Trim(), @field, tempvalue, ref visitStatus, ref errMsg, ref tvisitorid);
                if (!visitorExists)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 422, 400, "Visit not found " + string.Format("_ Visit status: {0}, Error: {1}", visitStatus, errMsg), addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest(errMsg);
                }
                // From here on, the resolved id drives both the update and the read-back, so any
                // Id sent in the JSON has no effect.
                currentVisitor.Id = tvisitorid;

                if (currentVisitor.VisitorName.Trim().Equals(""))
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 422, 400, "Missing field [Visitor name]", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Visitor name is mandatory.");
                }
                List<string> datalengtherrors = AttributeHelper.GetDatalengthErrorMessages(currentVisitor);
                if (datalengtherrors.Count > 0)
                {
                    string strError = string.Join(", ", datalengtherrors);
                    new Functions().AddRequestLog(1, 422, 400, "Some of the field(s) has been exceeded on its maxlength_" + strError, addLogBefore, customerId, -1);

                    return BadRequest("Please check your data entry: " + strError);
                }

                bool groupExists = new Functions().GroupExistsAndBelongsToFacility(facilityId, currentVisitor.GroupId.Trim());
                if (!groupExists)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 422, 400, "Group not exists" + string.Format(" - [{0}]", currentVisitor.GroupId.Trim()), addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Group not exists");
                }

                Facility facility = new Facility(facilityId);

                string errorChanges = "";
                bool visitCreated = visitsRepository.UpdateVisitInGroup(currentVisitor, facilityId, facility, ref errorChanges);
                if (!visitCreated)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(3, 422, 400, "There was an exeption | Error: " + errorChanges, addLogBefore, customerId, -1);
                    #endregion
                    // return error
                    return BadRequest("Bad Request - Not Updated");
                }
                Visit[] visits = visitsRepository.GetVisit(facilityId, currentVisitor.Id);

                var visit = visits.FirstOrDefault(p => p.Id == currentVisitor.Id);
                if (visit == null)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(1, 422, 404, "Not found", addLogBefore, customerId, -1);
                    #endregion

                    return NotFound();
                }
                #region webapilogs
                Visit[] visitArray = new Visit[1];
                visitArray[0] = visit;

                new Functions().AddRequestLog(1, 422, 200, "Created", addLogBefore, customerId, -1);
                #endregion
                return Ok(visitArray);
            }
            catch (Exception ex)
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 422, 500, "No contentERROR 01: " + ex.Message, addLogBefore, -1, -1);
                #endregion

                return BadRequest("Parameters not valid!!!");
            }
        }

        /// <summary>
        /// Reads the five values and forwards them. A missing one makes its ToString throw. The
        /// catch logs with accountID fixed at 0 and the customer id parsed with TryParse, then
        /// returns the generic 400.
        /// </summary>
        [HttpDelete]
        // deletes/api/visits?customerkey=yyyy&customerid=yyyy&field=yyyy&fieldvalue=yyyy&GroupId=yyyy
        public IHttpActionResult DeleteVisitFromGroupByCustomField()
        {
            string customerKey = HttpContext.Current.Request["customerKey"];
            string customerId = HttpContext.Current.Request["customerId"];
            string @field = HttpContext.Current.Request["field"];
            string fieldvalue = HttpContext.Current.Request["fieldvalue"];
            string groupId = HttpContext.Current.Request["groupid"];

            try
            {
                return DeleteVisitFromGroupByCustomField(customerKey.ToString(), Convert.ToInt32(customerId), groupId.ToString(), @field.ToString(), fieldvalue.ToString());
            }
            catch (Exception ex)
            {
                string addLogBefore = "";
                int accountID = 0;
                int customerID = 0;
                int.TryParse(customerId, out customerID);

                addLogBefore = string.Format("API (v1.2) Method:DeleteVisitFromGroupByCustomField, Parameters - CustomerKey:{0},CustomerID:{1},CustomField:{2}, CustomFieldValue:{3}, GroupId: {4}", MaskKey(customerKey), customerId, field, fieldvalue, groupId);

                int logid = new Functions().GetNextLogID();
                new Functions().CreateWebAPIRequestLogs((int)Functions.LogSections.Visits, (int)Functions.ActionRequest.DeleteVisitFromGroupByCustomField, accountID, customerID, addLogBefore, null);
                new Functions().SetWebAPIRequestStatusResult(logid, 500, "There was an exeption_" + ex.Message);

                return BadRequest("Parameters not valid!!!");
            }
        }

        /// <summary>
        /// Deletes one group visitor found by a custom field. Apart from customerKey and
        /// customerId, the values that are checked and used (field, fieldvalue and groupId) are
        /// read again from the current request and trimmed. The visitor must pass
        /// VisitExistsInGroupAsPreebokedByCustomField, which also returns its id by reference. That
        /// id goes to the same repository delete that DeleteVisit uses.
        /// </summary>
        [HttpDelete]
        public IHttpActionResult DeleteVisitFromGroupByCustomField(string customerKey, int customerId, string groupId, string field, string fieldvalue)
        {
            #region webapilogs
            string addLogBefore = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}, Field: {4}", this.version, "DeleteVisitFromGroupByCustomField", MaskKey(customerKey), customerId, field);
            #endregion

            int facilityId = 0;
            bool checkAuthenticationKeys = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityId);
            if (!checkAuthenticationKeys)
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 414, 401, "Unauthorized customer", addLogBefore, customerId, -1);
                #endregion
                return BadRequest("Not authenticated");
            }


            string @field1 = "";
            try
            {
                @field1 = HttpContext.Current.Request["field"].ToString().Trim();
            }
            catch
            {

            }

            if (@field1 == "")
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 414, 400, "Field not valid", addLogBefore, customerId, -1);
                #endregion
                return BadRequest("Parameter [field] cannot be empty.");
            }

            List<string> fieldList = new List<string>();
            fieldList.Add("field1");
            fieldList.Add("field2");
            fieldList.Add("field3");

            // The same exact, case-sensitive allow-list as the update-by-field action, applied
            // here after authentication.
            if (!fieldList.Contains(@field1))
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 414, 400, "Field not valid", addLogBefore, customerId, -1);
                #endregion
                return BadRequest("Parameter [field] not valid.");
            }


            string fieldvalue1 = "";
            try
            {
                fieldvalue1 = HttpContext.Current.Request["fieldvalue"].ToString().Trim();
            }
            catch
            {

            }

            if (fieldvalue1 == "")
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 414, 400, "Field not valid", addLogBefore, customerId, -1);
                #endregion
                return BadRequest("Parameter [fieldvalue] cannot be empty.");
            }


            string groupId1 = "";
            try
            {
                // HttpRequest's collections compare keys without regard to case, so this lookup
                // also finds the "groupid" value that the wrapper reads.
                groupId1 = HttpContext.Current.Request["groupId"].ToString().Trim();
            }
            catch
            {

            }

            if (groupId1 == "")
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 414, 400, "Field not valid", addLogBefore, customerId, -1);
                #endregion
                return BadRequest("Parameter [groupId] cannot be empty.");
            }

            Guid tempguid = new Guid();
            bool guidTest = Guid.TryParse(groupId1, out tempguid);
            if (!guidTest)
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 414, 400, "GroupId not valid", addLogBefore, customerId, -1);
                #endregion
                return BadRequest("GroupId not valid");
            }

            // Group ownership is checked before the visitor lookup, so a foreign group never
            // reaches the custom-field search.
            bool groupBelongsToFacility = new Functions().GroupVisitBelongsToFacility(facilityId, groupId1);
            if (!groupBelongsToFacility)
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 414, 400, "Group not exists", addLogBefore, customerId, -1);
                #endregion

                return BadRequest("Group not exists");
            }

            int tempvisitorid = 0;
            int visitStatus = -1;
            string errMsg = "";
            bool visitorExists = new Functions().VisitExistsInGroupAsPreebokedByCustomField(facilityId, groupId1, @field1, fieldvalue1, ref visitStatus, ref errMsg, ref tempvisitorid);
            if (!visitorExists)
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 414, 400, "Visit not found " + string.Format("_ Visit status: {0}, Error: {1}", visitStatus, errMsg), addLogBefore, customerId, -1);
                #endregion
                return BadRequest(errMsg);
            }

            Facility facility = new Facility(facilityId);
            // The same delete call as DeleteVisit, using the id resolved by the field lookup. A
            // false result becomes a 500.
            bool result = visitsRepository.DeleteVisit(facilityId, tempvisitorid, facility);
            if (result)
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 414, 200, "Success", addLogBefore, customerId, -1);
                #endregion
                return Ok("Visit deleted");
            }
            #region webapilogs
            new Functions().AddRequestLog(1, 414, 500, "There was an exeption_Something went wrong", addLogBefore, customerId, -1);
            #endregion

            return InternalServerError(new Exception("Oops! Something went wrong!"));
        }

        /// <summary>
        /// Same wrapper pattern as the parameterless DeleteVisit, logging under the
        /// DeleteVisitFromGroup action value. An unparsable id is logged as 0 while the raw text
        /// stays in the log line.
        /// </summary>
        [HttpDelete]
        // visits?id=0
        public IHttpActionResult DeleteVisitFromGroup()
        {
            string customerKey = HttpContext.Current.Request["customerKey"];
            string customerId = HttpContext.Current.Request["customerId"];
            string id = HttpContext.Current.Request["id"];

            try
            {
                return DeleteVisitFromGroup(customerKey.ToString(), Convert.ToInt32(customerId), Convert.ToInt32(id));
            }
            catch (Exception ex)
            {
                int accountID = 0;
                int customerID = 0;
                int.TryParse(id, out accountID);
                int.TryParse(customerId, out customerID);

                string addLogBefore = string.Format("API (v1.2) Method:{0}, Parameters - CustomerKey:{1},CustomerID:{2},DeleteID:{3}", "DeleteVisitFromGroup", MaskKey(customerKey), customerId, id);
                int logid = new Functions().GetNextLogID();
                new Functions().CreateWebAPIRequestLogs((int)Functions.LogSections.Visits, (int)Functions.ActionRequest.DeleteVisitFromGroup, accountID, customerID, addLogBefore, null);
                new Functions().SetWebAPIRequestStatusResult(logid, 500, "There was an exeption_" + ex.Message);

                return BadRequest("Parameters not valid!!!");
            }
        }

        /// <summary>
        /// Uses the same facility-and-status check and the same repository delete as DeleteVisit.
        /// No group id takes part, so the visit id alone selects what is removed.
        /// </summary>
        [HttpDelete]
        public IHttpActionResult DeleteVisitFromGroup(string customerKey, int customerId, int id)
        {
            #region webapilogs
            string addLogBefore = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}, DeleteID: {4}", this.version, "DeleteVisitFromGroup", MaskKey(customerKey), customerId, id);
            #endregion

            int facilityId = 0;
            bool checkAuthenticationKeys = new Functions().AuthenticateCustomer(customerKey, customerId,ref facilityId);
            if (!checkAuthenticationKeys)
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 413, 401, "Unauthorized customer", addLogBefore, customerId, -1);
                #endregion
                return BadRequest("Not authenticated");
            }

            bool visitBelongsToFacilityAndPreeboked = new Functions().VisitBelongsToFacilityAndHasStatusPreeboked(facilityId, id);
            if (!visitBelongsToFacilityAndPreeboked)
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 413, 400, "Visit not found", addLogBefore, customerId, -1);
                #endregion

                return BadRequest("Visit not exists");
            }

            Facility facility = new Facility(facilityId);
            bool result = visitsRepository.DeleteVisit(facilityId, id,facility);
            if (result)
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 413, 200, "Success", addLogBefore, customerId, -1);
                #endregion
                return Ok("Visit deleted");
            }
            #region webapilogs
            new Functions().AddRequestLog(1, 413, 500, "There was an exeption_Something went wrong", addLogBefore, customerId, -1);
            #endregion

            return InternalServerError(new Exception("Oops! Something went wrong!"));
        }

        /// <summary>
        /// Returns the visits of one group. A null groupId throws on Trim inside the try and
        /// becomes "", so null, empty and blank ids all get 400 "Group Id not valid". A value that
        /// is not a GUID gets "Guid not valid", and a group outside the facility gets "Group not
        /// exists". The repository receives the trimmed id.
        /// </summary>
        [HttpGet]
        // with parameters /api/visits?groupId=0
        public IHttpActionResult GetVisitsByGroupId(string customerKey, int customerId, string groupId)
        {
            #region webapilogs
            string addLogBefore = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}, GroupId: {4}", this.version, "GetVisitsByGroupId", MaskKey(customerKey), customerId, groupId);
            #endregion

            int facilityId = 0;
            bool checkAuthenticationKeys = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityId);
            if (!checkAuthenticationKeys)
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 415, 401, "Unauthorized customer", addLogBefore, customerId, -1);
                #endregion
                return BadRequest("Not authenticated");
            }

            string tempgroupid = "";
            try
            {
                tempgroupid = groupId.Trim();
            }
            catch
            {

            }
            if (tempgroupid.Length == 0)
            {
                #region webapilogs
                new Functions().AddRequestLog(3, 415, 400, "Guid not valid", addLogBefore, customerId, -1);
                #endregion

                return BadRequest("Group Id not valid");
            }

            if (tempgroupid.Length > 0)
            {
                Guid tempguid = new Guid();
                bool guidTest = Guid.TryParse(tempgroupid, out tempguid);
                if (!guidTest)
                {
                    #region webapilogs
                    new Functions().AddRequestLog(3, 415, 400, "Guid not valid", addLogBefore, customerId, -1);
                    #endregion
                    return BadRequest("Guid not valid");
                }
            }
            // Ownership is tested with the trimmed id, the same value later passed to the
            // repository.
            bool groupExists = new Functions().GroupExistsAndBelongsToFacility(facilityId, tempgroupid);
            if (!groupExists)
            {
                #region webapilogs
                new Functions().AddRequestLog(1, 415, 400, "Group not exists" + string.Format(" - [{0}]", tempgroupid), addLogBefore, customerId, -1);
                #endregion
                return BadRequest("Group not exists");
            }

            #region webapilogs
            new Functions().AddRequestLog(1, 401, 200, "Success", addLogBefore, customerId, -1);
            #endregion

            return Ok(visitsRepository.GetVisitsByGroupId(facilityId, tempgroupid));
        }

        /// <summary>
        /// A missing groupId or customerKey makes ToString throw, and a non-numeric customerId
        /// throws FormatException. All of these return the generic 400 with no log entry.
        /// </summary>
        [HttpGet]
        public IHttpActionResult GetVisitsByGroupId()
        {
            try
            {
                string customerKey = HttpContext.Current.Request["customerKey"];
                string customerId = HttpContext.Current.Request["customerId"];
                string groupId = HttpContext.Current.Request["groupId"];

                return GetVisitsByGroupId(customerKey.ToString(), Convert.ToInt32(customerId), groupId.ToString());
            }
            catch
            {
                return BadRequest("Parameters not valid!!!");
            }
        }



    }
}
