/*
 * Declares Display with no members, so it carries no data.
 */
namespace CALRANIX.Data.Models.Accounts
{
    public class Display
    {
    }
}
