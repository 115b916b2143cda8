/*
 * Lists who a message can go to: HOST (0), VISITOR (1), RECEPTIONIST (2).
 */
namespace jaltaTia
{
    public enum Recipient
    {
        HOST,
        VISITOR,
        RECEPTIONIST,
    }
}
