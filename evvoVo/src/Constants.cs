namespace evvoVo
{
    /// <summary>
    /// Shared id values of the touch-screen forms.
    /// </summary>
    public static class Constants
    {
        /// <summary>No row chosen (e.g. no facility): the forms reset their ids to 0.</summary>
        public const int ID_NONE = 0;
    }
}
