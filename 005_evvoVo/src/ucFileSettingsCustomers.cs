namespace evvoVo
{
    /// <summary>
    /// Settings panel "Visit receivers": the companies with their hosts, and the host import.
    /// </summary>
    public class ucFileSettingsCustomers : LinksUserControl
    {
        public ucFileSettingsCustomers()
        {
            this.Name = "ucFileSettingsCustomers";
            AddLink("Företag", "frmCustomersManagement");
            AddLink("Importera besöksmottagare", "frmImportHosts");
        }
    }
}
