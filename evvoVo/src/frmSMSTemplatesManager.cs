/*
 * Lets the SMS templates be edited directly in the grid, sorted by name, with the facility column
 * edited through a facility lookup. Deleted rows are removed from sms_templates.
 */
namespace evvoVo
{
    /// <summary>
    /// SMS templates (no editor form exists): edited in the grid, saved with Save.
    /// </summary>
    public class frmSMSTemplatesManager : ManagementForm
    {
        public frmSMSTemplatesManager()
        {
            this.Text = "SMS-mallar";
            SetColumns("facility", "Anläggning", "description", "Namn", "message", "Meddelande");
        }

        protected override string SelectSql
        {
            // id is selected although it is not among the columns set in the constructor.
            get { return "select id, description, message, facility from sms_templates order by description"; }
        }

        protected override string DeleteTable
        {
            get { return "sms_templates"; }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            EditInGrid();
            gridView.Columns["facility"].ColumnEdit = FacilityLookUp();
            base.OnLoad(e);
        }
    }
}
