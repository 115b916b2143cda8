/*
 * Numbered source values, starting at 1, so 0 matches no member.
 */
namespace IxbeRex.Models
{
    public enum CompanySource
    {
        EvvoVoApp = 1,
        EvvoVoApi = 2
    }
}
