namespace evvoVo
{
    /// <summary>
    /// Print forms (print_forms, read by QUALATRA.Print.PrintClass by code): edited in the grid, saved with Save.
    /// </summary>
    public class frmPrintFormsManagement : ManagementForm
    {
        public frmPrintFormsManagement()
        {
            this.Text = "Utskriftsformulär";
            SetColumns("code", "Kod", "description", "Namn", "form_type", "Typ", "facility", "Anläggning");
        }

        protected override string SelectSql
        {
            get { return "select code, description, form_type, facility from print_forms order by code"; }
        }

        protected override string DeleteTable
        {
            get { return "print_forms"; }
        }

        protected override string KeyColumn
        {
            get { return "code"; }
        }

        protected override void OnLoad(System.EventArgs e)
        {
            EditInGrid();
            gridView.Columns["facility"].ColumnEdit = FacilityLookUp();
            base.OnLoad(e);
        }
    }
}
