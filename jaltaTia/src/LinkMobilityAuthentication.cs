/*
 * Lists the two authentication schemes a caller can pick: BASIC or OAUTH2.
 */
namespace jaltaTia
{
    public enum LinkMobilityAuthentication
    {
        BASIC,
        OAUTH2,
    }
}
