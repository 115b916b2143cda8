namespace QUALATRA.Alerts
{
    /// <summary>
    /// Which alerts AlertClass polls for: Orders (web/expiring reservations), Notes (user_notes),
    /// Messages (user_messages). DaysAfter is the expiring-reservations horizon in days.
    /// </summary>
    public class Services
    {
        public bool Orders = true;
        public bool Notes = true;
        public bool Messages = true;
        public int DaysAfter = 0;
    }
}
