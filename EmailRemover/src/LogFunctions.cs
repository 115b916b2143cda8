namespace EmailRemover
{
    /// <summary>
    /// The helper family's log writer (ixlaLia.LogFunctions) with the one-argument form this
    /// service calls.
    /// </summary>
    public class LogFunctions : global::ixlaLia.LogFunctions
    {
        /// <summary>
        /// The Email Remover's project number, written as the log row's action.
        /// </summary>
        public const int EMAIL_REMOVER = 25;

        public static void addToLog(string description)
        {
            addToLog(EMAIL_REMOVER, description, 0);
        }
    }
}
