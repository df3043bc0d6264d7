/*
 * Checks that A–Z items read from snake_case JSON with nested meta, types, icons and subjects.
 * Also checks that the listing DTO writes short property names and leaves featured subject ids out
 * until they are set.
 */
using CALRANIX.Data.Dto;
using CALRANIX.Data.Models;
using System.Text.Json;

namespace CALRANIX.Data.Tests;

public class AzTests
{
    private static readonly JsonSerializerOptions Web = new(JsonSerializerDefaults.Web);

    [Fact]
    public void AzItemReads()
    {
        // The Web options only camel-case names, so site_id, more_info and the like must bind
        // through the models' own naming; enable_proxy stays the number 1.
        var item = JsonSerializer.Deserialize<AzItem>("""
            {"site_id":"1","id":"2","name":"JSTOR","meta":{"more_info":"Journals","enable_proxy":1},
             "az_types":[{"id":6,"name":"Journals","site_id":1}],"icons":[{"id":"3","icon_id":"4"}],
             "subjects":[{"id":"5","name":"History","slug_id":"7"}]}
            """, Web);
        Assert.Equal("1", item.SiteId);
        Assert.Equal("Journals", item.Meta.MoreInfo);
        Assert.Equal(1, item.Meta.EnableProxy);
        Assert.Equal(6, item.AzTypes.Single().Id);
        Assert.Equal("4", item.Icons.Single().IconId);
        Assert.Equal("7", item.Subjects.Single().SlugId);
    }

    [Fact]
    public void ListingWritesShortNamesAndFeaturedOnlyWhenSet()
    {
        var listing = new AzItemDtoListing
        {
            Id = "2", Name = "JSTOR", Description = "Journals", Url = "https://jstor.example", MoreInfo = "More", EnableProxy = true,
            Icons = [new AzItemIconDtoListing { SiteId = "1", File = "a.png", Description = "Open", Url = "https://i.example", IconId = "4", CustomUrl = "c" }],
        };
        // No featured ids are set yet, so no "f" key appears; icons reuse "d", "u" and "i" inside
        // their own objects.
        Assert.Equal("""
            {"id":"2","n":"JSTOR","d":"Journals","u":"https://jstor.example","m":"More","p":true,"i":[{"sid":"1","f":"a.png","d":"Open","u":"https://i.example","i":"4","c":"c"}]}
            """, JsonSerializer.Serialize(listing, Web));

        listing.FeaturedSubjectIds = ["5"];
        Assert.Contains("\"f\":[\"5\"]", JsonSerializer.Serialize(listing, Web));
    }
}
