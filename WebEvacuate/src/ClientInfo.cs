/*
 * Carries a request's client address, browser name and device category.
 */
using System.Web;

namespace WebEvacuate
{
    public class ClientInfo
    {
        public string Client_IP { get; set; }
        public string Browser_Name { get; set; }
        public string Device_Type { get; set; }
    }
}
