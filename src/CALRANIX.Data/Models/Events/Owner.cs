namespace CALRANIX.Data.Models.Events
{
    /// <summary>
    /// Event owner held as an integer id and a name.
    /// </summary>
    public class Owner
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
