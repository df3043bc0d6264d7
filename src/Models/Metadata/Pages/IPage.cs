namespace CALRANIX.Data.Models.Metadata.Pages;

/// <summary>
/// The search and preview metadata of a page; the site defaults hold the same fields.
/// </summary>
public interface IPage
{
    /// <summary> The page's description, for search engines and link previews. </summary>
    string Description { get; set; }

    /// <summary> The page's title with the words that describe it. </summary>
    string DescriptiveTitle { get; set; }

    /// <summary> Whether search engines may index the page. </summary>
    bool Indexable { get; set; }

    /// <summary> The page's title. </summary>
    string Title { get; set; }
}
