/*
 * Plain data holder pairing a reference id and integer status with a text result.
 */
using System.Web;

namespace IxbeRex.Models
{
    public class CiscoCommand
    {
        public int Ref_Id { get; set; }
        public int Status { get; set; }
        public string Result { get; set; }
    }
}
