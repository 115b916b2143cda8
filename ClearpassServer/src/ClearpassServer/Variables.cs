namespace ClearpassServer
{
    /// <summary>
    /// The settings OnStart reads from the registry and the facility the Evvovo API gives for them.
    /// </summary>
    public class Variables
    {
        public static int EvvovoCustomerId = 0;
        public static string EvvovoCustomerKey = "";
        public static string EvvovoApiUrl = "";
        public static string ClearpassSignalRUrl = "";
        public static int EvvovoFacilityId = 0;
    }
}
