/*
 * One submit result with an id, a status and its reasons.
 */
using System.Collections.Generic;

namespace CALRANIX.Data.Models.Marketo.SubmitForm;

public class FormResponse
{
	public int Id { get; set; }
	public FormResponseStatus Status { get; set; }
	public ICollection<Reason> Reasons { get; set; }
}
