/*
 * Holds an error's numeric status, its description and a translated description.
 */
namespace jaltaTia.Models
{
    public class ErrorResponse
    {
        public int status { get; set; }
        public string description { get; set; }
        public string translatedDescription { get; set; }
    }
}
