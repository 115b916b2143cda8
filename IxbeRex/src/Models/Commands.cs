/*
 * Pairs an integer command id with its text description and holds data only.
 */
using System.Web;

namespace IxbeRex.Models
{
    public class Commands
    {
        public int CommandId { get; set; }
        public string Description { get; set; }
    }
}
