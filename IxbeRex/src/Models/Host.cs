using System;

namespace IxbeRex.Models
{
    /// <summary>
    /// A host (employees row) as the hosts endpoints read and write it. CampTracAccount is
    /// camptrac_account_id and CompanyId is customer_id; WebPassword is stored encrypted.
    /// </summary>
    public class Host
    {
        public int Id { get; set; }
        public bool Active { get; set; }
        public string Name { get; set; }
        public string Surname { get; set; }
        public string Personnumber { get; set; }
        public string Address { get; set; }
        public string PostCode { get; set; }
        public string City { get; set; }
        public string Country { get; set; }
        public string Phone { get; set; }
        public string Mobile { get; set; }
        public string Email { get; set; }
        public string Additional_Emails { get; set; }
        public string Department { get; set; }
        public string CardNumber { get; set; }
        public bool WebEnabled { get; set; }
        public string WebUsername { get; set; }
        public string WebPassword { get; set; }
        public int CampTracAccount { get; set; }
        public string EmployeeNo { get; set; }
        public string EmployeeGuid { get; set; }
        public int CompanyId { get; set; }
    }
}
