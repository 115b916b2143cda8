/*
 * Internal to the assembly; records a sent flag with a message, status code and general error
 * text.
 */
namespace jaltaTia.Models
{
    class SendResult
    {
        public bool Sent { get; set; }
        public string Message { get; set; }
        public int Status { get; set; }
        public string GeneralError { get; set; }
    }
}
