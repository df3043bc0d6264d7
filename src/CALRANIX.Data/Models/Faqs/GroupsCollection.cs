/*
 * Maps FAQ groups into a dictionary keyed by string. Each Group takes group_id, iid, access_level
 * and lang through JsonPropertyName attributes, while name and slug bind by property name.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace CALRANIX.Data.Models.Faqs;

public class GroupsCollection
{
    public Dictionary<string, Group> Groups { get; set; }

    public class Group
    {
        [JsonPropertyName("group_id")]
        public int Id { get; set; }

        [JsonPropertyName("iid")]
        public int SystemId { get; set; }

        public string Name { get; set; }

        [JsonPropertyName("access_level")]
        public int AccessLevel { get; set; }

        public string Slug { get; set; }

        [JsonPropertyName("lang")]
        public string Language { get; set; }
    }
}
