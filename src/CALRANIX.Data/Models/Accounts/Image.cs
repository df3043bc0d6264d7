/*
 * Holds a profile image's file name and URL with an integer Show value.
 */
namespace CALRANIX.Data.Models.Accounts
{
    public class Image
    {
        public int Show { get; set; }

        public string File { get; set; }

        public string Url { get; set; }
    }
}
