/*
 * FAQ link held as a title and a URL string.
 */
namespace CALRANIX.Data.Models.Faqs
{
    public class Link
    {
        public string Title { get; set; }

        public string Url { get; set; }
    }
}
