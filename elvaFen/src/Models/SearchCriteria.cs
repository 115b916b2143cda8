/*
 * Holds one page's search filters as strings; the visitors page saves it in session as
 * LatestSearch and restores it only when Page equals "visitors".
 */
using System.Web;

namespace elvaFen.Models
{
    public class SearchCriteria
    {
        public string Page { set; get; }
        public string DateFrom { set; get; }
        public string DateTo { set; get; }
        public string Visitor { set; get; }
        public string VisitorCompany { set; get; }
        public string Phone { set; get; }
        public string Mobile { set; get; }
        public string Email { set; get; }
        public string Result { set; get; }
    }
}
