/*
 * Wraps a single error message string in one settable property.
 */
using System.Web;

namespace IxbeRex.Models
{
    public class Errors
    {
        public string Error { get; set; }
    }
}
