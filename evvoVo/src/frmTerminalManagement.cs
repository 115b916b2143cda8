namespace evvoVo
{
    /// <summary>
    /// List of the Självregistreringskiosker (terminals of type SELF_REGISTRATION); opens frmTerminal.EditTerminal.
    /// </summary>
    public class frmTerminalManagement : TerminalManagementForm
    {
        public frmTerminalManagement() : base(TerminalFunctions.TerminalType.SELF_REGISTRATION)
        {
            this.Text = "Självregistreringskiosker";
        }
    }
}
