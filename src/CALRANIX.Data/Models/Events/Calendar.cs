/*
 * Event calendar with its id, its name, and public and admin strings.
 */
namespace CALRANIX.Data.Models.Events
{
    public class Calendar
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Public { get; set; }

        public string Admin { get; set; }
    }
}
