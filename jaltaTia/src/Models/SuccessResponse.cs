/*
 * Holds a success reply's message id, numeric result code and description.
 */
namespace jaltaTia.Models
{
    public class SuccessResponse
    {
        public string messageId { get; set; }
        public int resultCode { get; set; }
        public string description { get; set; }
    }
}
