/*
 * Describes one item record as deserialized with System.Text.Json, holding its identifiers,
 * display text, link, a metadata block and nested subject, type and icon lists. Attributed
 * properties map snake_case JSON keys, and the rest bind by their own names under the serializer's
 * options. Most identifiers, and even the enable_hidden flag, are strings, while enable_new,
 * enable_trial and enable_popular are ints. Under default settings each JSON value must therefore
 * arrive with the matching token type, or deserialization throws.
 */
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace CALRANIX.Data.Models;

public class AzItem
{
    [JsonPropertyName("site_id")]
    public string SiteId { get; set; }

    public string Id { get; set; }

    [JsonPropertyName("type_id")]
    public string TypeId { get; set; }

    [JsonPropertyName("owner_id")]
    public string OwnerId { get; set; }

    [JsonPropertyName("az_vendor_id")]
    public string AzVendorId { get; set; }

    public string Name { get; set; }

    public string Description { get; set; }

    public string Url { get; set; }

    public AzItemMetadata Meta { get; set; }

    public string Created { get; set; }

    public string Updated { get; set; }

    [JsonPropertyName("slug_id")]
    public string SlugId { get; set; }

    [JsonPropertyName("enable_hidden")]
    public string EnableHidden { get; set; }

    [JsonPropertyName("az_vendor_name")]
    public string AzVendorName { get; set; }

    public IEnumerable<AzItemSubject> Subjects { get; set; }

    [JsonPropertyName("enable_new")]
    public int EnableNew { get; set; }

    [JsonPropertyName("enable_trial")]
    public int EnableTrial { get; set; }

    [JsonPropertyName("enable_popular")]
    public int EnablePopular { get; set; }

    [JsonPropertyName("internal_note")]
    public string InternalNote { get; set; }

    [JsonPropertyName("library_review")]
    public string LibraryReview { get; set; }

    [JsonPropertyName("alt_names")]
    public string AltNames { get; set; }

    [JsonPropertyName("az_types")]
    public IEnumerable<AzItemDatabaseType> AzTypes { get; set; }

    public IEnumerable<AzItemIcon> Icons { get; set; }
}
