namespace EmailRemover.Models
{
    /// <summary>
    /// Outcome of the OAuth2 removal: Removed is false when it failed, with the error in Message.
    /// </summary>
    public class RemoveResult
    {
        public bool Removed { get; set; }
        public string Message { get; set; }
    }
}
