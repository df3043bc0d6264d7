/*
 * FAQ owner held as an integer id and a name.
 */
namespace CALRANIX.Data.Models.Faqs
{
    public class Owner
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
