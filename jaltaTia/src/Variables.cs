namespace jaltaTia
{
    public class Variables
    {
        /// <summary>
        /// Outbox polling interval in milliseconds (app setting UPDATE_INTERVAL).
        /// </summary>
        public static int UPDATE_INTERVAL = 0;
    }
}
