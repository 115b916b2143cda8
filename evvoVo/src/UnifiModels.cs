using System.Collections.Generic;

namespace evvoVo
{
    /// <summary>
    /// The UniFi guest service's login/refresh answer.
    /// </summary>
    public class UnifiCredentials
    {
        public bool success { get; set; }
        public string access_token { get; set; } = "";
        public string refresh_token { get; set; } = "";
        public string message { get; set; } = "";
    }

    /// <summary>
    /// One voucher of an add/revoke answer.
    /// </summary>
    public class UnifiIdItem
    {
        public string id { get; set; } = "";
        public string code { get; set; } = "";
    }

    /// <summary>
    /// The UniFi guest service's add/revoke/vouchers answer; statusCode is the HTTP status.
    /// </summary>
    public class UnifiIdsList
    {
        public List<UnifiIdItem> responses { get; set; } = new List<UnifiIdItem>();
        public string message { get; set; } = "";
        public int statusCode { get; set; }
    }
}
