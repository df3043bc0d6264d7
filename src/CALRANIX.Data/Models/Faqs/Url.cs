/*
 * An FAQ's public and admin links, held as plain strings.
 */
namespace CALRANIX.Data.Models.Faqs
{
    public class Url
    {
        public string Public { get; set; }

        public string Admin { get; set; }
    }
}
