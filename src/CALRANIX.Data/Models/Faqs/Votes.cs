/*
 * Counts an FAQ's yes and no votes as integers.
 */
namespace CALRANIX.Data.Models.Faqs
{
    public class Votes
    {
        public int Yes { get; set; }

        public int No { get; set; }
    }
}
