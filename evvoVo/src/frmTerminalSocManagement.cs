namespace evvoVo
{
    /// <summary>
    /// List of the SOC-kiosker (terminals of type SOC); opens frmTerminal.EditTerminal.
    /// </summary>
    public class frmTerminalSocManagement : TerminalManagementForm
    {
        public frmTerminalSocManagement() : base(TerminalFunctions.TerminalType.SOC)
        {
            this.Text = "SOC-kiosker";
        }
    }
}
