using System;

namespace ClearpassServer.Models
{
    /// <summary>
    /// One "UpdateClearpassClient" command as the hub pushes it: the guest account to create and
    /// the ClearPass server (its values encrypted) to create it on.
    /// </summary>
    public class wifi_command_details
    {
        public int wifi_command_id { get; set; }
        public string wifi_username { get; set; }
        public string wifi_password { get; set; }
        public DateTime date_visit { get; set; }
        public DateTime date_valid_to { get; set; }
        public string clearpass_url { get; set; }
        public string clearpass_username { get; set; }
        public string clearpass_password { get; set; }
        public string clearpass_id { get; set; }
        public string clearpass_secret { get; set; }
        public string clearpass_role_id { get; set; }
    }
}
