/*
 * Declares a form type with no members, so instances carry no data.
 */
namespace CALRANIX.Data.Models.Forms;

public class Form
{
}
