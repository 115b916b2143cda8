/*
 * Exposes host records over Web API: it lists a company's hosts, fetches one by numeric id or
 * GUID, and creates, updates, activates, deactivates and deletes hosts. Each action first
 * authenticates the customer key and id through Functions, which yields the caller's facility id,
 * and that facility gates every later check that a company or host belongs to the caller. Every
 * outcome is written through AddRequestLog with ApiLogType, a per-action code and the HTTP status
 * that fits the result, before the response is returned. Parameterless overloads read values from
 * the current HttpContext request and delegate to the typed overloads. Create and update parse the
 * host from the request's Host JSON field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using IxbeRex.Models;
using IxbeRex.Services;
using System.Web.Script.Serialization;
using IxbeRex.Attributes;
using Newtonsoft.Json;
using System.Diagnostics.Contracts;
using System.Data.Linq;
using System.Security.AccessControl;
using System.Security.Cryptography;

namespace IxbeRex.Controllers
{
    public class HostsController : ApiController
    {
        /// <summary>
        /// Log category passed as the first argument of every AddRequestLog call here. Each action
        /// pairs it with its own code from the constants below, so log entries can be told apart by
        /// action.
        /// </summary>
        private const int ApiLogType = 3;
        private const int GetHostsLogCode = 300;
        private const int CreateHostLogCode = 301;
        private const int UpdateHostLogCode = 302;
        private const int DeleteHostLogCode = 303;
        private const int DeactivateHostLogCode = 304;
        private const int ActivateHostLogCode = 305;
        private const int GetHostLogCode = 306;
        private const int GetHostByGuidLogCode = 307;

        private HostsRepository hostsRepository;
        /// <summary>
        /// Prefix embedded in each methodParetters log string, for example "API (v1.2)
        /// Method:GetHosts, Parameters - ...".
        /// </summary>
        private string version = "(v1.2)";

        public HostsController()
        {
            hostsRepository = new HostsRepository();
        }

        /// <summary>
        /// Returns "***" for any non-empty key and "" for null or empty, so the key never reaches
        /// the request log. For example, "abc123" is logged as "***".
        /// </summary>
        private static string MaskedKey(string customerKey)
        {
            return string.IsNullOrEmpty(customerKey) ? "" : "***";
        }

        /// <summary>
        /// Authenticates the caller, confirms the company belongs to the caller's facility, then
        /// returns that company's hosts. An empty list is still returned with 200 OK; only the log
        /// entry differs, recording NoContent (204) instead of OK.
        /// </summary>
        [HttpGet]
        public IHttpActionResult GetHosts(string customerKey, int customerId, int company)
        {
            string methodParetters = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}, Company:{4}"
                                                                                , version, "GetHosts", MaskedKey(customerKey), customerId, company);
            int facilityId = 0;
            // AuthenticateCustomer fills facilityId through ref, and the value stays 0 if it is
            // not set. Every ownership check below uses it, so authentication must come first.
            bool authenticated = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityId);
            if (!authenticated)
            {
                new Functions().AddRequestLog(ApiLogType, GetHostsLogCode, (int)HttpStatusCode.Unauthorized, "Unauthorized customer", methodParetters, customerId, -1);
                return BadRequest("Not authenticated");                
            }

            // The value is true when the company belongs to the facility, so the branch below runs
            // only when that check fails.
            var compNotBelong = new Functions().CompanyBelongsToCustomer(facilityId, company);
            if (!compNotBelong)
            {
                new Functions().AddRequestLog(ApiLogType, GetHostsLogCode, (int)HttpStatusCode.NotFound, "Company was not belong to the facility", methodParetters, customerId, -1);
                return BadRequest("No company found");                
            }

            List<Host> hosts = new List<Host>();
            // ToList materialises the repository result once, so the count check and the response
            // use the same list.
            hosts = hostsRepository.GetHosts(company).ToList();

            if(hosts.Count() > 0)
            {
                new Functions().AddRequestLog(ApiLogType, GetHostsLogCode, (int)HttpStatusCode.OK, "Success", methodParetters, customerId, -1);              
            }
            else
            {
                new Functions().AddRequestLog(ApiLogType, GetHostsLogCode, (int)HttpStatusCode.NoContent, "No content", methodParetters, customerId, -1); 
            }
            

            return Ok(hosts);
        }

        [HttpGet]
        public IHttpActionResult GetHosts()
        {
            try
            {
                var customerKey = System.Web.HttpContext.Current.Request["customerKey"];
                var customerId = System.Web.HttpContext.Current.Request["customerId"];
                var company = System.Web.HttpContext.Current.Request["company"];
                return GetHosts(customerKey.ToString(), Convert.ToInt32(customerId), Convert.ToInt32(company));
                
            }
            catch
            {
                return BadRequest("Parameters not valid!!!");
            }

        }

        [HttpGet]
        public IHttpActionResult GetHost(string customerKey, int customerId, int hostId)
        {
            string methodParetters = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}, Host:{4}"
                                                                                    , version, "GetHost", MaskedKey(customerKey), customerId,hostId);
            int facilityId = 0;
            bool authenticated = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityId);
            if (!authenticated)
            {
                new Functions().AddRequestLog(ApiLogType, GetHostLogCode, (int)HttpStatusCode.Unauthorized, "Unauthorized customer", methodParetters, customerId, -1);            
                return BadRequest("Not authenticated");
            }

            // Checked against the facility from authentication, so a host id from another facility
            // is refused with 400 before anything is loaded.
            var hoNotBelong = new Functions().HostBelongsToFacility(hostId, facilityId);
            if (!hoNotBelong)
            {
                new Functions().AddRequestLog(ApiLogType, GetHostLogCode, (int)HttpStatusCode.NotFound, "Host was not belong to the facility", methodParetters, customerId, -1);
                return BadRequest("No host found");
            }

            Host host = hostsRepository.GetHost(hostId);
            if (host == null)
            {
                new Functions().AddRequestLog(ApiLogType, GetHostLogCode, (int)HttpStatusCode.NotFound, "No content", methodParetters, customerId, -1);
                return NotFound();
            }


            // Wrapped in an array so the single-host response has the same JSON array shape as the
            // list returned by GetHosts.
            Host[] results = new Host[] { host };
            new Functions().AddRequestLog(ApiLogType, GetHostLogCode, (int)HttpStatusCode.OK, "Success", methodParetters, customerId, -1);
            return Ok(results);
        }

        [HttpGet]
        public IHttpActionResult GetHostByGuid(string customerKey, int customerId, string hostGuid)
        {
            string methodParetters = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}, GUID:{4}"
                                                                                    , version, "GetHostByGuid", MaskedKey(customerKey), customerId, hostGuid);
            int facilityId = 0;
            bool authenticated = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityId);
            if (!authenticated)
            {
                new Functions().AddRequestLog(ApiLogType, GetHostByGuidLogCode, (int)HttpStatusCode.Unauthorized, "Unauthorized customer", methodParetters, customerId, -1);
                return BadRequest("Not authenticated");
            }

            // validate
            string validGuid = "";
            // Trim throws on a null hostGuid, and the empty catch leaves validGuid as "". A
            // missing GUID is therefore rejected the same way as a blank one; for example, "   "
            // trims to "" and is rejected.
            try { validGuid = hostGuid.Trim(); } catch { }
            if(validGuid.Length == 0)
            {
                new Functions().AddRequestLog(ApiLogType, GetHostByGuidLogCode, (int)HttpStatusCode.BadRequest, "Guid not valid", methodParetters, customerId, -1);
                return BadRequest("Guid not valid");
            }
            // Always true here, since the zero-length case returned above. TryParse rejects any
            // value not in a GUID format, such as "abc".
            if(validGuid.Length > 0 )
            {
                //check valid guid
                Guid g;
                bool valid = Guid.TryParse(validGuid, out g);
                if (!valid)
                {
                    new Functions().AddRequestLog(ApiLogType, GetHostByGuidLogCode, (int)HttpStatusCode.BadRequest, "Guid not valid", methodParetters, customerId, -1);
                    return BadRequest("Guid not valid");
                }
            }




            int hostId = 0;
            string error = "";
            // Fills hostId and error through ref. hostId is the key used to load the host below,
            // so the load must follow this call. The error text is appended to the log on both
            // failure and success.
            var hoNotBelong = new Functions().HostBelongsToFacilityByGuid(hostGuid, facilityId, ref hostId, ref error);
            if (!hoNotBelong)
            {
                new Functions().AddRequestLog(ApiLogType, GetHostByGuidLogCode, (int)HttpStatusCode.NotFound, "Host was not belong to the facility_GUID: " + hostGuid + " | Error: " +error , methodParetters, customerId, -1);
                return BadRequest("No host found");
            }

            Host host = hostsRepository.GetHost(hostId);
            if (host == null)
            {
                new Functions().AddRequestLog(ApiLogType, GetHostByGuidLogCode, (int)HttpStatusCode.NotFound, "No content", methodParetters, customerId, -1);
                return NotFound();
            }


            Host[] results = new Host[] { host };
            new Functions().AddRequestLog(ApiLogType, GetHostByGuidLogCode, (int)HttpStatusCode.OK, "Success_GUID: " + hostGuid + " | Error: " +error, methodParetters, customerId, -1);
            return Ok(results);
        }

        [HttpPost]
        public IHttpActionResult CreateHost(Host host)
        {
            // Set before the try so the catch has log text even if reading the request fails. It
            // is rebuilt with the masked key and customer id once those are read.
            string methodParetters = string.Format("API {0} Method:{1}"
                                                                                    , version, "CreateHost");
            try
            {
                var customerKey = System.Web.HttpContext.Current.Request["customerKey"].ToString();
                var customerId = Convert.ToInt32(System.Web.HttpContext.Current.Request["customerId"]);
                var jsonHost = System.Web.HttpContext.Current.Request["Host"];
                methodParetters = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}"
                                                                                    , version, "CreateHost", MaskedKey(customerKey), customerId);

                int facilityId = 0;
                bool authenticated = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityId);
                if (!authenticated)
                {
                    new Functions().AddRequestLog(ApiLogType, CreateHostLogCode, (int)HttpStatusCode.Unauthorized, "Unauthorized customer", methodParetters, customerId, -1);
                    return BadRequest("Not authenticated");
                }

                JavaScriptSerializer serializer = new JavaScriptSerializer();
                // A missing Host field makes ToString throw, and malformed JSON makes Deserialize
                // throw. Both are reported by the catch as Parameters not valid.
                Host h = serializer.Deserialize<Host>(jsonHost.ToString());

                var compNotBelong = new Functions().CompanyBelongsToCustomer(facilityId, h.CompanyId);
                if (!compNotBelong)
                {
                    new Functions().AddRequestLog(ApiLogType, CreateHostLogCode, (int)HttpStatusCode.NotFound, "Company was not belong to the facility", methodParetters, customerId, -1);
                    return BadRequest("No company found");
                }
                //webusername check
                var validWebUsername = "";
                // WebUsername is optional. A null name makes TrimEnd throw into the empty catch,
                // and a whitespace-only name trims to ""; both skip the uniqueness check. Trailing
                // spaces are ignored in the lookup, so "user1  " is checked as "user1".
                try { validWebUsername = h.WebUsername.TrimEnd(); } catch { }
                if (validWebUsername.Length > 0)
                {
                    var webUsernameExists = new Functions().CheckIfUserNameExists(h.WebUsername.TrimEnd());
                    if (webUsernameExists)
                    {
                        new Functions().AddRequestLog(ApiLogType, CreateHostLogCode, (int)HttpStatusCode.BadRequest, "Web username already exists!", methodParetters, customerId, -1);
                        return BadRequest("Web username already exists");
                    }

                }
                //validate guid
                var validGuid = "";
                // EmployeeGuid is optional: only a non-blank value is checked, and it must then
                // parse as a GUID.
                try { validGuid = h.EmployeeGuid.Trim(); } catch { }
                if(validGuid.Length > 0)
                {
                    //check valid guid
                    Guid g;
                    bool valid = Guid.TryParse(validGuid, out g);
                    if (!valid)
                    {
                        new Functions().AddRequestLog(ApiLogType, CreateHostLogCode, (int)HttpStatusCode.BadRequest, "Guid not valid", methodParetters, customerId, -1);
                        return BadRequest("Guid not valid");
                    }
                }


                //check for data length accuracy
                var errors = AttributeHelper.GetDatalengthErrorMessages(h);
                // Each message names a field that exceeds its maximum length. They are joined with
                // ", " into both the log entry and the response, so the caller sees every affected
                // field at once.
                if (errors.Count > 0)
                {
                    //prepare an error message listing fields affected .
                    string errorMessage = string.Join(", ", errors);                    
                    new Functions().AddRequestLog(ApiLogType, CreateHostLogCode, (int)HttpStatusCode.BadRequest, "Some of the field(s) has been exceeded on its maxlength_" + errorMessage, methodParetters, customerId, -1);
                    return BadRequest("Please check your data entry: " + errorMessage);
                }

                var error = "";
                // SaveHost returns the new host id, and any value below 1 is treated as failure.
                // The repository's error text goes to the log, while the caller gets only a
                // generic message.
                var hostId = hostsRepository.SaveHost(h, facilityId, ref error);
                if (hostId < 1)
                {
                    new Functions().AddRequestLog(ApiLogType, CreateHostLogCode, (int)HttpStatusCode.BadRequest, "There was an exeption | Error: " + error, methodParetters, customerId, -1);
                    return BadRequest("Bad Request - Not Created");
                }

                
                // Re-reads the stored record, so the response reflects what was saved rather than
                // the submitted object.
                Host createdHost = hostsRepository.GetHost(hostId);
                if (createdHost == null)
                {
                    new Functions().AddRequestLog(ApiLogType, CreateHostLogCode, (int)HttpStatusCode.NotFound, "Not found", methodParetters, customerId, -1);
                    return NotFound();
                }

                Host[] results = new Host[] { createdHost };
                new Functions().AddRequestLog(ApiLogType, CreateHostLogCode, (int)HttpStatusCode.OK, "Created", methodParetters, customerId, -1);
                return Ok(results);

            }
            catch (Exception ex)
            {
                // customerId is declared inside the try and is out of scope here, so -1 is logged
                // in its place. The log records 500, while the caller receives 400 BadRequest.
                new Functions().AddRequestLog(ApiLogType, CreateHostLogCode, 500, "No contentERROR 01: " + ex.Message, methodParetters, -1, -1);
                return BadRequest("Parameters not valid!!!");
            }
        }

        [HttpPut]
        public IHttpActionResult UpdateHost(Host host)
        {
            string methodParetters = string.Format("API {0} Method:{1}"
                                                                                    , version, "UpdateHost");
            try
            {
                var customerKey = System.Web.HttpContext.Current.Request["customerKey"].ToString();
                var customerId = Convert.ToInt32(System.Web.HttpContext.Current.Request["customerId"]);
                var jsonHost = System.Web.HttpContext.Current.Request["Host"];
                methodParetters = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}"
                                                                                    , version, "UpdateHost", MaskedKey(customerKey), customerId);

                int facilityId = 0;
                bool authenticated = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityId);
                if (!authenticated)
                {
                    new Functions().AddRequestLog(ApiLogType, UpdateHostLogCode, (int)HttpStatusCode.Unauthorized, "Unauthorized customer", methodParetters, customerId, -1);
                    return BadRequest("Not authenticated");
                }

                JavaScriptSerializer serializer = new JavaScriptSerializer();
                Host h = serializer.Deserialize<Host>(jsonHost.ToString());
                // Check if host belong to company
                var hostBelongsToCompany = new Functions().HostBelongsToCompany(h.Id, h.CompanyId);
                if (!hostBelongsToCompany)
                {
                    var _hostId = "";
                    try { _hostId = h.Id.ToString(); } catch { }
                    var _compId = "";
                    try { _compId = h.CompanyId.ToString(); } catch { }
                    new Functions().AddRequestLog(ApiLogType, UpdateHostLogCode, (int)HttpStatusCode.NotFound, "Host was not belong to the company_Host: " + _hostId + ", Company: " + _compId, methodParetters, customerId, -1);
                    return BadRequest("Wrong host/company. No host found");
                }
                var compNotBelong = new Functions().CompanyBelongsToCustomer(facilityId, h.CompanyId);
                if (!compNotBelong)
                {
                    var _compId = "";
                    try { _compId = h.CompanyId.ToString(); } catch { }
                    new Functions().AddRequestLog(ApiLogType, UpdateHostLogCode, (int)HttpStatusCode.NotFound, "Company was not belong to the facility_Company: " + _compId, methodParetters, customerId, -1);
                    return BadRequest("No company found");
                }
                //check webusername
                var validWebUsername = "";
                try { validWebUsername = h.WebUsername.TrimEnd();  } catch { }
                if (validWebUsername.Length > 0)
                {
                    // Unlike CreateHost, this passes the host's own id alongside the trimmed name
                    // to CheckIfUserNameExistsOnOther.
                    var webUsernameExists = new Functions().CheckIfUserNameExistsOnOther(h.WebUsername.TrimEnd(), h.Id);
                    if (webUsernameExists)
                    {                        
                        new Functions().AddRequestLog(ApiLogType, UpdateHostLogCode, (int)HttpStatusCode.BadRequest, "Web username already exists!", methodParetters, customerId, -1);
                        return BadRequest("Web username already exists");
                    }

                }
                //validate guid
                var validGuid = "";
                try { validGuid = h.EmployeeGuid.Trim(); } catch { }
                if (validGuid.Length > 0)
                {
                    //check valid guid
                    Guid g;
                    bool valid = Guid.TryParse(validGuid, out g);
                    if (!valid)
                    {
                        new Functions().AddRequestLog(ApiLogType, UpdateHostLogCode, (int)HttpStatusCode.BadRequest, "Guid not valid", methodParetters, customerId, -1);
                        return BadRequest("Guid not valid");
                    }
                }



                //check for data length accuracy
                var errors = AttributeHelper.GetDatalengthErrorMessages(h);
                if (errors.Count > 0)
                {
                    //prepare an error message listing fields affected .
                    string errorMessage = string.Join(", ", errors);
                    new Functions().AddRequestLog(ApiLogType, UpdateHostLogCode, (int)HttpStatusCode.BadRequest, "Some of the field(s) has been exceeded on its maxlength_" + errorMessage, methodParetters, customerId, -1);
                    return BadRequest("Please check your data entry: " + errorMessage);
                }


                var error = "";
                // A false result leaves the repository's error text in error, which is logged,
                // while the caller receives a generic BadRequest.
                bool updated = hostsRepository.UpdateHost(h, facilityId, ref error);
                if (updated)
                {
                    Host updatedHost = hostsRepository.GetHost(h.Id);
                    if (updatedHost == null)
                    {
                        return NotFound();
                    }
                    Host[] results = new Host[] { updatedHost };
                    new Functions().AddRequestLog(ApiLogType, UpdateHostLogCode, (int)HttpStatusCode.OK, "Updated", methodParetters, customerId, -1);
                    return Ok(results);
                }
                new Functions().AddRequestLog(ApiLogType, UpdateHostLogCode, (int)HttpStatusCode.BadRequest, "There was an exeption | Error: " + error, methodParetters, customerId, -1);
                return BadRequest("Bad Request - Not Updated");

            }
            catch (Exception ex)
            {
                // As in CreateHost, customerId is out of scope in the catch, so -1 is logged in
                // its place.
                new Functions().AddRequestLog(ApiLogType, UpdateHostLogCode, 500, "No contentERROR 01: " + ex.Message, methodParetters, -1, -1);
                return BadRequest("Parameters not valid!!!");
            }
        }

        [HttpPut]
        public IHttpActionResult DeactivateHost(string customerKey, int customerId, int hostId)
        {
            string methodParetters = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}, Host:{4}"
                                                                        , version, "DeactivateHost", MaskedKey(customerKey), customerId, hostId);
            int facilityId = 0;
            bool authenticated = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityId);
            if (!authenticated)
            {
                new Functions().AddRequestLog(ApiLogType, DeactivateHostLogCode, (int)HttpStatusCode.Unauthorized, "Unauthorized customer", methodParetters, customerId, -1);
                return BadRequest("Not authenticated");
            }

            var hoNotBelong = new Functions().HostBelongsToFacility(hostId, facilityId);
            if (!hoNotBelong)
            {
                new Functions().AddRequestLog(ApiLogType, DeactivateHostLogCode, (int)HttpStatusCode.NotFound, "Host was not belong to the facility_ID: " +hostId, methodParetters, customerId, -1);
                return BadRequest("No host found");
            }

            var deactivated = hostsRepository.DeactivateHost(hostId);
            if (deactivated)
            {
                new Functions().AddRequestLog(ApiLogType, DeactivateHostLogCode, (int)HttpStatusCode.OK, "Success", methodParetters, customerId, -1);
                return Ok("Host deactivated");
            }
            new Functions().AddRequestLog(ApiLogType, DeactivateHostLogCode, (int)HttpStatusCode.InternalServerError, "Not found", methodParetters, customerId, -1);
            return InternalServerError(new Exception("Oops! Something went wrong!"));
        }

        [HttpPut]
        public IHttpActionResult DeactivateHost()
        {
            try
            {
                var customerKey = System.Web.HttpContext.Current.Request["customerKey"];
                var customerId = System.Web.HttpContext.Current.Request["customerId"];
                var hostId = System.Web.HttpContext.Current.Request["hostId"];
                return DeactivateHost(customerKey.ToString(), Convert.ToInt32(customerId), Convert.ToInt32(hostId));

            }
            catch
            {
                return BadRequest("Parameters not valid!!!");
            }
        }

        [HttpPut]
        public IHttpActionResult ActivateHost(string customerKey, int customerId, int hostId)
        {
            string methodParetters = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}, Host:{4}"
                                                                                    , version, "ActivateHost", MaskedKey(customerKey), customerId, hostId);
            int facilityId = 0;
            bool authenticated = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityId);
            if (!authenticated)
            {
                new Functions().AddRequestLog(ApiLogType, ActivateHostLogCode, (int)HttpStatusCode.Unauthorized, "Unauthorized customer", methodParetters, customerId, -1);
                return BadRequest("Not authenticated");
            }

            var hoNotBelong = new Functions().HostBelongsToFacility(hostId, facilityId);
            if (!hoNotBelong)
            {
                new Functions().AddRequestLog(ApiLogType, ActivateHostLogCode, (int)HttpStatusCode.NotFound, "Host was not belong to the facility_ID: "+hostId , methodParetters, customerId, -1);
                return BadRequest("No host found");
            }

            var deactivated = hostsRepository.ActivateteHost(hostId);
            if (deactivated)
            {
                new Functions().AddRequestLog(ApiLogType, ActivateHostLogCode, (int)HttpStatusCode.OK, "Success", methodParetters, customerId, -1);
                return Ok("Host activated");
            }
            new Functions().AddRequestLog(ApiLogType, ActivateHostLogCode, (int)HttpStatusCode.InternalServerError, "Not found", methodParetters, customerId, -1);
            return InternalServerError(new Exception("Oops! Something went wrong!"));
        }

        [HttpPut]
        public IHttpActionResult ActivateHost()
        {
            try
            {
                var customerKey = System.Web.HttpContext.Current.Request["customerKey"];
                var customerId = System.Web.HttpContext.Current.Request["customerId"];
                var hostId = System.Web.HttpContext.Current.Request["hostId"];
                return ActivateHost(customerKey.ToString(), Convert.ToInt32(customerId), Convert.ToInt32(hostId));

            }
            catch
            {
                return BadRequest("Parameters not valid!!!");
            }
        }

        [HttpDelete]
        public IHttpActionResult DeleteHost(string customerKey, int customerId, int hostId)
        {
            string methodParetters = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}, Host:{4}"
                                                                                    , version, "DeleteHost", MaskedKey(customerKey), customerId, hostId);
            int facilityId = 0;
            bool authenticated = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityId);
            if (!authenticated)
            {
                new Functions().AddRequestLog(ApiLogType, DeleteHostLogCode, (int)HttpStatusCode.Unauthorized, "Unauthorized customer", methodParetters, customerId, -1);
                return BadRequest("Not authenticated");
            }

            var hoNotBelong = new Functions().HostBelongsToFacility(hostId, facilityId);
            if (!hoNotBelong)
            {
                new Functions().AddRequestLog(ApiLogType, DeleteHostLogCode, (int)HttpStatusCode.NotFound, "Host was not belong to the facility_ID: " +hostId, methodParetters, customerId, -1);
                return BadRequest("No host found");
            }

            var deleted = hostsRepository.DeleteHost(hostId);
            if (deleted)
            {
                new Functions().AddRequestLog(ApiLogType, DeleteHostLogCode, (int)HttpStatusCode.OK, "Deleted", methodParetters, customerId, -1);
                return Ok("Host deleted");
            }
            new Functions().AddRequestLog(ApiLogType, DeleteHostLogCode, (int)HttpStatusCode.InternalServerError, "Not found", methodParetters, customerId, -1);
            return InternalServerError(new Exception("Oops! Something went wrong!"));
        }

        [HttpDelete]
        public IHttpActionResult DeleteHost()
        {
            try
            {
                var customerKey = System.Web.HttpContext.Current.Request["customerKey"];
                var customerId = System.Web.HttpContext.Current.Request["customerId"];
                var hostId = System.Web.HttpContext.Current.Request["hostId"];
                return DeleteHost(customerKey.ToString(), Convert.ToInt32(customerId), Convert.ToInt32(hostId));

            }
            catch
            {
                return BadRequest("Parameters not valid!!!");
            }
        }


    }

}
