using CALRANIX.Data.Models.Metadata.Sites;

namespace CALRANIX.Data.Models.Metadata.Pages;

/// <summary>
/// Implemented by pages that carry their own Open Graph metadata.
/// </summary>
public interface IOpenGraphPage
{
    /// <summary> The page's Open Graph metadata. </summary>
    OpenGraph OpenGraph { get; set; }
}
