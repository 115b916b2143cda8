/*
 * Handles PUT requests that check visits (called accounts in responses) and hosts in and out for
 * an authenticated customer, plus a connection test. Most actions come in pairs: a parameterless
 * overload reads customerKey, customerId and either id or cardnumber from the current HttpRequest,
 * converts them and calls a typed overload. The typed overload authenticates through
 * Functions.AuthenticateCustomer, which also supplies the facility id, then looks up the visit or
 * host within that facility and hands it to AccountRepository. Each outcome of those four-step
 * actions is written with AddRequestLog before the response is returned.
 */
using IxbeRex.Models;
using IxbeRex.Services;
using Newtonsoft.Json;
using System;
using System.Web;
using System.Web.Http;
using System.Web.UI;
using System.Web.UI.WebControls;

namespace IxbeRex.Controllers
{
    public class AccountsController : ApiController
    {
        /// <summary>
        /// Created once per controller instance in the constructor and shared by every action on
        /// that instance.
        /// </summary>
        private AccountRepository accountRepository;
        /// <summary>
        /// Prefixed to every calldata log string so log entries show which API version served the
        /// request.
        /// </summary>
        private string version = "(v1.2)";

        public AccountsController() : base()
        {
            accountRepository = new AccountRepository();
        }

        [System.Web.Http.HttpPut]
        public IHttpActionResult CheckInAccount()
        {
            try
            {
                // The HttpRequest indexer looks the name up across query string, form, cookies and
                // server variables and gives null when it is absent anywhere.
                string key = System.Web.HttpContext.Current.Request["customerKey"];
                string customer = System.Web.HttpContext.Current.Request["customerId"];
                string aid = System.Web.HttpContext.Current.Request["id"];
                // A missing customerKey makes key.ToString() throw, while a missing customerId or
                // id makes Convert.ToInt32 return 0 rather than throw. So "customerId" absent goes
                // on to authentication with 0, whereas "abc" or "99999999999" throws Format or
                // Overflow exceptions. The try covers the whole typed call, so exceptions from
                // authentication, lookup or the repository also surface as this BadRequest.
                return CheckInAccount(key.ToString(), Convert.ToInt32(customer), Convert.ToInt32(aid));
            }
            catch
            {
                // This one message is returned whatever was thrown, including failures after the
                // parameters were parsed.
                return BadRequest("Parameters not valid!!!");
            }
        }
        [System.Web.Http.HttpPut]

        public IHttpActionResult CheckInAccount(string customerKey, int customerId, int id)
        {
            // The customer key is written as "***" so it never enters the log text; customerId and
            // the account id are recorded as given.
            string calldata = String.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}, Account:{4}",
                version, "CheckInAccount", "***", customerId, id);

