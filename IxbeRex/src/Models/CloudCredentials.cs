/*
 * Groups server, database, user name and password strings as settable properties, with no
 * validation.
 */
using System.Web;

namespace IxbeRex.Models
{
    public class CloudCredentials
    {
        public string Server { get; set; }
        public string DataBase { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
