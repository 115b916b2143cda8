/*
 * Holds the details of one visit as plain settable properties: the visitor's name, company, phone
 * numbers, email and car plate, the host by both name and id, ten free-form text fields and a
 * boolean WifiCode flag.
 */
namespace evvoVo
{
    public class VisitClass
    {
        /// <summary>
        /// Private, so code outside this class can neither read nor set it.
        /// </summary>
        private int Id { get; set; }
        public string VisitorName { get; set; }
        public string VisitorCompany { get; set; }
        public string VisitorTelephone { get; set; }
        public string VisitorMobile { get; set; }
        public string VisitorEmail { get; set; }
        public string CarPlate { get; set; }
        public string HostName { get; set; }
        public int HostId { get; set; }
        public string XtraField1 { get; set; }
        public string XtraField2 { get; set; }
        public string XtraField3 { get; set; }
        public string XtraField4 { get; set; }
        public string XtraField5 { get; set; }
        public string XtraField6 { get; set; }
        public string XtraField7 { get; set; }
        public string XtraField8 { get; set; }
        public string XtraField9 { get; set; }
        public string XtraField10 { get; set; }
        public bool WifiCode { get; set; }
    }
}