            // Filled in by AuthenticateCustomer through the ref parameter. Every later lookup and
            // repository call is scoped by this value, so authentication must run first.
            int facilityid = 0;
            //Authenticate customer
            bool authenticated = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityid);
            if (!authenticated)
            {
                // Logged with status 401 and operation code 100 (visit check-in), although the
                // client receives a 400 BadRequest.
                new Functions().AddRequestLog(1, 100, 401, "Unauthorized customer", calldata, customerId);
                return BadRequest("Not authenticated");
            }

            // A result of 0 means no visit was found for this id within the authenticated
            // facility. Any other value is the visit key passed on to the repository together with
            // the caller's id.
            int visitid = new Functions().VisitBelongsToFacilityByCampTracId(facilityid, id);
            if (visitid == 0)
            {
                new Functions().AddRequestLog(1, 100, 400, "Visit not found", calldata, customerId);
                return BadRequest("Account not exists");
            }

            // The repository receives both the facility id and a Facility object built from it.
            Facility fac = new Facility(facilityid);
            // The caller's id and the resolved visitid are both passed, so the repository can use
            // either.
            bool success = accountRepository.CheckInVisit(facilityid, id, visitid, fac);
            if (success)
            {
                new Functions().AddRequestLog(1, 100, 200, "Visit checked in", calldata, customerId);

                return Ok("Account checked in");
            }

            // Reached only when the repository returns false. The exception message sent to the
            // client is generic, while the log keeps calldata for diagnosis.
            new Functions().AddRequestLog(1, 100, 500, "There was an exeption_Could not fount visit", calldata, customerId);
            return InternalServerError(new Exception("Oops! Something went wrong!"));
        }

        [System.Web.Http.HttpPut]
        public IHttpActionResult CheckInAccountByCardnumber()
        {
            try
            {
                // Same parameter reading as the id-based action, but the card number stays a
                // string. A missing cardnumber throws at cardnr.ToString() and ends in the
                // BadRequest below.
                string key = System.Web.HttpContext.Current.Request["customerKey"];
                string customer = System.Web.HttpContext.Current.Request["customerId"];
                string cardnr = System.Web.HttpContext.Current.Request["cardnumber"];
                return CheckInAccountByCardnumber(key.ToString(), Convert.ToInt32(customer), cardnr.ToString());
            }
            catch
            {
                return BadRequest("Parameters not valid!!!");
            }
        }
        [System.Web.Http.HttpPut]


        public IHttpActionResult CheckInAccountByCardnumber(string customerKey, int customerId, string cardnumber)
        {
            // Unlike the key, the card number is written into the log text unmasked.
            string calldata = String.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}, CardNumber:{4}",
               version, "CheckInAccountByCardnumber", "***", customerId, cardnumber);

            int facilityid = 0;
            //Authenticate customer
            bool authenticated = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityid);
            if (!authenticated)
            {
                new Functions().AddRequestLog(1, 100, 401, "Unauthorized customer", calldata, customerId);
                return BadRequest("Not authenticated");
            }

            // Resolves the visit from the card number alone. Zero again means nothing matched
            // inside this facility.
            int visitid = new Functions().VisitBelongsToFacilityByCardnumber(facilityid, cardnumber);
            if (visitid == 0)
            {
                new Functions().AddRequestLog(1, 100, 400, "Visit not found", calldata, customerId);
                return BadRequest("Account not exists");
            }

            Facility fac = new Facility(facilityid);

            // No account id is known on this path, so 0 is passed in its place and the visit is
            // identified only by the visitid from the card lookup.
            bool success = accountRepository.CheckInVisit(facilityid, 0, visitid, fac);
            if (success)
            {
                new Functions().AddRequestLog(1, 100, 200, "Visit checked in", calldata, customerId);

                return Ok("Account checked in");
            }

            new Functions().AddRequestLog(1, 100, 500, "There was an exeption_Could not fount visit", calldata, customerId);
            return InternalServerError(new Exception("Oops! Something went wrong!"));
        }

        [System.Web.Http.HttpPut]
        public IHttpActionResult CheckOutAccount()
        {
            try
            {
                string key = System.Web.HttpContext.Current.Request["customerKey"];
                string customer = System.Web.HttpContext.Current.Request["customerId"];
                string aid = System.Web.HttpContext.Current.Request["id"];
                return CheckOutAccount(key.ToString(), Convert.ToInt32(customer), Convert.ToInt32(aid));
            }
            catch
            {
                return BadRequest("Parameters not valid!!!");
            }
        }
        [System.Web.Http.HttpPut]


        public IHttpActionResult CheckOutAccount(string customerKey, int customerId, int id)
        {
            // Same log format as check-in, with the method name changed so entries can be told
            // apart.
            string calldata = String.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}, Account:{4}",
                version, "CheckOutAccount", "***", customerId, id);

            int facilityid = 0;
            //Authenticate customer
            bool authenticated = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityid);
            if (!authenticated)
            {
                // Check-out requests use operation code 101 in every log entry, against 100 for
                // check-in.
                new Functions().AddRequestLog(1, 101, 401, "Unauthorized customer", calldata, customerId);
                return BadRequest("Not authenticated");
            }

            // Check-out resolves the visit with a different Functions lookup than check-in. A 0
            // result gives the same "Account not exists" reply either way, so the client cannot
            // tell which condition failed.
            int visitid = new Functions().VisitIsCheckedInAndBelongsToFacility(facilityid, id);
            if (visitid == 0)
            {
                new Functions().AddRequestLog(1, 101, 400, "Visit not found", calldata, customerId);
                return BadRequest("Account not exists");
            }

            Facility fac = new Facility(facilityid);
            // Mirrors the check-in call, with the caller's id and the resolved visitid both
            // supplied.
            bool success = accountRepository.CheckOutVisit(facilityid, id, visitid, fac);
            if (success)
            {
                new Functions().AddRequestLog(1, 101, 200, "Visit checked out", calldata, customerId);

                return Ok("Account checked out");
            }

            new Functions().AddRequestLog(1, 101, 500, "There was an exeption_Could not fount visit", calldata, customerId);
            return InternalServerError(new Exception("Oops! Something went wrong!"));
        }

        [System.Web.Http.HttpPut]
        public IHttpActionResult CheckOutAccountByCardnumber()
        {
            try
            {
                string key = System.Web.HttpContext.Current.Request["customerKey"];
                string customer = System.Web.HttpContext.Current.Request["customerId"];
                // A missing cardnumber makes cardnr.ToString() throw, which is turned into the
                // BadRequest below.
                string cardnr = System.Web.HttpContext.Current.Request["cardnumber"];
                return CheckOutAccountByCardnumber(key.ToString(), Convert.ToInt32(customer), cardnr.ToString());
            }
            catch
            {
                return BadRequest("Parameters not valid!!!");
            }
        }
        [System.Web.Http.HttpPut]

        public IHttpActionResult CheckOutAccountByCardnumber(string customerKey, int customerId, string cardnumber)
        {
            string calldata = String.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}, CardNumber:{4}",
               version, "CheckOutAccountByCardnumber", "***", customerId, cardnumber);

            int facilityid = 0;
            //Authenticate customer
            bool authenticated = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityid);
            if (!authenticated)
            {
                new Functions().AddRequestLog(1, 101, 401, "Unauthorized customer", calldata, customerId);
                return BadRequest("Not authenticated");
            }

            // Card-number counterpart of the check-out lookup. As there, any 0 result ends the
            // request.
            int visitid = new Functions().VisitIsCheckedInAndBelongsToFacilityByCardnumber(facilityid, cardnumber);
            if (visitid == 0)
            {
                new Functions().AddRequestLog(1, 101, 400, "Visit not found", calldata, customerId);
                return BadRequest("Account not exists");
            }

            Facility fac = new Facility(facilityid);
            // As with card check-in, 0 stands in for the unknown account id.
            bool success = accountRepository.CheckOutVisit(facilityid, 0, visitid, fac);
            if (success)
            {
                new Functions().AddRequestLog(1, 101, 200, "Visit checked out", calldata, customerId);

                return Ok("Account checked out");
            }

            new Functions().AddRequestLog(1, 101, 500, "There was an exeption_Could not fount visit", calldata, customerId);
            return InternalServerError(new Exception("Oops! Something went wrong!"));
        }

        [System.Web.Http.HttpPut]

        public IHttpActionResult CheckInHost()
        {
            try
            {
                string key = System.Web.HttpContext.Current.Request["customerKey"];
                string customer = System.Web.HttpContext.Current.Request["customerId"];
                string hostid = System.Web.HttpContext.Current.Request["id"];
                // The id parameter here identifies a host rather than a visit, though it is read
                // under the same "id" name.
                return CheckInHost(key.ToString(), Convert.ToInt32(customer), Convert.ToInt32(hostid));
            }
            catch
            {
                return BadRequest("Parameters not valid!!!");
            }
        }
        [System.Web.Http.HttpPut]
        public IHttpActionResult CheckInHost(string customerKey, int customerId, int id)
        {
            // The log labels the value "Account:" even though it holds the host id passed in.
            string calldata = String.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}, Account:{4}",
                version, "CheckInHost", "***", customerId, id);

            int facilityid = 0;
            //Authenticate customer
            bool authenticated = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityid);
            if (!authenticated)
            {
                // Host check-in entries use operation code 110.
                new Functions().AddRequestLog(1, 110, 401, "Unauthorized customer", calldata, customerId);
                return BadRequest("Not authenticated");
            }

            // Returns the internal host id for this facility, or 0 when there is no match. That
            // returned value, not the caller's id, is what the repository receives.
            int hostId = new Functions().HostBelongsToFacilityByCampTracId(facilityid, id);
            if (hostId == 0)
            {
                new Functions().AddRequestLog(1, 110, 400, "Host not found", calldata, customerId);
                return BadRequest("Host not exists");
            }

            // Host operations pass only the facility id and resolved host id, with no Facility
            // object, unlike the visit operations.
            bool success = accountRepository.CheckInHost(facilityid,hostId);
            if (success)
            {
                new Functions().AddRequestLog(1, 110, 200, "Host checked in", calldata, customerId);

                return Ok("Host checked in");
            }

            new Functions().AddRequestLog(1, 110, 500, "There was an exeption_Could not fount host", calldata, customerId);
            return InternalServerError(new Exception("Oops! Something went wrong!"));
        }

        [System.Web.Http.HttpPut]
        public IHttpActionResult CheckInHostByCardnumber()
        {
            try
            {
                string key = System.Web.HttpContext.Current.Request["customerKey"];
                string customer = System.Web.HttpContext.Current.Request["customerId"];
                string cardnr = System.Web.HttpContext.Current.Request["cardnumber"];
                return CheckInHostByCardnumber(key.ToString(), Convert.ToInt32(customer), cardnr.ToString());
            }
            catch
            {
                return BadRequest("Parameters not valid!!!");
            }
        }
        [System.Web.Http.HttpPut]
        public IHttpActionResult CheckInHostByCardnumber(string customerKey, int customerId, string cardnumber)
        {
            string calldata = String.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}, CardNumber:{4}",
               version, "CheckInHostByCardnumber", "***", customerId, cardnumber);

            int facilityid = 0;
            //Authenticate customer
            bool authenticated = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityid);
            if (!authenticated)
            {
                new Functions().AddRequestLog(1, 110, 401, "Unauthorized customer", calldata, customerId);
                return BadRequest("Not authenticated");
            }

            // Card-number lookup for hosts. A 0 result is handled exactly like the id-based path.
            int hostId = new Functions().HostBelongsToFacilityByCardnumber(facilityid, cardnumber);
            if (hostId == 0)
            {
                new Functions().AddRequestLog(1, 110, 400, "Host not found", calldata, customerId);
                return BadRequest("Host not exists");
            }

            bool success = accountRepository.CheckInHost(facilityid,hostId);
            if (success)
            {
                new Functions().AddRequestLog(1, 110, 200, "Host checked in", calldata, customerId);

                return Ok("Host checked in");
            }

            new Functions().AddRequestLog(1, 110, 500, "There was an exeption_Could not fount host", calldata, customerId);
            return InternalServerError(new Exception("Oops! Something went wrong!"));
        }

        [System.Web.Http.HttpPut]
        public IHttpActionResult CheckOutHost()
        {
            try
            {
                string key = System.Web.HttpContext.Current.Request["customerKey"];
                string customer = System.Web.HttpContext.Current.Request["customerId"];
                string hid = System.Web.HttpContext.Current.Request["id"];
                // Parsing follows the same rules as the other id-based actions: a missing id
                // becomes 0, a malformed one throws into the catch.
                return CheckOutHost(key.ToString(), Convert.ToInt32(customer), Convert.ToInt32(hid));
            }
            catch
            {
                return BadRequest("Parameters not valid!!!");
            }
        }
        [System.Web.Http.HttpPut]

        public IHttpActionResult CheckOutHost(string customerKey, int customerId, int id)
        {
            string calldata = String.Format("API {0} Method:{1}, Parameters - CustomerKey:{2},CustomerID:{3}, Account:{4}",
                version, "CheckOutHost", "***", customerId, id);

            int facilityid = 0;
            //Authenticate customer
            bool authenticated = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityid);
            if (!authenticated)
            {
                // Host check-out entries use operation code 111.
                new Functions().AddRequestLog(1, 111, 401, "Unauthorized customer", calldata, customerId);
                return BadRequest("Not authenticated");
            }

            // Host check-out resolves the host with the same lookup used for host check-in, so no
            // checked-in condition is applied at this step.
            int host = new Functions().HostBelongsToFacilityByCampTracId(facilityid, id);
            if (host == 0)
            {
                new Functions().AddRequestLog(1, 111, 400, "Host not found", calldata, customerId);
                return BadRequest("Host not exists");
            }

            // Takes the same two arguments as CheckInHost, both from the authenticated facility
            // and the resolved host.
            bool success = accountRepository.CheckOutHost(facilityid,host);
            if (success)
            {
                new Functions().AddRequestLog(1, 111, 200, "Host checked out", calldata, customerId);

                return Ok("Host checked out");
            }

            new Functions().AddRequestLog(1, 111, 500, "There was an exeption_Could not fount host", calldata, customerId);
            return InternalServerError(new Exception("Oops! Something went wrong!"));
        }

        public IHttpActionResult RegisterModifyHost(string customerKey, int customerId, int id)
        {
            // Authenticates the same way as the other actions, but nothing on this path is written
            // with AddRequestLog.
            int facilityid = 0;
            //Authenticate customer
            bool authenticated = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityid);
            if (!authenticated)
            {
                return BadRequest("Not authenticated");
            }

            bool success = false;
            if (success)
            {
                return Ok("Account checked out");
            }
            return InternalServerError(new Exception("Oops! Something went wrong!"));
        }

        /// <summary>
        /// Responds to GET, while the typed overload it forwards to is marked for PUT.
        /// </summary>
        [System.Web.Http.HttpGet]
        public IHttpActionResult CheckConnection()
        {
            try
            {
                string key = System.Web.HttpContext.Current.Request["customerKey"];
                string customer = System.Web.HttpContext.Current.Request["customerId"];
                string aid = System.Web.HttpContext.Current.Request["id"];
                // Only the key and customer id are forwarded, and the same parse rules apply: a
                // missing customerId becomes 0 and goes on to authentication.
                return CheckConnection(key.ToString(), Convert.ToInt32(customer));
            }
            catch
            {
                return BadRequest("Parameters not valid!!!");
            }
        }
        [System.Web.Http.HttpPut]
        public IHttpActionResult CheckConnection(string customerKey, int customerId)
        {
            // The facility id is filled in by authentication here but not used afterwards.
            int facilityid = 0;
            //Authenticate customer
            bool authenticated = new Functions().AuthenticateCustomer(customerKey, customerId, ref facilityid);
            // No log entry is written on either outcome, so connection checks leave no trace in
            // the request log.
            if (!authenticated)
            {
                return BadRequest("Not authenticated");
            }

            // Reaching this line only shows that the key and customer id authenticated; no visit
            // or host data is touched.
            return Ok("Connected!");
        }
    }
}
