namespace ClearpassServer.Models
{
    /// <summary>
    /// Reference id, numeric status and result text of one ClearPass call, as 012 receives it.
    /// </summary>
    public class ClearPass
    {
        public int Ref_Id { get; set; }
        public int Status { get; set; }
        public string Result { get; set; }
    }
}
