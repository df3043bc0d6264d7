/*
 * Checks that a guide reads its ids whether they are sent as strings or numbers, along with its
 * tags, owner, owner profile and subjects.
 */
using CALRANIX.Data.Models.Guides;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace CALRANIX.Data.Tests;

public class GuidesTests
{
    // Strict numbers, so that only the model's own attributes let the search's string ids in.
    private static readonly JsonSerializerOptions Web = new(JsonSerializerDefaults.Web) { NumberHandling = JsonNumberHandling.Strict };

    [Fact]
    public void GuideReadsStringOrNumberIdsOwnerAndSubjects()
    {
        // The search sends the guide and tag ids as strings; first_name, account_id and en_page
        // map to FirstName, AccountId and EnablePage.
        var searched = JsonSerializer.Deserialize<Guide>("""
            {"id":"12","tags":[{"id":"5","text":"maps"}],
             "owner":{"id":3,"email":"ann@lib.example","first_name":"Ann","last_name":"Lee",
                      "profile":{"id":8,"account_id":3,"en_page":1}},
             "subjects":[{"id":4,"name":"History","slug_id":77}]}
            """, Web);
        Assert.Equal(12, searched.Id);
        Assert.Equal(5, searched.Tags.Single().Id);
        Assert.Equal("Ann", searched.Owner.FirstName);
        Assert.Equal("Lee", searched.Owner.LastName);
        Assert.Equal(3, searched.Owner.Profile.AccountId);
        Assert.Equal(1, searched.Owner.Profile.EnablePage);
        Assert.Equal(77, searched.Subjects.Single().SlugId);

        // The same Id property also takes a plain number, here 12.
        Assert.Equal(12, JsonSerializer.Deserialize<Guide>("""{"id":12}""", Web).Id);
    }
}
