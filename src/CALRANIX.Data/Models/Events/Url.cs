namespace CALRANIX.Data.Models.Events
{
    /// <summary>
    /// An event's public and admin links, held as plain strings.
    /// </summary>
    public class Url
    {
        public string Public { get; set; }

        public string Admin { get; set; }
    }
}
