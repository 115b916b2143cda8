namespace evvoVo
{
    /// <summary>
    /// List of the Kökiosker (terminals of type QUEUE); opens frmTerminal.EditTerminal.
    /// </summary>
    public class frmTerminalQueueManagement : TerminalManagementForm
    {
        public frmTerminalQueueManagement() : base(TerminalFunctions.TerminalType.QUEUE)
        {
            this.Text = "Kökiosker";
        }
    }
}
