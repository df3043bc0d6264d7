/*
 * Carries an item's display metadata: more-info text, a proxy flag, a link target and thumbnail
 * details. Thumbnail height and width are strings while enable_proxy and desc_pos are ints, so
 * each must match its JSON token type.
 */
using System.Text.Json.Serialization;

namespace CALRANIX.Data.Models;

public class AzItemMetadata
{
    [JsonPropertyName("more_info")]
    public string MoreInfo { get; set; }

    [JsonPropertyName("enable_proxy")]
    public int EnableProxy { get; set; }

    public string Target { get; set; }

    [JsonPropertyName("tn_url")]
    public string TnUrl { get; set; }

    [JsonPropertyName("tn_height")]
    public string TnHeight { get; set; }

    [JsonPropertyName("tn_width")]
    public string TnWidth { get; set; }

    [JsonPropertyName("desc_pos")]
    public int DescPos { get; set; }

    [JsonPropertyName("tn_alt_text")]
    public string TnAltText { get; set; }
}
