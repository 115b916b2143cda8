namespace evvoVo
{
    /// <summary>
    /// List of the companies (customers); opens frmCustomers for a new or the chosen company. Its delete is in frmCustomers.
    /// </summary>
    public class frmCustomersManagement : ManagementForm
    {
        public frmCustomersManagement()
        {
            this.Text = "Företag";
            SetColumns("code", "Kod", "fullname", "Namn", "phone", "Telefon", "email", "E-post");
        }

        protected override string SelectSql
        {
            get { return "select id, code, fullname, phone, email from customers order by fullname"; }
        }

        protected override string FacilityColumn
        {
            get { return ""; }
        }

        protected override void OpenItem(int id)
        {
            frmCustomers.LoadCustomer(id);
        }
    }
}
