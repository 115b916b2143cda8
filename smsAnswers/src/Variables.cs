/*
 * Holds shared settings as public static fields in nested classes, plus two enums that number QR
 * code field slots and visit states. The statics are process-wide, so every reader sees one set of
 * values, each starting at zero, an empty string or false until assigned.
 */
using System;

namespace smsAnswers
{
    public class Variables
    {
        public Variables()
        {
        }

        public enum QRCodeFields
        {
            /// <summary>
            /// Numbering starts at 1, so RANDOM_FIELD is 2, FIELD_1 is 3 and FIELD_10 is 12.
            /// </summary>
            ID = 1,
            RANDOM_FIELD,
            FIELD_1,
            FIELD_2,
            FIELD_3,
            FIELD_4,
            FIELD_5,
            FIELD_6,
            FIELD_7,
            FIELD_8,
            FIELD_9,
            FIELD_10,
        }

        public class SettingsVariables
        {
            public SettingsVariables()
            {
            }
            public static String ECCLEVEL = "Q";
            public static int ACTION = 0;
            /// <summary>
            /// Keeps the enum as its int value, 1 by default; cast with (QRCodeFields) to compare
            /// it with a member.
            /// </summary>
            public static int EVVOVO_QR_CODE_FIELD = (int)QRCodeFields.ID;
        }

        public class LocationVariables
        {
            public LocationVariables()
            {
            }
            /// <summary>
            /// Settings stored as ints here start at 0 and have no named values in this class.
            /// </summary>
            public static int SMS_PROVIDER = 0;
            public static String SMS_SENDER = "";
            public static String SMS_USERNAME = "";
            public static String SMS_PASSWORD = "";
            public static String SMS_URL = "";
            /// <summary>
            /// The SMS and email switches are ints, not bools like the two at the end of this
            /// class, so code that reads them must compare numbers.
            /// </summary>
            public static int SMS_TO_HOST_ON_VISITOR_CHECK_IN = 0;
            public static int SMS_TO_HOST_ON_VISITOR_CHECK_OUT = 0;
            public static int SMS_TO_HOST_ON_PREBOOKING = 0;
            public static int SMS_TO_HOST_ON_REBOOKING = 0;
            public static int SMS_TO_HOST_ON_DELETE_BOOKING = 0;
            public static int SMS_TO_VISITOR_ON_VISITOR_CHECK_IN = 0;
            public static int SMS_TO_VISITOR_ON_VISITOR_CHECK_OUT = 0;
            public static int SMS_TO_VISITOR_ON_PREBOOKING = 0;
            public static int SMS_TO_VISITOR_ON_REBOOKING = 0;
            public static int SMS_TO_VISITOR_ON_DELETE_BOOKING = 0;
            public static int SMS_TO_VISITOR_ON_APPROVED_APPLICATION = 0;
            public static int SMS_TO_VISITOR_ON_REJECTED_APPLICATION = 0;
            
            public static int EMAIL_TO_HOST_ON_VISITOR_CHECK_IN = 0;
            public static int EMAIL_TO_HOST_ON_VISITOR_CHECK_OUT = 0;
            public static int EMAIL_TO_HOST_ON_PREBOOKING = 0;
            public static int EMAIL_TO_HOST_ON_REBOOKING = 0;
            public static int EMAIL_TO_HOST_ON_DELETE_BOOKING = 0;
            public static int EMAIL_TO_HOST_ON_REMINDER_BOOKING = 0;
            public static int EMAIL_TO_VISITOR_ON_VISITOR_CHECK_IN = 0;
            public static int EMAIL_TO_VISITOR_ON_VISITOR_CHECK_OUT = 0;
            public static int EMAIL_TO_VISITOR_ON_PREBOOKING = 0;
            public static int EMAIL_TO_VISITOR_ON_REBOOKING = 0;
            public static int EMAIL_TO_VISITOR_ON_DELETE_BOOKING = 0;
            public static int EMAIL_TO_VISITOR_ON_REMINDER_BOOKING = 0;
            
            public static bool CAMPTRAC_ENABLED = false;
            public static bool UNISON_ENABLED = false;
        }

        public enum VisitStatuses
        {
            PREBOOKED = 0,
            CHECKED_IN,
            CHECKED_OUT,
            /// <summary>
            /// The explicit 4 skips 3: PREBOOKED is 0, CHECKED_IN 1, CHECKED_OUT 2, then 4,
            /// DENIED_APPROVAL 5, DELETED 6 and TEMPORARY_CHECKED_OUT 7. A stored 3 still casts to
            /// VisitStatuses but matches no member.
            /// </summary>
            AWAITING_APPROVAL = 4,
            DENIED_APPROVAL,
            DELETED,
            TEMPORARY_CHECKED_OUT
        }
    }
}
