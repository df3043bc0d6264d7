/*
 * Holds a profile page's redirect and working values as strings.
 */
namespace CALRANIX.Data.Models.Accounts
{
    public class Page
    {
        public string Redirect { get; set; }

        public string Working { get; set; }
    }
}
