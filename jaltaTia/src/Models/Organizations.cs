namespace jaltaTia.Models
{
    /// <summary>
    /// An organisation's OAuth2 sign-in values; public, as 016 EmailRemover uses it too.
    /// </summary>
    public class Organizations
    {
        public string ClientId { get; set; }
        public string TenanatId { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
