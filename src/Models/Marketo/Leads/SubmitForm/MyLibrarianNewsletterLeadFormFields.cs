/*
 * Holds the email field of a MyLibrarian newsletter lead form.
 */
namespace CALRANIX.Data.Models.Marketo.Leads.SubmitForm;

public class MyLibrarianNewsletterLeadFormFields
{
	public string Email { get; set; }
}
