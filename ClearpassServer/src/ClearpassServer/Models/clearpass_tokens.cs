namespace ClearpassServer.Models
{
    /// <summary>
    /// The answer of ClearPass api/oauth.
    /// </summary>
    public class clearpass_tokens
    {
        public string access_token { get; set; }
        public int expires_in { get; set; }
        public string token_type { get; set; }
        public string scope { get; set; }
    }
}
