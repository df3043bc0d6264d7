/*
 * Tests reading site and page metadata, combining audience and location names into flags, and
 * taking an indexable page's id from its route attribute.
 */
using CALRANIX.Data.Models;
using CALRANIX.Data.Models.Metadata;
using CALRANIX.Data.Models.Metadata.Pages;
using Microsoft.AspNetCore.Components;
using System.Text.Json;

namespace CALRANIX.Data.Tests;

public class PagesTests
{
    /// <summary>
    /// Values are distinct powers of two so that several names can be combined with bitwise or.
    /// </summary>
    [Flags]
    public enum Audience { None = 0, Kids = 1, Teens = 2, Adults = 4 }

    [Flags]
    public enum Branch { None = 0, Central = 1, East = 2, West = 4 }

    /// <summary>
    /// The route on this class is what the last test expects IndexablePage to report as Id.
    /// </summary>
    [Route("/hours")]
    private class HoursPage : IndexablePage
    {
    }

    [Fact]
    public void MetaReads()
    {
        // Pages are keyed by route path; site defaults hold a page whose descriptiveTitle differs
        // from the site name.
        var meta = JsonSerializer.Deserialize<Meta>("""
            {"pages":{"/hours":{"title":"Hours","descriptiveTitle":"Library Hours","indexable":true,
                                "openGraph":{"siteName":"The Library"},"twitter":{"site":"@library"}}},
             "site":{"name":"The Library","defaults":{"page":{"descriptiveTitle":"Your Library"}}}}
            """, new JsonSerializerOptions(JsonSerializerDefaults.Web));
        var page = meta.Pages["/hours"];
        Assert.Equal("Hours", page.Title);
        Assert.Equal("Library Hours", page.DescriptiveTitle);
        Assert.True(page.Indexable);
        Assert.Equal("The Library", page.OpenGraph.SiteName);
        Assert.Equal("@library", page.Twitter.Site);
        Assert.Equal("The Library", meta.Site.Name);
        Assert.Equal("Your Library", meta.Site.Defaults.Page.DescriptiveTitle);
    }

    [Fact]
    public void ServicePageCombinesKnownNamesIntoFlags()
    {
        // Nope matches no member and is dropped, so Teens|Adults gives 6 and Central|West gives 5.
        var page = new ServicePage<Audience, Branch> { Audiences = ["Teens", "Adults", "Nope"], Locations = ["Central", "West", "Nope"] };
        Assert.Equal(Audience.Teens | Audience.Adults, page.Audience);
        Assert.Equal(Branch.Central | Branch.West, page.Location);

        // With no names set, both come out as None, that is 0.
        var empty = new ServicePage<Audience, Branch>();
        Assert.Equal(Audience.None, empty.Audience);
        Assert.Equal(Branch.None, empty.Location);
    }

    [Fact]
    public void IndexablePageIdIsItsRoute()
    {
        Assert.Equal("/hours", new HoursPage().Id);
    }
}
