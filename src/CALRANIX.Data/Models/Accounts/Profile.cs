/*
 * Maps a profile record from JSON in which account_id, customer_id and en_page are renamed by
 * attributes and the other fields bind by property name. Box, Image, Page and Connect are the
 * nested types from this namespace, and Created and Updated stay unparsed strings.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace CALRANIX.Data.Models.Accounts;

public class Profile
{
    public int Id { get; set; }

    [JsonPropertyName("account_id")]
    public int AccountId { get; set; }

    [JsonPropertyName("customer_id")]
    public int CustomerId { get; set; }

    public Box Box { get; set; }

    public string Pronouns { get; set; }

    public Image Image { get; set; }

    [JsonPropertyName("en_page")]
    public int EnablePage { get; set; }

    public Page Page { get; set; }

    public Connect Connect { get; set; }

    public string Created { get; set; }

    public string Updated { get; set; }

    public string Url { get; set; }
}
