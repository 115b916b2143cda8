namespace EmailRemover.Models
{
    /// <summary>
    /// One location's mailbox settings, as the loaders read them from its gc_* or oc_* columns.
    /// </summary>
    public class LocationSettings
    {
        public int Id { get; set; }
        public string Description { get; set; }
        public string SMTP_Server { get; set; }
        public int Port { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
        public bool SSL { get; set; }
        public int Priority { get; set; }
        public bool Use_Authentication { get; set; }
        public int RemoveAfterDays { get; set; }
        public string MoveToFolderPath { get; set; }
        public bool OAuth2_Enabled { get; set; }
        public string OAuth2_CLient_Id { get; set; }
        public string OAuth2_Tenant_Id { get; set; }
    }
}
