using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace CALRANIX.Data.Models.Marketo.Leads.SubmitForm;

/// <summary>
/// FormId defaults to 0 when unset; ProgramId stays null unless given.
/// </summary>
public class SubmitFormRequest
{
	/// <summary> The Marketo form ID. </summary>
	public int FormId { get; set; }

	/// <summary> The Marketo program ID. </summary>
	public int? ProgramId { get; set; }

	/// <summary> The required form payload. </summary>
	public ICollection<Form> Input { get; set; } = new Collection<Form>();
}
