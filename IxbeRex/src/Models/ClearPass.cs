/*
 * Carries a reference id, an integer status and a result string, with no behaviour.
 */
using System.Web;

namespace IxbeRex.Models
{
    public class ClearPass
    {
        public int Ref_Id { get; set; }
        public int Status { get; set; }
        public string Result { get; set; }
    }
}
