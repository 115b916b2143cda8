/*
 * Holds an access token string and an error string, both freely settable.
 */
namespace jaltaTia.Models
{
    public class AccessTokenResult
    {
        public string AccessToken { get; set; }
        public string Error { get; set; }
    }
}
