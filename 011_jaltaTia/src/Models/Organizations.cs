namespace jaltaTia.Models
{
    /// <summary>
    /// This class has no access modifier, so it is internal and visible only inside this assembly.
    /// </summary>
    class Organizations
    {
        public string ClientId { get; set; }
        public string TenanatId { get; set; }
        public string Username { get; set; }
        public string Password { get; set; }
    }
}
