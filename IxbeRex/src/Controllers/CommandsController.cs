/*
 * Exposes Web API endpoints for virtual keys, cloud connection strings, host parameters, facility
 * data, ClearPass and Cisco answers, and card lookups. Most endpoints come in pairs. A
 * parameterless overload reads its values from HttpContext.Current.Request, turns a read failure
 * into a 400 "Parameters not valid!!!", and delegates to the typed overload. Most typed handlers
 * authenticate the customer through Functions, which hands back a companyType by ref, and then use
 * that companyType to scope the repository or Functions calls that follow. Logging uses one of two
 * patterns: an ID from GetNextLogID followed by CreateWebAPIRequestLogs and
 * SetWebAPIRequestStatusResult, or a single AddRequestLog call per outcome.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Web.Http;

using Newtonsoft.Json.Linq;
using Newtonsoft.Json;
using IxbeRex.Services;
using IxbeRex.Models;
using System.Web.Http.Description;
using System.Web;

namespace IxbeRex.Controllers
{
    public class CommandsController : ApiController
    {
        /// <summary>
        /// Created once in the constructor and shared by every handler of this controller instance.
        /// </summary>
        private CommandsRepositary commandRepository;
        /// <summary>
        /// Label written into the log text of some handlers; it never reaches the response.
        /// </summary>
        private string version = "(v1.2)";
        public CommandsController()
        {
            commandRepository = new CommandsRepositary();
        }

        /// <summary>
        /// Hides a key for logging by keeping only its last four characters, so "abcdef12" becomes
        /// "****ef12". Null, empty or four-character-or-shorter keys become "****" alone. The
        /// length test also keeps Substring from being given a negative start index.
        /// </summary>
        private static string MaskKey(string key)
        {
            if (string.IsNullOrEmpty(key) || key.Length <= 4)
            {
                return "****";
            }
            return "****" + key.Substring(key.Length - 4);
        }

        /// <summary>
        /// Returns the repository's command list once the key and id authenticate. No request log
        /// is written for this call.
        /// </summary>
        public IHttpActionResult GetAllCommands(string customerKey, int customerId)
        {
            Int32 companyType = 0;
            bool success = new Functions().AuthenticateCustomer(customerKey, customerId, ref companyType);
            if (success == false)
            {
                return BadRequest("Not authenticated");
            }
            return Ok(commandRepository.GetAllCommands());
        }
        [HttpGet()]
        public IHttpActionResult GetVirtualKey(string customerKey, Int32 customerId, Int32 keyLength, Int32 keyType)
        {

            // The log ID is fetched before the log row is written, and every later
            // SetWebAPIRequestStatusResult call in this method is keyed by it, so it has to come
            // first.
            Int32 ID = new Functions().GetNextLogID();
            // Only the masked key goes into the log text; keyLength and keyType are not recorded.
            string parameter = string.Format("API {0} Method:GetVirtualKey, Parameters - CustomerKey:{1},CustomerID:{2}", version, MaskKey(customerKey), customerId);
            new Functions().CreateWebAPIRequestLogs((int)Functions.LogSections.Commands, (int)Functions.ActionRequest.GetVirtualKey, -1, customerId, parameter);
            Int32 companyType = 0;
            bool success = new Functions().AuthenticateCustomer(customerKey, customerId, ref companyType);
            // A failed authentication is logged with status 401 but answered with a 400
            // BadRequest.
            if (success == false)
            {
                new Functions().SetWebAPIRequestStatusResult(ID, 401, "Unauthorized customer");
                return BadRequest("Not authenticated");
            }
            // Key generation is delegated to the repository with the caller's length and type.
            return Ok(commandRepository.GetVirtualKey(keyLength, keyType));
        }

        [HttpGet()]
        public IHttpActionResult GetVirtualKey()
        {
            try
            {
                // Request[...] searches the query string, form, cookies and server variables, and
                // yields null when the name is absent.
                var customerKey = HttpContext.Current.Request["customerKey"];
                var customerId = HttpContext.Current.Request["customerId"];
                var keyLength = HttpContext.Current.Request["keyLength"];
                var keyType = HttpContext.Current.Request["keyType"];
                // These defaults survive only when conversion throws, as for "abc" or out-of-range
                // text. A missing keyLength arrives as null, which Convert.ToInt32 turns into 0
                // without throwing, so the length then becomes 0 rather than 9.
                int keyLength2 = 9;
                int keyType2 = 0;
                try { keyLength2 = Convert.ToInt32(keyLength); } catch { }
                try { keyType2 = Convert.ToInt32(keyType); } catch { }
                // A missing customerKey makes ToString throw and lands in the catch as a 400. A
                // missing customerId converts to 0 and goes on to authentication.
                return GetVirtualKey(customerKey.ToString(), Convert.ToInt32(customerId), keyLength2, keyType2);
            }
            catch
            {
                return BadRequest("Parameters not valid!!!");
            }
        }

        [HttpPut()]
        public IHttpActionResult DeleteVirtualKey(string customerKey, Int32 customerId, string virtualKey)
        {

            // The ID is taken before the log row is created so that each outcome below can record
            // its status against it. The virtual key is logged as given, and only the customer key
            // is masked.
            Int32 ID = new Functions().GetNextLogID();
            string parameter = string.Format("API Method:{0}, Parameters - CustomerKey:{1},CustomerID:{2}, VirtualKey:{3}", "DeleteVirtualKey", MaskKey(customerKey), customerId, virtualKey);
            new Functions().CreateWebAPIRequestLogs((int)Functions.LogSections.Commands, (int)Functions.ActionRequest.DeleteVirtualKey, -1, customerId, parameter);
            Int32 companyType = 0;
            bool success = new Functions().AuthenticateCustomer(customerKey, customerId, ref companyType);
            if (success == false)
            {
                new Functions().SetWebAPIRequestStatusResult(ID, 401, "Unauthorized customer");
                return BadRequest("Not authenticated");
            }
            // Existence is checked before deleting, so an unknown key is logged as 404 and
            // answered 400. This keeps it apart from a delete that fails.
            bool virtualkeyFound = commandRepository.VirtualKeyExists(virtualKey);
            if (!virtualkeyFound)
            {
                new Functions().SetWebAPIRequestStatusResult(ID, 404, "Virtual key not exists_Key: " + virtualKey);
                return BadRequest("No virtual key found");
            }
            // A false result from the repository is logged as 500 and answered with a generic
            // message.
            bool result = commandRepository.DeleteVirtualKey(virtualKey);
            if (result)
            {
                new Functions().SetWebAPIRequestStatusResult(ID, 200, "Deleted");
                return Ok("Virtual key deleted");
            }
            new Functions().SetWebAPIRequestStatusResult(ID, 500, "Not found");
            return InternalServerError(new Exception("Oops! Something went wrong!"));
        }

        [HttpPut()]
        public IHttpActionResult DeleteVirtualKey()
        {
            try
            {
                var customerKey = HttpContext.Current.Request["customerKey"];
                var customerId = HttpContext.Current.Request["customerId"];
                var virtualKey = HttpContext.Current.Request["virtualKey"];
                // A missing customerKey or virtualKey makes ToString throw, which the catch turns
                // into a 400.
                return DeleteVirtualKey(customerKey.ToString(), Convert.ToInt32(customerId), virtualKey.ToString());
            }
            catch
            {
                return BadRequest("Parameters not valid!!!");
            }
        }

        [HttpGet()]
        public IHttpActionResult GetCVCS(string customerCSCode)
        {
            Int32 ID = new Functions().GetNextLogID();
            string parameter = string.Format("API {0} Method:{1}, Parameters - customerCSCode:{2}", version, "GetCVCS", MaskKey(customerCSCode));
            // There is no customer id for this call, so -60 is passed in the slot where other
            // handlers pass customerId.
            new Functions().CreateWebAPIRequestLogs((int)Functions.LogSections.Commands, (int)Functions.ActionRequest.GetCVCS, -1, -60, parameter);
            bool cloudCustomer = false;
            // Cloud authentication also reports by ref whether the caller is a cloud customer.
            // That flag picks the encrypted or the plain connection string below.
            bool success = new Functions().AuthenticateCustomerForCloud(customerCSCode, ref cloudCustomer);
            if (success == false)
            {
                new Functions().SetWebAPIRequestStatusResult(ID, 401, "Unauthorized customer");
                return BadRequest("Not authenticated");
            }
            // Example: a valid code with cloudCustomer set to true returns
            // GetCloudConnectionStringEncrypted; with it false, the caller gets
            // GetCloudConnectionString.
            if (cloudCustomer)
            {
                return Ok(commandRepository.GetCloudConnectionStringEncrypted());
            }
            return Ok(commandRepository.GetCloudConnectionString());
        }

        [HttpGet()]
        public IHttpActionResult GetCVCS()
        {
            try
            {
                var customerCSCode = HttpContext.Current.Request["customerCSCode"];
                // A missing customerCSCode makes ToString throw and is answered with a 400.
                return GetCVCS(customerCSCode.ToString());
            }
            catch
            {
                return BadRequest("Parameters not valid!!!");
            }
        }

        [HttpGet()]
        public IHttpActionResult GetHostsParams(string customerCSCode)
        {
            Int32 ID = new Functions().GetNextLogID();
            // Writes a log entry with the masked code, then returns the repository's host
            // parameters.
            string parameter = string.Format("API Method:{0}, Parameters - customerCSCode:{1}", "GetCVCS", MaskKey(customerCSCode));
            new Functions().CreateWebAPIRequestLogs((int)Functions.LogSections.Commands, (int)Functions.ActionRequest.GetHostsParams, -1, -60, parameter);
            return Ok(commandRepository.GetHostsParameters());
        }


        [HttpGet()]
        public IHttpActionResult GetFacilityData(string customerKey, Int32 customerId)
        {
            // This handler logs once per outcome with AddRequestLog instead of using the ID-based
            // pattern.
            string parameter = string.Format("API Method:{0}, Parameters - CustomerKey:{1},CustomerID:{2}", "GetFacilityData", MaskKey(customerKey), customerId);
            Int32 companyType = 0;
            bool success = new Functions().AuthenticateCustomer(customerKey, customerId, ref companyType);
            if (success == true)
            {
                new Functions().AddRequestLog(4, 860, 200, "Success", parameter, customerId, -1);
                // The response body is the companyType produced by authentication, not a facility
                // record.
                return Ok(companyType);
            }
            new Functions().AddRequestLog(4, 860, 401, "Unauthorized customer", parameter, customerId, -1);
            return BadRequest("Not authenticated");
        }

        [HttpGet()]
        public IHttpActionResult GetFacilityData()
        {
            try
            {
                var customerKey = HttpContext.Current.Request["customerKey"];
                var customerId = HttpContext.Current.Request["customerId"];

                return GetFacilityData(customerKey.ToString(), Convert.ToInt32(customerId));
            }
            catch
            {
                return BadRequest("Parameters not valid!!!");
            }
        }

        [HttpGet()]
        public IHttpActionResult GetFacilitiesList(string customerKey, Int32 customerId, string groupcode)
        {
            string parameter = string.Format("API Method:{0}, Parameters - CustomerKey:{1},CustomerID:{2}", "GetFacilitiesList", MaskKey(customerKey), customerId);
            Int32 companyType = 0;
            bool success = new Functions().AuthenticateCustomer(customerKey, customerId, ref companyType);
            if (success == false)
            {
                new Functions().AddRequestLog(4, 860, 401, "Unauthorized customer", parameter, customerId, -1);
                return BadRequest("Not authenticated");
            }
            // A null or whitespace-only groupcode skips the group lookup. For example, with
            // groupcode "  ", Trim leaves length 0 and the method falls through to the
            // single-facility list.
            if(groupcode != null && groupcode.Trim().Length > 0){ 
            
                // The group code must belong to the caller's companyType before its facilities are
                // listed. A mismatch is logged as 401 and answered 400.
                bool codeExists = commandRepository.CheckFacilityCode(companyType, groupcode);
                if (!codeExists)
                {
                    new Functions().AddRequestLog(4, 860, 401, "Unauthorized customer", parameter, customerId, -1);
                    return BadRequest("Group code not belongs to facility");
                }
                new Functions().AddRequestLog(4, 860, 200, "Success", parameter, customerId, -1);
                return Ok(commandRepository.GetFacilities(groupcode));
            }
            // Without a group code, the result lists only the caller's own companyType; a
            // companyType of 17 gives Facilities [17].
            FacilityListItem lstItems = new FacilityListItem();
            List<int> ids = new List<int>();
            ids.Add(companyType);
            lstItems.Facilities = ids;
            new Functions().AddRequestLog(4, 860, 200, "Success", parameter, customerId, -1);
            return Ok(lstItems);

        }

        [HttpGet()]
        public IHttpActionResult GetFacilitiesList()
        {
            try
            {
                var customerKey = HttpContext.Current.Request["customerKey"];
                var customerId = HttpContext.Current.Request["customerId"];
                var groupcode = HttpContext.Current.Request["groupcode"];
                // groupcode is passed through without ToString, so a missing value stays null and
                // takes the no-group path instead of throwing.
                return GetFacilitiesList(customerKey.ToString(), Convert.ToInt32(customerId), groupcode);
            }
            catch
            {
                return BadRequest("Parameters not valid!!!");
            }
        }



        /// <summary>
        /// Records a ClearPass answer. The payload is read as JSON text from the "ClearPass"
        /// request value and deserialized with JavaScriptSerializer, rather than taken from the
        /// bound argument.
        /// </summary>
        [HttpPost()]
        public IHttpActionResult AddClearPassAnswer(ClearPass clearpass)
        {
            // These are initialised before the try so the outer catch can still log whatever was
            // read before a failure.
            string customerKey = "";
            Int32 customerId = -1;
            string parameter = "";
         

            // The outer try covers reading the key and id. A missing customerKey throws here, and
            // the outer catch answers it with 400.
            try
            {
                customerKey = HttpContext.Current.Request["customerKey"].ToString();
                customerId = Convert.ToInt32(HttpContext.Current.Request["customerId"]);
                var jsonInput = HttpContext.Current.Request["ClearPass"];
                parameter = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}", version, "AddClearPassAnswer", MaskKey(customerKey), customerId);

                Int32 companyType = 0;
                bool success = new Functions().AuthenticateCustomer(customerKey, customerId, ref companyType);
                if (success == false)
                {
                    new Functions().AddRequestLog(4, 900, 401, "Unauthorized customer", parameter, customerId, -1);
                    return BadRequest("Not authenticated");

                }


                // The inner try covers deserialization, the ownership check and the save, and any
                // exception there is logged as 500 behind a generic message. A missing ClearPass
                // value makes jsonInput.ToString() throw and so also ends up here.
                try
                {
                    var javaScriptSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();

                    ClearPass clearPassCommand = javaScriptSerializer.Deserialize<ClearPass>(jsonInput.ToString());
                    // The Ref_Id in the payload must belong to the caller's facility before
                    // anything is written. Ref_Id is also logged as the reference for each outcome
                    // from here on.
                    bool wifiBelongs = new Functions().WiFiBelongsToFacility(clearPassCommand.Ref_Id, companyType);
                    if (!wifiBelongs)
                    {
                        new Functions().AddRequestLog(4, 900, 400, "Not found_ Wifi: " + clearPassCommand.Ref_Id, parameter, customerId, clearPassCommand.Ref_Id);
                        return BadRequest("Wifi not found.");
                    }
                    string errorResult = "";
                    // On failure, the repository's error text is both logged and returned as the
                    // 400 body.
                    bool result = commandRepository.CreateClearPassLog(clearPassCommand, companyType, out errorResult);
                    if (result)
                    {
                        new Functions().AddRequestLog(4, 900, 200, "Success", parameter, customerId, clearPassCommand.Ref_Id);
                        return Ok("OK");
                    }
                    new Functions().AddRequestLog(4, 900, 400, "There was an exeption_ Error: " + errorResult, parameter, customerId, clearPassCommand.Ref_Id);
                    return BadRequest(errorResult);
                }
                catch (Exception ex)
                {
                    new Functions().AddRequestLog(4, 900, 500, "There was an exeption_" + ex.Message, parameter, customerId, -1);
                    return InternalServerError(new Exception("Oops! Something went wrong!"));
                }
            }
            catch (Exception ex)
            {
                // The log text is rebuilt here without the version label, from whatever key and id
                // were read before the exception; the id stays -1 if it was never read.
                parameter = string.Format("API Method:{0}, Parameters - CustomerKey:{1},CustomerID:{2}", "AddClearPassAnswer", MaskKey(customerKey), customerId);
                new Functions().AddRequestLog(4, 900, 400, "There was an exeption_" + ex.Message, parameter, customerId, -1);
                return BadRequest("Parameters not valid!!!");
            }


        }

        /// <summary>
        /// Follows the same flow as AddClearPassAnswer. The differences are that the JSON comes
        /// from the "CiscoCommand" value, ownership is checked with CiscoWiFiBelongsToFacility, and
        /// the data is passed to UpdateCiscoLog.
        /// </summary>
        [HttpPost()]
        public IHttpActionResult AddCiscoAnswer(CiscoCommand ciscocommand)
        {
            string customerKey = "";
            Int32 customerId = -1;
            string parameter = "";


            try
            {
                customerKey = HttpContext.Current.Request["customerKey"].ToString();
                customerId = Convert.ToInt32(HttpContext.Current.Request["customerId"]);
                var jsonInput = HttpContext.Current.Request["CiscoCommand"];
                parameter = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}", version, "AddCiscoAnswer", MaskKey(customerKey), customerId);

                Int32 companyType = 0;
                bool success = new Functions().AuthenticateCustomer(customerKey, customerId, ref companyType);
                if (success == false)
                {
                    new Functions().AddRequestLog(4, 901, 401, "Unauthorized customer", parameter, customerId, -1);
                    return BadRequest("Not authenticated");

                }


                try
                {
                    var javaScriptSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();

                    // A missing CiscoCommand value makes jsonInput.ToString() throw, which the
                    // inner catch logs as 500.
                    CiscoCommand ciscoCommand = javaScriptSerializer.Deserialize<CiscoCommand>(jsonInput.ToString());
                    bool wifiBelongs = new Functions().CiscoWiFiBelongsToFacility(ciscoCommand.Ref_Id, companyType);
                    if (!wifiBelongs)
                    {
                        new Functions().AddRequestLog(4, 901, 400, "Not found_ Wifi: " + ciscoCommand.Ref_Id, parameter, customerId, ciscoCommand.Ref_Id);
                        return BadRequest("Wifi not found.");
                    }
                    string errorResult = "";
                    // The repository's error text is returned as the 400 body when the update
                    // reports false.
                    bool result = commandRepository.UpdateCiscoLog(ciscoCommand, companyType, out errorResult);
                    if (result)
                    {
                        new Functions().AddRequestLog(4, 901, 200, "Success", parameter, customerId, ciscoCommand.Ref_Id);
                        return Ok("OK");
                    }
                    new Functions().AddRequestLog(4, 901, 400, "There was an exeption_ Error: " + errorResult, parameter, customerId, ciscoCommand.Ref_Id);
                    return BadRequest(errorResult);
                }
                catch (Exception ex)
                {
                    new Functions().AddRequestLog(4, 901, 500, "There was an exeption_" + ex.Message, parameter, customerId, -1);
                    return InternalServerError(new Exception("Oops! Something went wrong!"));
                }
            }
            catch (Exception ex)
            {
                // The log text is rebuilt without the version label, with customerId left at -1 if
                // it was never read.
                parameter = string.Format("API Method:{0}, Parameters - CustomerKey:{1},CustomerID:{2}", "AddCiscoAnswer", MaskKey(customerKey), customerId);
                new Functions().AddRequestLog(4, 901, 400, "There was an exeption_" + ex.Message, parameter, customerId, -1);
                return BadRequest("Parameters not valid!!!");
            }


        }


        [HttpGet()]
        public IHttpActionResult CheckIfCardExists(string customerKey, Int32 customerId, string cardnumber)
        {
            // The ID is fetched before CreateWebAPIRequestLogs and keys every status result below.
            Int32 ID = new Functions().GetNextLogID();
            string parameter = string.Format("API Method:{0}, Parameters - CustomerKey:{1},CustomerID:{2}", "CheckIfCardExists", MaskKey(customerKey), customerId);
            new Functions().CreateWebAPIRequestLogs((int)Functions.LogSections.Commands, (int)Functions.ActionRequest.CheckIfCardExists, -1, customerId, parameter);
            Int32 companyType = 0;
            bool success = new Functions().AuthenticateCustomer(customerKey, customerId, ref companyType);
            if (success == false)
            {
                new Functions().SetWebAPIRequestStatusResult(ID, 401, "Unauthorized customer");
                return BadRequest("Not authenticated");
            }
            // The card lookup is scoped to the caller's companyType, so a card belonging to
            // another facility counts as not found and is answered 400.
            bool cardnumberFound = new Functions().CheckIfCardExists(companyType, cardnumber);
            if (!cardnumberFound)
            {
                new Functions().SetWebAPIRequestStatusResult(ID, 404, "Card number was not belong to the facility_CardNumber: " + cardnumber);
                return BadRequest("No cardnumber found");
            }
            new Functions().SetWebAPIRequestStatusResult(ID, 200, "Success");
            return Ok("Card exists");
        }


        [HttpGet()]
        public IHttpActionResult CheckIfCardExists()
        {
            try
            {
                var customerKey = HttpContext.Current.Request["customerKey"];
                var customerId = HttpContext.Current.Request["customerId"];
                var cardnumber = HttpContext.Current.Request["cardnumber"];
                // cardnumber is passed without ToString, so only a missing customerKey throws
                // here.
                return CheckIfCardExists(customerKey.ToString(), Convert.ToInt32(customerId), cardnumber);
            }
            catch
            {
                return BadRequest("Parameters not valid!!!");
            }
        }



    }
}
