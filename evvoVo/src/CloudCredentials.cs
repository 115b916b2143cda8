/*
 * Holds server, database, user name and password settings, each null until assigned.
 */
namespace evvoVo
{
    public class CloudCredentials
    {
        public string Server { get; set; } = null;
        public string DataBase { get; set; } = null;
        public string UserName { get; set; } = null;
        public string Password { get; set; } = null;
    }
}
