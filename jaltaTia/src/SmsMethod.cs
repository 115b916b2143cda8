/*
 * Two sending modes: NORMAL (0) and WITH_ANSWER (1).
 */
namespace jaltaTia
{
    public enum SmsMethod
    {
        NORMAL,
        WITH_ANSWER,
    }
}
