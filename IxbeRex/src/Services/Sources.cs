namespace IxbeRex.Services
{
    /// <summary>customers.source: 2 is the program ("pg"), as CompaniesRepository's other save writes.</summary>
    public enum FacilitySources
    {
        PGLocal = 2
    }

    /// <summary>outbox.source of the notices this part queues.</summary>
    public enum CheckSources
    {
        PGLocal = 2
    }

    /// <summary>outbox.recipient: host 0, visitor 1, operator (a users row, the receptionist) 2.</summary>
    public enum EmailRecipients
    {
        Host = 0,
        Visitor = 1,
        Operator = 2
    }
}
