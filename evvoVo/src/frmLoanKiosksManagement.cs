namespace evvoVo
{
    /// <summary>
    /// List of the Lånekortskiosker (terminals of type LOAN_CARD); opens frmTerminal.EditTerminal.
    /// </summary>
    public class frmLoanKiosksManagement : TerminalManagementForm
    {
        public frmLoanKiosksManagement() : base(TerminalFunctions.TerminalType.LOAN_CARD)
        {
            this.Text = "Lånekortskiosker";
        }
    }
}
