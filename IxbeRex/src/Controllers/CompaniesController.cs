/*
 * Exposes Web API endpoints that list, create, update and delete companies for an authenticated
 * customer. Each handler authenticates the customer key and id through Functions, which returns a
 * companyType by ref. That value then scopes the repository query, the save, and the ownership
 * checks made through CompanyBelongsToCustomer. Create and update read the company as JSON from
 * the "Company" request value, check field lengths with AttributeHelper, save through
 * CompaniesRepository, and reload the saved row to return it as a one-element array. Outcomes are
 * logged with AddRequestLog, except in GetCompaniesOLDWAYLOG, which uses the ID-based
 * CreateWebAPIRequestLogs pattern.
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
using System.Linq;
using IxbeRex.Attributes;


namespace IxbeRex.Controllers
{
    public class CompaniesController : ApiController
    {
        /// <summary>
        /// Created in the constructor and shared by all handlers of this controller instance.
        /// </summary>
        private CompaniesRepository companiesRepository;
        /// <summary>
        /// Label inserted into log text only.
        /// </summary>
        private string version = "(v1.2)";
        public CompaniesController()
        {
            companiesRepository = new CompaniesRepository();
        }

        /// <summary>
        /// Keeps only the last four characters for logging, so "key12345" is logged as "****2345".
        /// Null, empty or four-character-or-shorter keys give "****", which also keeps Substring
        /// from getting a negative index.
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
        /// Takes a log ID before creating the log row, then records the outcome against that ID
        /// with SetWebAPIRequestStatusResult. The query and the response match GetCompanies.
        /// </summary>
        [HttpGet()]
        public IHttpActionResult GetCompaniesOLDWAYLOG(string customerKey, Int32 customerId)
        {
            Int32 ID = new Functions().GetNextLogID();
            string parameter = string.Format("API Method:{0}, Parameters - CustomerKey:{1},CustomerID:{2}", "GetCompanies", MaskKey(customerKey), customerId);
            new Functions().CreateWebAPIRequestLogs((int)Functions.LogSections.Facilities, (int)Functions.ActionRequest.GetCompanies, -1, customerId, parameter);

            Int32 companyType = 0;
            bool success = new Functions().AuthenticateCustomer(customerKey, customerId, ref companyType);

            if (success == false)
            {
                new Functions().SetWebAPIRequestStatusResult(ID, 401, "Unauthorized customer");
                return BadRequest("Not authenticated");
            }



            List<Company> companies = new List<Company>();
            companies = companiesRepository.GetCompanies(companyType).ToList();
            // An empty list only changes the logged status to 204; the caller still gets 200 with
            // an empty array.
            if (companies.Count() > 0)
            {
                new Functions().SetWebAPIRequestStatusResult(ID, 200, "Success");
            }
            else
            {
                new Functions().SetWebAPIRequestStatusResult(ID, 204, "No content");
            }
            return Ok(companies);

        }

        [HttpGet()]
        public IHttpActionResult GetCompanies(string customerKey, Int32 customerId)
        {
            // The log text carries the version label and masked key, and the same string is reused
            // for every outcome below.
            string parameter = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}", version, "GetCompanies", MaskKey(customerKey), customerId);


            Int32 companyType = 0;
            bool success = new Functions().AuthenticateCustomer(customerKey, customerId, ref companyType);

            if (success == false)
            {
                new Functions().AddRequestLog(2, 200, 401, "Unauthorized customer", parameter, customerId, -1);
                return BadRequest("Not authenticated");
            }



            List<Company> companies = new List<Company>();
            // Companies are filtered by the companyType that authentication returned, not by the
            // customerId argument.
            companies = companiesRepository.GetCompanies(companyType).ToList();
            // Both branches answer Ok. The count only chooses whether 200 or 204 is logged.
            if (companies.Count() > 0)
            {
                new Functions().AddRequestLog(2, 200, 200, "Success", parameter, customerId, -1);           
            }
            else
            {
                new Functions().AddRequestLog(2, 200, 204, "No content", parameter, customerId, -1);
            }
            return Ok(companies);

        }

        [HttpGet()]
        public IHttpActionResult GetCompanies()
        {
            try
            {
                var customerKey = HttpContext.Current.Request["customerKey"];
                var customerId = HttpContext.Current.Request["customerId"];

                // A missing customerKey makes ToString throw and becomes 400. A missing customerId
                // converts to 0 and proceeds to authentication.
                return GetCompanies(customerKey.ToString(), Convert.ToInt32(customerId));
            }
            catch
            {
                return BadRequest("Parameters not valid!!!");
            }
        }



        [HttpPost()]
        public IHttpActionResult CreateCompany(Company company)
        {
            
            // This is built before the request is read so the catch has log text even when the key
            // or id cannot be read.
            string parameter = string.Format("API {0} Method:{1}", version, "CreateCompany");
           

            try
            {
                // A missing customerKey throws here, and the catch answers 400. The catch logs
                // customerId as -1 because this local is not in scope there.
                var customerKey = HttpContext.Current.Request["customerKey"].ToString();
                var customerId = Convert.ToInt32(HttpContext.Current.Request["customerId"]);
                var jsonInput = HttpContext.Current.Request["Company"];
                parameter = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}", version, "CreateCompany", MaskKey(customerKey), customerId);


                Int32 companyType = 0;
                bool success = new Functions().AuthenticateCustomer(customerKey, customerId, ref companyType);

                if (success == false)
                {
                    new Functions().AddRequestLog(2, 201, 401, "Unauthorized customer", parameter, customerId, -1);
                    return BadRequest("Not authenticated");
                }

                var javaScriptSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();

                // The company is read from the "Company" request value rather than from the bound
                // argument. A missing value makes ToString throw, and the catch answers it with
                // 400.
                Company newCompany = javaScriptSerializer.Deserialize<Company>(jsonInput.ToString());
                // Length validation runs before saving. Every message is joined with ", " into a
                // single string that goes into both the log and the response.
                List<string> errorsFields = AttributeHelper.GetDatalengthErrorMessages(newCompany);
                if (errorsFields.Count > 0)
                {
                    string errorFieldString = string.Join(", ", errorsFields);
                    new Functions().AddRequestLog(2, 201, 400, "Some of the field(s) has been exceeded on its maxlength_" + errorFieldString, parameter, customerId, -1);
                    return BadRequest("Please check your data entry: " + errorFieldString);
                }


                string errorResult = "";
                // SaveCompany returns the new id, and a value below 1 counts as failure.
                // errorResult receives the repository's message, which is logged but not sent to
                // the caller.
                Int32 newCompanyID = companiesRepository.SaveCompany(newCompany, companyType, ref errorResult);
                if (newCompanyID < 1)
                {
                    new Functions().AddRequestLog(2, 201, 500, string.Format("Could not create Company [ERROR: {0}]", errorResult), parameter, customerId, -1);
                    return BadRequest("Could not create Company");
                }

                // The row is reloaded by id so the response shows what was stored. A null reload
                // becomes 404.
                Company headerResponse = companiesRepository.GetCompany(newCompanyID);
                if (headerResponse == null)
                {
                    new Functions().AddRequestLog(2, 201, 404, "Not found", parameter, customerId, -1);
                    return NotFound();
                }
                new Functions().AddRequestLog(2, 201, 201, "Created", parameter, customerId, -1);
                // The response is 200 with a one-element array, while the log records 201.
                return Ok(new Company[] { headerResponse });

            }
            catch (Exception ex)
            {
                new Functions().AddRequestLog(2, 201, 500, "No contentERROR 01: " + ex.Message, parameter, -1, -1);
                return BadRequest("Parameters not valid!!!");
            }
        }


        [HttpPut()]
        public IHttpActionResult UpdateCompany(Company company)
        {

            string parameter = string.Format("API {0} Method:{1}", version, "UpdateCompany");


            try
            {
                var customerKey = HttpContext.Current.Request["customerKey"].ToString();
                var customerId = Convert.ToInt32(HttpContext.Current.Request["customerId"]);
                var jsonInput = HttpContext.Current.Request["Company"];
                parameter = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}", version,  "UpdateCompany", MaskKey(customerKey), customerId);


                Int32 companyType = 0;
                bool success = new Functions().AuthenticateCustomer(customerKey, customerId, ref companyType);

                if (success == false)
                {
                    new Functions().AddRequestLog(2, 202, 401, "Unauthorized customer", parameter, customerId, -1);
                    return BadRequest("Not authenticated");
                }

                var javaScriptSerializer = new System.Web.Script.Serialization.JavaScriptSerializer();

                Company newCompany = javaScriptSerializer.Deserialize<Company>(jsonInput.ToString());
                // Ownership is checked on the id carried in the JSON before lengths are validated.
                // A company outside the caller's companyType is answered 400 before any save.
                bool companyBelongsToCustomer = new Functions().CompanyBelongsToCustomer(companyType, newCompany.Id);
                if(!companyBelongsToCustomer)
                {
                    new Functions().AddRequestLog(2, 202, 404, "Company was not belong to the facility", parameter, customerId, -1);
                    return BadRequest("No company found");
                }
                List<string> errorsFields = AttributeHelper.GetDatalengthErrorMessages(newCompany);
                if (errorsFields.Count > 0)
                {
                    string errorFieldString = string.Join(", ", errorsFields);
                    new Functions().AddRequestLog(2, 201, 400, "Some of the field(s) has been exceeded on its maxlength_" + errorFieldString, parameter, customerId, -1);
                    return BadRequest("Please check your data entry: " + errorFieldString);
                }
                string errorResult = "";
                // Updates go through the same SaveCompany call. The returned id is reloaded, and a
                // null result is answered 404.
                Int32 newCompanyID = companiesRepository.SaveCompany(newCompany, companyType, ref errorResult);

                Company headerResponse = companiesRepository.GetCompany(newCompanyID);



                if (headerResponse == null)
                {

                    new Functions().AddRequestLog(2, 202, 404, "Not found", parameter, customerId, -1);
                    return NotFound();
                }

                new Functions().AddRequestLog(2, 202, 201, "Updated", parameter, customerId, -1);
                return Ok(new Company[] { headerResponse });

            }
            catch (Exception ex)
            {
                // Any exception from reading, deserializing or saving ends here as 400, logged
                // with customerId -1.
                new Functions().AddRequestLog(2, 202, 500, "No contentERROR 01: " + ex.Message, parameter, -1, -1);
                return BadRequest("Parameters not valid!!!");
            }
        }


        [HttpDelete()]
        public IHttpActionResult DeleteCompany(string customerKey, Int32 customerId, Int32 companyId)
        {

            // The deleted id is included in the log text next to the masked key.
            string parameter = string.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}, DeleteID: {4}", version,  "DeleteCompany", MaskKey(customerKey), customerId, companyId);


            Int32 companyType = 0;
            bool success = new Functions().AuthenticateCustomer(customerKey, customerId, ref companyType);
            if (success == false)
            {
                new Functions().AddRequestLog(2, 203, 401, "Unauthorized customer", parameter, customerId, -1);
                return BadRequest("Not authenticated");
            }
            // Ownership is checked before deleting. If DeleteCompany then returns false, that is
            // logged and answered 500 with a generic message.
            bool companyBelongsToCustomer = new Functions().CompanyBelongsToCustomer(companyType, companyId);
            if (!companyBelongsToCustomer)
            {
                new Functions().AddRequestLog(2, 203, 404, "Company was not belong to the facility", parameter, customerId, -1);
                return BadRequest("No company found");
            }
            bool result = companiesRepository.DeleteCompany(companyId);
            if (result)
            {
                new Functions().AddRequestLog(2, 203, 200, "Success", parameter, customerId, -1);
                return Ok("Company deleted");
            }
            new Functions().AddRequestLog(2, 203, 500, "There was an exeption_Something went wrong", parameter, customerId, -1);
            return InternalServerError(new Exception("Oops! Something went wrong!"));
        }

        [HttpDelete()]
        public IHttpActionResult DeleteCompany()
        {
            try
            {
                var customerKey = HttpContext.Current.Request["customerKey"];
                var customerId = HttpContext.Current.Request["customerId"];
                var companyId = HttpContext.Current.Request["companyId"];
                // A missing customerKey throws and becomes 400. Missing ids convert to 0 and reach
                // the typed overload unchanged.
                return DeleteCompany(customerKey.ToString(), Convert.ToInt32(customerId), Convert.ToInt32(companyId));
            }
            catch
            {
                return BadRequest("Parameters not valid!!!");
            }
        }




    }
}
