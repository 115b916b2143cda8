namespace evvoVo
{
    /// <summary>
    /// outbox.recipient of a notice: 0 the host (the system sends), 1 the visitor.
    /// </summary>
    public enum SMSSender
    {
        SYSTEM = 0,
        VISITOR = 1
    }

    public class TerminalFunctions
    {
        /// <summary>
        /// terminals.terminal_type; the touch-screen list selects terminal_type=5.
        /// </summary>
        public enum TerminalType
        {
            // The other numbers follow the kiosk user types (Vars.Variables.UserTypes 1,2,4,6,7).
            SELF_REGISTRATION = 1,
            CHECK_IN = 2,
            SOC = 4,
            TOUCH_SCREEN = 5,
            LOAN_CARD = 6,
            QUEUE = 7
        }
    }

    /// <summary>
    /// log.action codes (the same numbers as QUALATRA.Core.Logs.LogActions).
    /// </summary>
    public enum LogActions
    {
        Create = 1000,
        Update = 2000,
        Delete = 3000
    }

    /// <summary>
    /// log.action / log.section codes the support-tools log viewer names.
    /// </summary>
    public enum ActivityLog
    {
        PHOTOSTATION = 63,
        DELETE = 3000
    }

    /// <summary>
    /// SYS_SETTINGS.section of a form's settings blob; 130 is the facility settings blob that
    /// Variables.LOAD_SETTINGS_LOCATION reads.
    /// </summary>
    public enum FormSettings
    {
        CovVisitPro = 130
    }

    /// <summary>
    /// Module numbers License.HasLicense is asked about.
    /// </summary>
    public static class LicenseProperty
    {
        public const int outlookIntegration = (int)QUALATRA.metrixHotel.Vars.License.Modules.Outlook_Calendar_Integration;
        public const int googleIntegration = (int)QUALATRA.metrixHotel.Vars.License.Modules.Google_Calendar_Integration;
    }

    /// <summary>
    /// visitors.status values.
    /// </summary>
    public enum VisitorsStatus
    {
        PreBook = 0,
        Checked_In = 1,
        Checked_Out = 2,
        VisitApplication = 4,
        Applied = 4,
        VisitApplicationRejected = 5,
        Inactive = 6,
        TemporaryChecked_Out = 7
    }

    public class VisitorStatus
    {
        public enum VisitorStatusType
        {
            PreBook = VisitorsStatus.PreBook
        }
    }

    /// <summary>
    /// Touch-screen terminal visit_type: 1 and 2 take a queue ticket (2 also sends the SMS).
    /// </summary>
    public enum VisitType
    {
        QUEUE_MANAGEMENT = 1
    }

    /// <summary>
    /// Touch-screen terminal behavior: 0 a visit application, 1 a visit the host already approved,
    /// 2 a pre-booking, 3 a direct check-in.
    /// </summary>
    public enum VisitorBehavior
    {
        Application = 0,
        Visit = 1,
        Prebooking = 2,
        OTHER = 3
    }

    /// <summary>
    /// terminals.appl_receiver: 1 sends the visit application to the reception.
    /// </summary>
    public enum VisitApplicationReceiver
    {
        RECEPTION = 1
    }

    /// <summary>
    /// rco_kone_mapping.mapping_type.
    /// </summary>
    public enum RcoKoneMapping
    {
        ACCESS_RIGHTS = 1,
        HOME_FLOOR = 2
    }

    public class RCO2KONE_Functions
    {
        public enum MappingTypes
        {
            AccessRights = RcoKoneMapping.ACCESS_RIGHTS,
            HomeFloors = RcoKoneMapping.HOME_FLOOR
        }
    }

    /// <summary>
    /// The terminal setting of one facility, filled by frmFacilityTerminalSetting.
    /// </summary>
    public class FacilityTerminalSettingItem
    {
    }

    /// <summary>
    /// A location_printouts entry picked in frmPrintOutItem: the print form code and its printer.
    /// </summary>
    public class PrintOutItem
    {
        public int PrintOut;
        public string Printer = "";
    }

    /// <summary>
    /// Queue-table codes the sign-in writes (the numbers the services reading those tables use).
    /// </summary>
    public class Camptrac_Handler
    {
        public enum CamptracType
        {
            CheckIn = 1,
            CheckOut = 2,
            Update = 3,
            GroupAllActions = 7,
            AddAccessRights = 8
        }
    }

    public class Kone_Handler
    {
        public enum KoneType
        {
            CheckIn = 1,
            Update = 2,
            CheckOut = 3
        }
    }

    public class Unison_Handler
    {
        public enum MyCommandAction
        {
            CreateUser = 21,
            RemoveUser = 22
        }
    }

    public class preonline_handler
    {
        /// <summary>
        /// The source column of queue rows: 5 the touch kiosk, 6 the scanner, 10 CampTrac from the
        /// client, 20 the client's visit form.
        /// </summary>
        public enum VisiLogSource
        {
            Camptrac = 10,
            Visitor_Process = 20,
            Yahac_Export = 22
        }

        public enum VisiLogType
        {
            Update = LogActions.Update
        }

        public enum VisiLogSection
        {
            Visitor = 72
        }
    }
}
