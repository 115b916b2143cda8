/*
 * A data row for one host: integer host, facility and action codes, plus the name, mobile, email,
 * company and facility name as text.
 */
namespace jaltaTia.Models
{
    public class AlarmHostListItem
    {
        public int HostId { get; set; }
        public int Facility { get; set; }
        public int Action { get; set; }
        public string HostName { get; set; }
        public string HostMobile { get; set; }
        public string HostEmail { get; set; }
        public string HostCompanyName { get; set; }
        public string FacilityName { get; set; }
    }
}
