/*
 * Serves a customer's companies and saves a host under one of those companies. Each action
 * authenticates the customer key and id through Functions.AuthenticateCustomer, which fills the
 * customer's facility id through a ref argument. That facility id then scopes the company list and
 * the company and host ownership checks that run before anything is saved. The parameterless
 * actions read their inputs from the current HttpContext request, not from bound parameters.
 */
using System;
using System.Net;
using System.Net.Http;
using System.Web.Http;
using IxbeRex.Models;
using IxbeRex.Services;
using System.Web.Script.Serialization;
using IxbeRex.Attributes;
using Newtonsoft.Json;
using System.Runtime.ConstrainedExecution;
using System.Security.AccessControl;
using System.Data.Linq;
using static System.Net.Mime.MediaTypeNames;
using static IxbeRex.Controllers.HostsController;
using System.Security.Cryptography;

namespace IxbeRex.Controllers
{
    public class CustomersController : ApiController
    {
        private CustomersRepository customersRepository;
        public CustomersController()
        {
            customersRepository = new CustomersRepository();
        }

        /// <summary>
        /// Returns "***" for any non-empty key and "" for null or empty, so the key itself never
        /// reaches the log text. For example, "abc123" becomes "***".
        /// </summary>
        private static string MaskedKey(string customerKey)
        {
            return string.IsNullOrEmpty(customerKey) ? "" : "***";
        }

        /// <summary>
        /// Inserts or updates a host parsed from the request's Host field, after authentication and
        /// a company check. A host Id above 0 must already belong to the caller's facility, while
        /// Id 0 or below skips that check. Any exception, including a missing customerKey or Host
        /// field or malformed JSON, becomes the generic BadRequest.
        /// </summary>
        public IHttpActionResult RegisterModifyHost(Host host)
        {
            try
            {
                var customerKey = System.Web.HttpContext.Current.Request["customerKey"].ToString();
                var customerId = Convert.ToInt32(System.Web.HttpContext.Current.Request["customerId"]);
                var companyId = Convert.ToInt32(System.Web.HttpContext.Current.Request["companyid"]);
                var jsonHost = System.Web.HttpContext.Current.Request["Host"];

                int facilityId = 0;
                // facilityId stays 0 unless authentication fills it. The company and host checks
                // below depend on it, so authentication must run first.
                bool authenticated = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityId);
                if (!authenticated)
                {
                    return BadRequest("Not authenticated");
                }

                JavaScriptSerializer serializer = new JavaScriptSerializer();
                JsonSerializerSettings dateSettings = new JsonSerializerSettings();
                dateSettings.DateTimeZoneHandling = DateTimeZoneHandling.Local;
                // Json.NET with DateTimeZoneHandling.Local converts the parsed date values to
                // local time before the host is passed on to be saved.
                Host h = (Host)JsonConvert.DeserializeObject(jsonHost.ToString(), typeof(Host), dateSettings);

                // validate company
                bool companyOk = new Functions().CompanyExists(facilityId, companyId);
                if (!companyOk)
                {
                    return BadRequest("Parameters not valid!!!");
                }
                // an existing host must belong to the customer's facility
                if (h.Id > 0 && !new Functions().HostBelongsToFacility(h.Id, facilityId))
                {
                    return BadRequest("Parameters not valid!!!");
                }
                var hostId = customersRepository.SaveUpdateHost(h, facilityId, companyId);

                return Ok();
            }
            catch (Exception ex)
            {
                var message = ex.Message;
                return BadRequest("Parameters not valid!!!");
            }
        }

        [HttpGet]
        public IHttpActionResult GetCompanies(string customerKey, int customerId)
        {
            // requestId is passed to SetWebAPIRequestStatusResult when authentication fails, so
            // that result is recorded against this request.
            var requestId = new Functions().GetNextLogID();
            var requestMessgequot = string.Format("API Method:{0}, Parameters - CustomerKey:{1},CustomerID:{2}", "GetCompanies", MaskedKey(customerKey), customerId);
            // The input is logged before authentication, with the key masked.
            new Functions().CreateWebAPIRequestLogs(Functions.ApiInputOuput.INPUT, (int)HttpStatusCode.OK, -1, customerId, requestMessgequot);
            int facilityId = 0;
            bool authenticated = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityId);
            if (!authenticated)
            {
                new Functions().SetWebAPIRequestStatusResult(requestId, (int)HttpStatusCode.Unauthorized, "Unauthorized customer");
                return BadRequest("Not authenticated");
            }
            // Companies are looked up by the facility that authentication returned, not by any id
            // the caller supplies.
            return Ok(customersRepository.GetCompanies(facilityId));
        }

        /// <summary>
        /// Reads customerKey and customerId from the request and delegates to the typed overload. A
        /// missing key makes ToString throw, and a non-numeric id makes Convert.ToInt32 throw; both
        /// return BadRequest. A missing id converts to 0.
        /// </summary>
        public IHttpActionResult GetCompanies()
        {
            try
            {
                var customerKey = System.Web.HttpContext.Current.Request["customerKey"];
                var customerId = System.Web.HttpContext.Current.Request["customerId"];
                return GetCompanies(customerKey.ToString(), Convert.ToInt32(customerId));
            }
            catch
            {
                return BadRequest("Parameters not valid!!!");
            }
        }

    }
}
