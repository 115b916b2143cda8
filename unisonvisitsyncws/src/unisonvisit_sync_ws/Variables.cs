namespace unisonvisit_sync_ws
{
    /// <summary>
    /// Process-wide settings, filled from the config file at startup (Program.loadVariables).
    /// </summary>
    public class Variables
    {
        public static int UPDATE_INTERVAL = 60000;
        public static bool ENABLE_LOG = false;
    }
}
