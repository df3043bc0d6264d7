/*
 * Compact form of an A–Z item for listings: the JsonPropertyName attributes swap property names
 * for short keys when System.Text.Json writes them, and the icon type keeps a subset of the full
 * icon fields. Id has no attribute, so it keeps its own name.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace CALRANIX.Data.Dto;
public class AzItemDtoListing
{
    public string Id { get; set; }

    [JsonPropertyName("n")]
    public string Name { get; set; }

    [JsonPropertyName("d")]
    public string Description { get; set; }

    [JsonPropertyName("u")]
    public string Url { get; set; }

    [JsonPropertyName("m")]
    public string MoreInfo { get; set; }

    [JsonPropertyName("p")]
    public bool EnableProxy { get; set; }

    /// <summary>
    /// A null set is left out of the output, but an empty set is still written as [].
    /// </summary>
    [JsonPropertyName("f")]
    [JsonIgnore(Condition = JsonIgnoreCondition.WhenWritingNull)]
    public HashSet<string> FeaturedSubjectIds { get; set; }

    [JsonPropertyName("i")]
    public IEnumerable<AzItemIconDtoListing> Icons { get; set; }
}

public class AzItemSubjectDtoListing
{
    public string Id { get; set; }

    public string Featured { get; set; }
}

public class AzItemIconDtoListing
{
    [JsonPropertyName("sid")]
    public string SiteId { get; set; }

    /// <summary>
    /// This "f" key belongs to the icon object, so it does not clash with the item's "f".
    /// </summary>
    [JsonPropertyName("f")]
    public string File { get; set; }

    [JsonPropertyName("d")]
    public string Description { get; set; }

    [JsonPropertyName("u")]
    public string Url { get; set; }

    [JsonPropertyName("i")]
    public string IconId { get; set; }

    [JsonPropertyName("c")]
    public string CustomUrl { get; set; }
}
