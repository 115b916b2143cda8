namespace UnisonVisitServer
{
    /// <summary>
    /// Process-wide settings: UPDATE_INTERVAL is the config file's (unisonvisit_sync_ws.Variables,
    /// loaded at startup); the QR settings are reloaded from SYS_SETTINGS '99999' on every pass.
    /// </summary>
    public class Variables : unisonvisit_sync_ws.Variables
    {
        /// <summary>
        /// Kept in the application settings the shared GetQRField (evvoVo.EvvoVoFunctions) reads.
        /// </summary>
        public static int EVVOVO_QR_CODE_FIELD
        {
            get { return QUALATRA.Core.SystemVariables.Application.EVVOVO_QR_CODE_FIELD; }
            set { QUALATRA.Core.SystemVariables.Application.EVVOVO_QR_CODE_FIELD = value; }
        }
        public static int QR_CODE_LENGTH = 5;
        public static int QR_CODE_TYPE = 0;
    }
}
