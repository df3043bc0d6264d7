/*
 * Holds FAQ topics from JSON, and the nested Topic maps topic_id, iid and group_id and carries a
 * count. Inside this class, Topic means the nested type, not Faqs.Topic.
 */
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace CALRANIX.Data.Models.Faqs;

public class TopicsList
{
    public IEnumerable<Topic> Topics { get; set; }

    public class Topic
    {
        [JsonPropertyName("topic_id")]
        public int Id { get; set; }

        [JsonPropertyName("iid")]
        public int SystemId { get; set; }

        [JsonPropertyName("group_id")]
        public int GroupId { get; set; }

        public string Name { get; set; }

        public int Count { get; set; }
    }
}
