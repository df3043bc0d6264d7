/*
 * Models one FAQ entry with its question, answer, owner, votes and hit count, plus topic, keyword,
 * link, file and media lists, with the JSON key faqid mapped to Id. The Has* flags are independent
 * settable properties with no tie to the collections. They hold only what the source sends or the
 * code assigns, so they can disagree with the lists.
 */
using CALRANIX.Data.Models.Accounts;
using CALRANIX.Data.Models.Guides;
using System.Collections.Generic;
using System.Text.Json.Serialization;

namespace CALRANIX.Data.Models.Faqs;

public class Faq
{
	[JsonPropertyName("faqid")]
	public int Id { get; set; }

	[JsonPropertyName("group_id")]
	public int GroupId { get; set; }
	public string Question { get; set; }
	public string Details { get; set; }
	public string Answer { get; set; }
	public Owner Owner { get; set; }
	public int TotalHits { get; set; }
	public string Created { get; set; }
	public string Updated { get; set; }
	public Votes Votes { get; set; }
	public Url Url { get; set; }
	public IEnumerable<Topic> Topics { get; set; }
	public bool HasTopics { get; set; }
	public IEnumerable<Keyword> Keywords { get; set; }
	public IEnumerable<Link> Links { get; set; }
	public IEnumerable<File> Files { get; set; }
	public IEnumerable<Medium> Media { get; set; }

	public bool HasKeywords { get; set; }
	public bool HasLinks { get; set; }
	public bool HasFiles { get; set; }
	public bool HasMedia { get; set; }
}
