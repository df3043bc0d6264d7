/*
 * FAQ keyword held as an integer id and a name.
 */
namespace CALRANIX.Data.Models.Faqs
{
    public class Keyword
    {
        public int Id { get; set; }

        public string Name { get; set; }
    }
}
