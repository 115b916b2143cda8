namespace IxbeRex.Models
{
    /// <summary>
    /// One visitor of a group visit (GroupId is the visitors' transactionid); the group's host,
    /// dates and texts come from the group. Field1..3 are xfield1..3.
    /// </summary>
    public class Visitor
    {
        public int Id { get; set; }
        public string GroupId { get; set; }
        public string VisitorName { get; set; }
        public string VisitorCompany { get; set; }
        public string MobilePhone { get; set; }
        public string Email { get; set; }
        public string Field1 { get; set; }
        public string Field2 { get; set; }
        public string Field3 { get; set; }
    }
}
