/*
 * Tests reading LibAnswers FAQ, group and topic lists. Also tests a converter factory that reads
 * an empty string as a null FAQ object, and the FAQ DTO's removal of style attributes from HTML.
 */
using CALRANIX.Data.Dto;
using CALRANIX.Data.Models.Faqs;
using System.Text.Json;
using System.Text.Json.Serialization;
using File = CALRANIX.Data.Models.Faqs.File;

namespace CALRANIX.Data.Tests;

public class FaqsTests
{
    private static readonly JsonSerializerOptions Web = new(JsonSerializerDefaults.Web);

    /// <summary>
    /// Gives the converter factory a property to sit on, since the test needs one typed as File.
    /// </summary>
    private class Attachment
    {
        [JsonConverter(typeof(NullableFaqTypesConverterFactory))]
        public File File { get; set; }
    }

    [Fact]
    public void LibAnswersListsRead()
    {
        // Names differ from the JSON: faqid binds to Id and group_id to GroupId.
        var faq = JsonSerializer.Deserialize<FaqList>("""
            {"faqs":[{"faqid":5,"group_id":2,"question":"How do I print?","owner":{"id":1,"name":"Ann"},
              "topics":[{"id":3,"name":"Printing"}],"files":[{"url":"https://lib.example/f.pdf","title":"Guide"}]}]}
            """, Web).Faqs.Single();
        Assert.Equal(5, faq.Id);
        Assert.Equal(2, faq.GroupId);
        Assert.Equal("Ann", faq.Owner.Name);
        Assert.Equal("Printing", faq.Topics.Single().Name);
        Assert.Equal("Guide", faq.Files.Single().Title);

        // Groups arrive as an object keyed by id string; iid binds to SystemId and lang to
        // Language.
        var group = JsonSerializer.Deserialize<GroupsCollection>("""
            {"groups":{"10":{"group_id":10,"iid":99,"name":"Main","lang":"en"}}}
            """, Web).Groups["10"];
        Assert.Equal(10, group.Id);
        Assert.Equal(99, group.SystemId);
        Assert.Equal("en", group.Language);

        var topic = JsonSerializer.Deserialize<TopicsList>("""
            {"topics":[{"topic_id":4,"group_id":10,"name":"Printing"}]}
            """, Web).Topics.Single();
        Assert.Equal(4, topic.Id);
        Assert.Equal(10, topic.GroupId);
    }

    [Fact]
    public void NullableFaqTypesConverterReadsEmptyStringAsNull()
    {
        Assert.Null(JsonSerializer.Deserialize<Attachment>("""{"file":""}""", Web).File);
        Assert.Equal("Guide", JsonSerializer.Deserialize<Attachment>("""{"file":{"url":"u","title":"Guide"}}""", Web).File.Title);
    }

    [Fact]
    public void SanitizedDropsStyleAttributes()
    {
        // Style attributes go whether double- or single-quoted, while class, id and inner tags
        // stay.
        var faq = new FaqDto
        {
            Answer = """<p style="color: red" class="lead">Open <b>daily</b></p>""",
            Details = "<span style='font-size:9px' id=\"d\">Ask us</span>",
        };
        Assert.Equal("""<p class="lead">Open <b>daily</b></p>""", faq.AnswerSanitized);
        Assert.Equal("<span id=\"d\">Ask us</span>", faq.DetailsSanitized);

        // With no HTML set, both sanitized values are null.
        var empty = new FaqDto();
        Assert.Null(empty.AnswerSanitized);
        Assert.Null(empty.DetailsSanitized);
    }
}
