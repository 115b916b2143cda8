/*
 * Gathers fixed message strings used as result and error texts, loosely grouped into visit and
 * host check-in states, facility and company membership, input validation, and general outcomes.
 * Each is a public const, so its value is copied into reading code at compile time, and a changed
 * text reaches other assemblies only after they are rebuilt.
 */
namespace IxbeRex.Models
{
    public class Constants
    {
        public const string UnauthorizedCustomer = "Unauthorized customer";
        public const string VisitNotFound = "Visit not found";
        /// <summary>
        /// Paired with HostCheckedIn and HostCheckedOut further down, which report the same two
        /// states for hosts.
        /// </summary>
        public const string VisitCheckedIn = "Visit checked in";
        public const string VisitCheckedOut = "Visit checked out";
        public const string NotBelongToFacility = "Company was not belong to the facility";
        public const string NotBelongToCompany = "Host was not belong to the company";
        public const string DatesNotValid = "Dates not valid";
        public const string HostNotBelongToFacility = "Host was not belong to the facility";
        public const string WebUserNameInUse = "Web username already exists!";
        public const string GuidNotValid = "Guid not valid";
        public const string GroupIdNotValid = "GroupId not valid";
        public const string GroupNotExists = "Group not exists";
        /// <summary>
        /// Mobile number problems are reported separately for bad characters and for bad length, so
        /// a caller can say which check failed.
        /// </summary>
        public const string InvalidCharInMobileNumber = "Invalid character in mobile number";
        public const string InvalidLengthOfMobileNumber = "Invalid length of mobile number";
        /// <summary>
        /// Email checks likewise split a length problem from a missing '@' sign.
        /// </summary>
        public const string InvalidLenghtOfEmail = "Invalid length of email";
        public const string NoEmailSign = "Input email does not have an '@' sign";
        public const string ValidFromGreaterToValidTo = "Valid from is greater than valid to";
        public const string CardNotFound = "Card not found";
        /// <summary>
        /// Created, Updated and Deleted are bare outcome words, unlike the sentence-style error
        /// texts around them.
        /// </summary>
        public const string Created = "Created";
        public const string Updated = "Updated";
        public const string Deleted = "Deleted";
        public const string VisitorNameEmpty = "Missing field [Visitor name]";
        public const string MissingGroupId = "Missing field [GroupId]";
        public const string MissingId = "Missing field [Id]";
        public const string FieldNotValid = "Field not valid";
        public const string Success = "Success";
        public const string NotFound = "Not found";
        public const string Exception = "There was an exeption";
        public const string InputNegativeID = "The inputted id was a negative value";
        public const string NoContent = "No content";
        public const string VirtualKeyNotExists = "Virtual key not exists";
        public const string HostNotFound = "Host not found";
        public const string HostCheckedIn = "Host checked in";
        public const string HostCheckedOut = "Host checked out";
        public const string CardNotBelongToFacility = "Card number was not belong to the facility";
        /// <summary>
        /// Refers to fields that exceed their maxlength, the same kind of limit that the Datalength
        /// attributes on models such as Company declare.
        /// </summary>
        public const string InvalidCharactersLength = "Some of the field(s) has been exceeded on its maxlength";
        public const string GroupVisitMustHaveAtLeastOneVisitor = "Group visit must have at least 1 visitor";
        public const string VisitorMissingName = "Visitor missing name. Visitor name is mandatory";
        public const string DateNotFound = "Date value not found";
        /// <summary>
        /// The message itself names the expected layout yyyy/MM/dd, so changing the accepted date
        /// format means changing this text as well.
        /// </summary>
        public const string InvalidDateFormat = "The inputted date format is invalid, please follow the format yyyy/MM/dd";
        public const string InvalidDateRange = "Invalid date range";

    }
}
