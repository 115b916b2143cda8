/*
 * Nests an enum that assigns fixed numbers to two customer sources.
 */
namespace evvoVo
{
  internal class CustomerFunctions
  {
    public enum CustomerSource
    {
      /// <summary>
      /// Numbering starts at 1, so the default value 0 matches no member.
      /// </summary>
      EvvoVoApp = 1,
      EvvoVoApi = 2
    }
  }
}
