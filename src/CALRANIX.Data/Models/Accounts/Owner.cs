/*
 * Holds an account owner's details for JSON; the name fields map to snake_case keys, while the
 * other properties keep the serializer's naming.
 */
using System.Text.Json.Serialization;

namespace CALRANIX.Data.Models.Accounts;

public class Owner
{
    public int Id { get; set; }

    public string Email { get; set; }

    [JsonPropertyName("first_name")]
    public string FirstName { get; set; }

    [JsonPropertyName("last_name")]
    public string LastName { get; set; }

    public Profile Profile { get; set; }
}
