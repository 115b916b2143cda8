namespace evvoVo
{
    public partial class EvvoVoFunctions
    {
        /// <summary>
        /// The visitors column a QR code is matched against, by the EVVOVO_QR_CODE_FIELD setting
        /// (the numbering of the settings' QR list): 1 the visit id, 2 random_qr_code, 3 to 12
        /// xfield1 to xfield10; any other value gives "". Shared by 005 and the Unison server (024).
        /// </summary>
        public static string GetQRField()
        {
            int field = QUALATRA.Core.SystemVariables.Application.EVVOVO_QR_CODE_FIELD;
            if (field == 1)
                return "id";
            if (field == 2)
                return "random_qr_code";
            if (field >= 3 && field <= 12)
                return "xfield" + (field - 2);
            return "";
        }
    }
}
