/*
 * Groups a profile's contact details: postal address, email, phone and website, plus one string
 * for each social or reading service. All of them are plain strings, so no format is checked and
 * unset fields stay null.
 */
namespace CALRANIX.Data.Models.Accounts
{
    public class Connect
    {
        public string Address { get; set; }

        public string Email { get; set; }

        public string Flickr { get; set; }

        public string Facebook { get; set; }

        public string GoodReads { get; set; }

        public string Instagram { get; set; }

        public string LibraryThing { get; set; }

        public string LinkedIn { get; set; }

        public string Phone { get; set; }

        public string Pinterest { get; set; }

        public string Skype { get; set; }

        public string Twitter { get; set; }

        public string Website { get; set; }

        public string YouTube { get; set; }
    }
}
