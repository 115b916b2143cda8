/*
 * Integer action codes for creating, updating and deleting persons and groups.
 */
namespace evvovo_ws
{
    public class Kone
    {
        public enum ActionType : int
        {
            CREATE_PERSON = 1,
            UPDATE_PERSON = 2,
            DELETE_PERSON = 3,
            CREATE_GROUP = 4,
            UPDATE_GROUP = 5,
            DELETE_GROUP = 6
        }
    }
}
