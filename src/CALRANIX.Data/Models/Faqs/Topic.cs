/*
 * FAQ topic with an integer id, a name and a URL string.
 */
namespace CALRANIX.Data.Models.Faqs
{
    public class Topic
    {
        public int Id { get; set; }

        public string Name { get; set; }

        public string Url { get; set; }
    }
}
