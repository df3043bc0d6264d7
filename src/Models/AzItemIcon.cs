/*
 * Holds one icon attached to an item, linked by content_id and icon_id. Every field, ids included,
 * is a string and must arrive as a JSON string.
 */
using System.Text.Json.Serialization;

namespace CALRANIX.Data.Models;

public class AzItemIcon
{
    public string Id { get; set; }

    [JsonPropertyName("site_id")]
    public string SiteId { get; set; }

    [JsonPropertyName("content_id")]
    public string ContentId { get; set; }

    [JsonPropertyName("icon_id")]
    public string IconId { get; set; }

    [JsonPropertyName("custom_url")]
    public string CustomUrl { get; set; }

    public string File { get; set; }

    public string Description { get; set; }

    public string Url { get; set; }
}
