namespace unisonvisit_sync_ws.Models
{
    /// <summary>
    /// One host read from the access service, in the shape of an employees row.
    /// </summary>
    public class Host
    {
        public string Name;
        public string Surname;
        public int Active;
        public string PersonNumber;
        public string Passport;
        public string Adress;
        public string PostCode;
        public string City;
        public string Country;
        public string Phone;
        public string Mobile;
        public string Email;
        public int WebActive;
        public string WebUserName;
        public string WebPassword;
    }
}
