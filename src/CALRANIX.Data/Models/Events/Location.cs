namespace CALRANIX.Data.Models.Events
{
    /// <summary>
    /// Event location with an integer id, an integer type and a name.
    /// </summary>
    public class Location
    {
        public int Id { get; set; }

        public int Type { get; set; }

        public string Name { get; set; }
    }
}
