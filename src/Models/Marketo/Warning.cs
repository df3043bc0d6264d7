/*
 * A warning with a numeric code, unlike Reason, whose code is a string.
 */
namespace CALRANIX.Data.Models.Marketo;

public class Warning
{
	public int Code { get; set; }
	public string Message { get; set; }
}
