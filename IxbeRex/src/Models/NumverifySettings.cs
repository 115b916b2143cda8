namespace IxbeRex.Models
{
    /// <summary>The phone-number check settings of a location (locations.nv_*).</summary>
    public class NumverifySettings
    {
        public bool EnableNumverify { get; set; }
        public string NumverifyUrl { get; set; }
        public string NumverifyAccessKey { get; set; }
        public string DefaultCountryCode { get; set; }
    }

    /// <summary>The answer of the phone-number check; its JSON names (valid, ...) map onto these.</summary>
    public class RequestResult
    {
        public bool Valid { get; set; }
        public string ResultMessage { get; set; }
    }
}
