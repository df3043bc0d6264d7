/*
 * One lead form entry pairing newsletter field values with visitor data and a cookie string.
 */
namespace CALRANIX.Data.Models.Marketo.Leads.SubmitForm;

public class Form
{
	public MyLibrarianNewsletterLeadFormFields LeadFormFields { get; set; }
	public VisitorData VisitorData { get; set; }
	public string Cookie { get; set; }
}
