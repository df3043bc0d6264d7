using CALRANIX.Data.Models.Accounts;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace CALRANIX.Data.Models.Guides;

public class Guide
{
    /* ID will be returned as a string if from a search fetch, or left
        * as an int if from a resource fetch.
        * More on this: https://github.com/dotnet/runtime/issues/30525
        *
        * For Deserialization and Add/Update API calls
        */
    [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
    public int Id { get; set; } /* aliases: guide_id (post), id (get) */

    /// <summary>
    /// Only Id and Tag.Id accept quoted numbers here; a quoted value for these int fields throws
    /// unless the serializer options allow it.
    /// </summary>
    [JsonPropertyName("type_id")]
    public int TypeId { get; set; }

    [JsonPropertyName("site_id")]
    public int SiteId { get; set; }

    [JsonPropertyName("owner_id")]
    public int OwnerId { get; set; }

    [JsonPropertyName("group_id")]
    public int GroupId { get; set; }

    /* aliases: guide_name (post), name (get) */
    public string Name { get; set; }

    // Allow HTML
    public string Description { get; set; }

    [JsonPropertyName("redirect_url")]
    public string RedirectUrl { get; set; }

    /* Aliases: active (post), status (get) */
    public int Status { get; set; }

    // YYYY-MM-DD
    public string Published { get; set; }
    public string Created { get; set; }
    public string Updated { get; set; }
    [JsonPropertyName("slug_id")]
    public int SlugId { get; set; }
    [JsonPropertyName("nav_type")]
    public int NavType { get; set; } // 1 = pagebuilder

    [JsonPropertyName("count_hit")]
    public int CountHit { get; set; }
    public string Slug { get; set; }
    /// <summary>
    /// Text label carried next to the numeric Status; neither is computed from the other here.
    /// </summary>
    [JsonPropertyName("status_label")]
    public string StatusLabel { get; set; }
    [JsonPropertyName("type_label")]
    public string TypeLabel { get; set; }
    public string Url { get; set; }

    [JsonPropertyName("friendly_url")]
    public string FriendlyUrl { get; set; }
    [JsonPropertyName("thumbnail_url")]
    public string ThumbnailUrl { get; set; }

    /// <summary> Gets or sets the Owner. </summary>
    /// <value> The <see cref="Owner">Owner</see> not null. </value>
    public Owner Owner { get; set; }

    /// <summary> Gets or sets the subjects. </summary>
    /// <value> The subjects. </value>
    public IEnumerable<Subject> Subjects { get; set; }

    /// <summary> Gets or sets the tags. </summary>
    /// <value> The tags. </value>
    public IEnumerable<Tag> Tags { get; set; }
}

public class Tag
{
    /// <summary>
    /// Accepts both 12 and "12", for the same reason as Guide.Id.
    /// </summary>
    [JsonNumberHandling(JsonNumberHandling.AllowReadingFromString)]
    public int Id { get; set; }
    public string Text { get; set; }
}
