/*
 * FAQ file attachment held as a URL and a title.
 */
namespace CALRANIX.Data.Models.Faqs
{
    public class File
    {
        public string Url { get; set; }

        public string Title { get; set; }
    }
}
