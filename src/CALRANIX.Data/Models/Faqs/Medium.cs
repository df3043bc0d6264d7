/*
 * FAQ media item held as a title and its content string.
 */
namespace CALRANIX.Data.Models.Faqs
{
    public class Medium
    {
        public string Title { get; set; }

        public string Content { get; set; }
    }
}
