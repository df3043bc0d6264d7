/*
 * Event audience held as an integer id and a name.
 */
namespace CALRANIX.Data.Models.Events
{
    public class Audience
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
