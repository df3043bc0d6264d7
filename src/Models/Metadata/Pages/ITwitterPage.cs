using CALRANIX.Data.Models.Metadata.Sites;

namespace CALRANIX.Data.Models.Metadata.Pages;

/// <summary>
/// Implemented by pages that carry their own Twitter card metadata.
/// </summary>
public interface ITwitterPage
{
    /// <summary> The page's Twitter card metadata. </summary>
    Twitter Twitter { get; set; }
}
