/*
 * Holds one Marketo error's code and message, both as strings.
 */
namespace CALRANIX.Data.Models.Marketo;

public class Error
{
	public string Code { get; set; }
	public string Message { get; set; }
}
