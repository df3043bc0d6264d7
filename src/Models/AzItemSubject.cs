/*
 * Holds one subject linked to an item, with its ordering, featured flag and content count. Every
 * field is a string, including numeric-looking ones such as Ordering and ContentIdCount, so
 * numeric sorting or counting needs explicit parsing.
 */
using System.Text.Json.Serialization;

namespace CALRANIX.Data.Models;

public class AzItemSubject
{
    public string Id { get; set; }

    [JsonPropertyName("site_id")]
    public string SiteId { get; set; }

    public string Name { get; set; }

    public string Ordering { get; set; }

    [JsonPropertyName("slug_id")]
    public string SlugId { get; set; }

    [JsonPropertyName("subject_id")]
    public string SubjectId { get; set; }

    [JsonPropertyName("content_id")]
    public string ContentId { get; set; }

    public string Featured { get; set; }

    [JsonPropertyName("content_id_count")]
    public string ContentIdCount { get; set; }
}
