/*
 * A code and message pair explaining a form response status.
 */
namespace CALRANIX.Data.Models.Marketo;

public class Reason
{
	public string Code { get; set; }
	public string Message { get; set; }
}
