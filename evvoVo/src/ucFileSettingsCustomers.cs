namespace evvoVo
{
    /// <summary>
    /// Settings panel "Visit receivers": the companies with their hosts, the host import and the host sync from the access system.
    /// </summary>
    public class ucFileSettingsCustomers : LinksUserControl
    {
        public ucFileSettingsCustomers()
        {
            this.Name = "ucFileSettingsCustomers";
            AddLink("Företag", "frmCustomersManagement");
            AddLink("Importera besöksmottagare", "frmImportHosts");
            AddLink("Synkronisera besöksmottagare", "frmPacomSync");
        }
    }
}
