/*
 * Holds one item type entry; unlike AzItem, its ids deserialize as JSON numbers.
 */
using System.Text.Json.Serialization;

namespace CALRANIX.Data.Models;

public class AzItemDatabaseType
{
    public int Id { get; set; }

    public string Name { get; set; }

    [JsonPropertyName("site_id")]
    public int SiteId { get; set; }
}
