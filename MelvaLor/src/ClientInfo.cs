/*
 * Holds a client's IP address, browser name and device type as plain settable strings.
 */
using System.Data.SqlClient;
using System.Web;

namespace MelvaLor
{   
    public class ClientInfo
    {
        public string Client_IP { get; set; }
        public string Browser_Name { get; set; }
        public string Device_Type { get; set; }
    }
}
