namespace QUALATRA.Core
{
    /// <summary>
    /// Codes written to the log table's action and section columns (the log viewer's Create/Update/Delete).
    /// </summary>
    public class Logs
    {
        public enum LogActions
        {
            Create = 1000,
            Update = 2000,
            Delete = 3000
        }

        /// <summary>
        /// The numbers 005's log viewer (frmSupportTools) lists for these sections.
        /// </summary>
        public enum LogSections
        {
            Email_Templates = 51,
            Access_Rights = 53,
            Users = 54,
            Host_Companies = 57,
            Hosts = 58,
            Import_Hosts_Excel = 59,
            Languages = 60,
            Week_Schedules = 61,
            Clients = 62
        }
    }

    /// <summary>
    /// outbox.action codes written outside QUALATRA.Utilities.Outbox. PreBooking is the queue-ticket
    /// SMS (Outbox.ActionType.QUE_SMS).
    /// </summary>
    public enum MessageAction
    {
        PreBooking = 155
    }
}
