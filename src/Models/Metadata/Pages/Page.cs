/*
 * Page metadata implementing the page, Open Graph and Twitter interfaces; OpenGraph and Twitter
 * resolve to the site-level types from the imported Sites namespace.
 */
using CALRANIX.Data.Models.Metadata.Sites;

namespace CALRANIX.Data.Models.Metadata.Pages;

public class Page : IPage, IOpenGraphPage, ITwitterPage
{
    /// <inheritdoc />
    public string Description { get; set; }

    /// <inheritdoc />
    public string DescriptiveTitle { get; set; }

    /// <inheritdoc />
    public bool Indexable { get; set; }

    /// <inheritdoc />
    public OpenGraph OpenGraph { get; set; }

    /// <inheritdoc />
    public string Title { get; set; }

    /// <inheritdoc />
    public Twitter Twitter { get; set; }
}
