/*
 * Event campus; Event's Campus property reads it through a converter that turns "" into null.
 */
namespace CALRANIX.Data.Models.Events
{
    public class Campus
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
