#region

using System.Data.SqlClient;

#endregion

namespace IxbeRex.Services
{
    /// <summary>
    /// Holds the numeric codes the service writes to and reads from the database, so existing
    /// values must not be renumbered.
    /// </summary>
    public class ApiEnums
    {
        /// <summary>
        /// Action codes for camptrac rows; AddToCampTrac stores the chosen value in the action
        /// column.
        /// </summary>
        public enum CampTracActions
        {
            ADD_ACCOUNT = 1,
            REMOVE_ACCOUNT = 2,
            UPDATE_ACCOUNT = 3,
            ADD_GROUP_ACCOUNTS = 4,
            REMOVE_GROUP_ACCOUNTS = 5,
            UPDATE_GROUP_ACCOUNTS = 6,
            GROUP_ALL_ACTIONS = 7,
            ADD_ACCESSRIGHTS_TO_ACCOUNT = 8
        }

        /// <summary>
        /// Outbox codes are sparse and grouped by range, so a new type should take an unused number
        /// instead of shifting existing ones.
        /// </summary>
        public enum OutBoxActionType
        {
            Email = 1,
            Email_To_Visitors = 4,
            Email_Emergency = 5,
            SMS = 10,
            MULTIPLE_SMS = 11,
            RCO = 15,
            Email_And_SMS_IN = 23,
            Email_And_SMS_OUT = 24,
            Email_To_New_Employee = 30,
            Email_To_New_Employees = 31,
            Unison_Lock_Card_Email = 40,
            Test_Email = 100,
            PhotoStation_Apply_Mail = 120,

            ALARM_SMS_TO_VISITORS = 150,
            ALARM_SMS_TO_HOSTS = 151,
            ALARM_EMAIL_TO_ADMIN = 152
        }

        /// <summary>
        /// No explicit values, so each member's number is its position; inserting a member in the
        /// middle changes the numbers of those after it.
        /// </summary>
        public enum Recipient
        {
            HOST,
            VISITOR,
            RECEPTIONIST,
            UNISON_LOCK_CARD_RECEIVER,
            ADMIN_LIST
        }

        /// <summary>
        /// Numbered by position from zero, so reordering changes the stored meaning.
        /// </summary>
        public enum SmsMethod
        {
            NORMAL,
            WITH_ANSWER
        }

        /// <summary>
        /// Codes start at 20 and skip 25 to 30, so they do not follow on from CampTracActions.
        /// </summary>
        public enum UnisonActionTypes
        {
            /// <summary>
            ///     Create user and card
            /// </summary>
            PACOM_CREATE_USER_AND_CARD = 20,

            /// <summary>
            ///     Create just User
            /// </summary>
            PACOM_CREATE = 21,

            /// <summary>
            ///     Remove
            /// </summary>
            PACOM_REMOVE = 22,

            /// <summary>
            ///     Create group
            /// </summary>
            PACOM_CREATE_GROUP = 23,

            /// <summary>
            ///     Update group
            /// </summary>
            PACOM_UPDATE_GROUP = 24,

            /// <summary>
            ///     Create Loan Card values in Pacom
            /// </summary>
            PACOM_CREATE_LOAN_CARD_VALUES = 31,

            /// <summary>
            ///     Remove loan card values in Pacom
            /// </summary>
            PACOM_REMOVE_LOAN_CARD_VALUES = 32,

            /// <summary>
            ///     Reactivate Deactivated Card
            /// </summary>
            PACOM_REACTIVATE_CARD = 33
        }

        /// <summary>
        /// The codes are not contiguous, so a new source needs an unused number.
        /// </summary>
        public enum VisitSourceTypes
        {
            /// <summary>
            ///     Web Portal
            /// </summary>
            WEB_PORTAL = 3,

            /// <summary>
            ///     Self Registration Kiosk
            /// </summary>
            SELF_REGISTRATION_KIOSK = 4,

            /// <summary>
            ///     Touch Kiosk
            /// </summary>
            TOUCH_KIOSK = 5,

            /// <summary>
            ///     Client with Excel Imports
            /// </summary>
            CLIENT_EXCEL_IMPORT = 19,

            /// <summary>
            ///     Client with visiting form
            /// </summary>
            CLIENT_VISIT_FORM = 20,

            /// <summary>
            ///     Client with group visiting form
            /// </summary>
            CLIENT_GROUP_VISIT_FORM = 21,

            /// <summary>
            /// AddToCampTrac writes 30 into the source column directly, so changing this value
            /// separates the enum from those rows.
            /// </summary>
            WEB_API = 30
        }
    }
}
