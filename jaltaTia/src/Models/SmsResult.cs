/*
 * Gathers a send outcome, provider details and both reply shapes in one object: MessageId,
 * ResultCode and Description match SuccessResponse's fields, while ErrorStatus and the two error
 * descriptions match ErrorResponse's.
 */
namespace jaltaTia.Models
{
    public class SmsResult
    {
        public int Status { get; set; }
        public int Provider { get; set; }
        public string ProviderName { get; set; }
        public bool Sent { get; set; }
        public string Result { get; set; }
        public string Error { get; set; }
        public string MessageId { get; set; }
        public int ResultCode { get; set; }
        public string Description { get; set; }
        public int ErrorStatus { get; set; }
        public string ErrorDescription { get; set; }
        public string ErrorTranslatedDescription { get; set; }
        public string Mobile { get; set; }
    }
}
