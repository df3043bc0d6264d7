/*
 * Declares the identifier, description and title that an indexable page exposes.
 */
namespace CALRANIX.Data.Models;

public interface IIndexablePage
{
    string Id { get; set; }
    string Description { get; set; }
    string Title { get; set; }
}
