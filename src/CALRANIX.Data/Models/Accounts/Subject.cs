/*
 * Subject with an id, a name and a slug id read from slug_id.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace CALRANIX.Data.Models.Accounts;

public class Subject
{
    public int Id { get; set; }

    public string Name { get; set; }

    [JsonPropertyName("slug_id")]
    public int SlugId { get; set; }
}
