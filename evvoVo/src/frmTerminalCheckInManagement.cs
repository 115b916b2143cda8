namespace evvoVo
{
    /// <summary>
    /// List of the Incheckningskiosker (terminals of type CHECK_IN); opens frmTerminal.EditTerminal.
    /// </summary>
    public class frmTerminalCheckInManagement : TerminalManagementForm
    {
        public frmTerminalCheckInManagement() : base(TerminalFunctions.TerminalType.CHECK_IN)
        {
            this.Text = "Incheckningskiosker";
        }
    }
}
