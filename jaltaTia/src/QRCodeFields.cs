/*
 * Numbers the QR code fields from 1: ID is 1, RANDOM_FIELD 2, FIELD_1 3, through FIELD_10 at 12.
 */
namespace jaltaTia
{
    public enum QRCodeFields
    {
        ID = 1,
        RANDOM_FIELD,
        FIELD_1,
        FIELD_2,
        FIELD_3,
        FIELD_4,
        FIELD_5,
        FIELD_6,
        FIELD_7,
        FIELD_8,
        FIELD_9,
        FIELD_10,
    }
}
