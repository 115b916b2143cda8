/*
 * Three number kinds with default values: ALPHANUMERIC 0, SHORTNUMBER 1, MSISDN 2.
 */
namespace jaltaTia
{
    public enum TypeOfNumber
    {
        ALPHANUMERIC,
        SHORTNUMBER,
        MSISDN,
    }
}
