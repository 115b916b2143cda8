/*
 * Plain settings record with only public fields and no behaviour of its own. It groups integer
 * fields named for SMS and email notifications to hosts and visitors on visit events, a set of
 * SMS-prefixed strings, boolean switches, reminder timing values and a few check-out options. The
 * int fields start at 0 and the bools at false until code assigns them. The string fields start as
 * empty strings instead of null, so they can be read and measured on a fresh instance.
 */
using System.Web;
namespace elvaFen.Models
{
    public class LocationInstance
    {
        /// <summary>
        /// Numeric key of the settings row; 0 on a new instance until assigned.
        /// </summary>
        public int ID;
        /// <summary>
        /// The integer flag fields from here on carry no range check in the class, so any int can
        /// be stored and readers must handle values other than 0 and 1 themselves.
        /// </summary>
        public int SMS_TO_HOST_ON_VISITOR_CHECK_IN;
        public int SMS_TO_HOST_ON_VISITOR_CHECK_OUT;
        public int SMS_TO_HOST_ON_PREBOOKING;
        public int SMS_TO_HOST_ON_REBOOKING;
        public int SMS_TO_HOST_ON_DELETE_BOOKING;
        public int SMS_TO_HOST_ON_REMINDER;
        public int SMS_TO_RECEPTIONIST_ON_VISIT_APPLICATION;
        /// <summary>
        /// A second integer series whose names pair a numbered type with the same events as the
        /// host SMS fields above; the class does not tie the two series together.
        /// </summary>
        public int SMS_HOST_TYPE_1_CHECK_IN;
        public int SMS_HOST_TYPE_2_CHECK_OUT;
        public int SMS_HOST_TYPE_3_PREBOOKING;
        public int SMS_HOST_TYPE_4_REBOOKING;
        public int SMS_HOST_TYPE_5_DELETE_BOOKING;
        public int SMS_HOST_TYPE_6_REMINDER;
        public int SMS_HOST_TYPE_7_VISIT_APPLICATION;
        public int SMS_TO_VISITOR_ON_VISITOR_CHECK_IN;
        public int SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT;
        public int SMS_TO_VISITOR_ON_PREBOOKING;
        public int SMS_TO_VISITOR_ON_REBOOKING;
        public int SMS_TO_VISITOR_ON_DELETE_BOOKING;
        public int SMS_TO_VISITOR_ON_REJECTED_APPLICATION;
        public int SMS_TO_VISITOR_ON_APPROVED_APPLICATION;
        public int SMS_TO_VISITOR_ON_REMINDER;
        public int SMS_PROVIDER;
        public int EMAIL_TO_HOST_ON_VISITOR_CHECK_IN;
        public int EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT;
        public int EMAIL_TO_HOST_ON_PREBOOKING;
        public int EMAIL_TO_HOST_ON_REBOOKING;
        public int EMAIL_TO_HOST_ON_DELETE_BOOKING;
        public int EMAIL_TO_HOST_ON_REMINDER_BOOKING;
        public int EMAIL_TO_HOST_ON_CREATING_NEW_EMPLOYEE;
        public int EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN;
        public int EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT;
        public int EMAIL_TO_VISITOR_ON_PREBOOKING;
        public int EMAIL_TO_VISITOR_ON_REBOOKING;
        public int EMAIL_TO_VISITOR_ON_DELETE_BOOKING;
        public int EMAIL_TO_VISITOR_ON_REMINDER_BOOKING;
        public int EMAIL_TO_VISITOR_ON_REJECTED_APPLICATION;
        public int EMAIL_TO_VISITOR_ON_APPROVED_APPLICATION;
        /// <summary>
        /// These four strings default to "" so a caller can read Length or concatenate them without
        /// a null check, even when no SMS settings were loaded.
        /// </summary>
        public string SMS_SENDER = "";
        public string SMS_USERNAME = "";
        public string SMS_PASSWORD = "";
        public string SMS_URL = "";
        public bool CAMPTRAC_ENABLED;
        public bool RCO_ENABLED;
        public bool ACCESSTRACK_ENABLED;
        public bool RCO2KONE_ENABLED;
        public bool KONE_ENABLED;
        public bool REMINDER_ENABLED;
        /// <summary>
        /// Two separate integer offsets; nothing here combines them or limits them to non-negative
        /// values.
        /// </summary>
        public int REMINDER_MINUTES_BEFORE;
        public int REMINDER_DAYS_BEFORE;
        public bool PACOM_ENABLED;
        public bool PACOM_QRCODE_ENABLED;
        public bool ACTIVATE_CHECK_OUT_MINUTES_PER_COMPANY;
        public int DEFAULT_CHECKOUT_MINUTES;
        /// <summary>
        /// Defaults to "" like the SMS strings, so an unset reminder time reads as empty text, not
        /// null.
        /// </summary>
        public string REMINDER_TIME = "";
        public int APPLICATION_RECEIVER;
        public bool TEMPORARY_CHECK_OUT_ENABLED;
    }
}
