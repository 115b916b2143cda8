namespace evvoVo
{
    /// <summary>
    /// NDA texts shown by the kiosks (table nda): edited in the grid, saved with Save.
    /// </summary>
    public class frmNdaManagement : ManagementForm
    {
        public frmNdaManagement()
        {
            this.Text = "NDA";
            SetColumns("facility", "Anläggning", "description", "Namn", "text", "Text");
        }

        protected override string SelectSql
        {
            get { return "select id, description, text, facility from nda order by description"; }
        }

        protected override string DeleteTable
        {
            get { return "nda"; }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            EditInGrid();
            gridView.Columns["facility"].ColumnEdit = FacilityLookUp();
            base.OnLoad(e);
        }
    }
}
