/*
 * Covers reading events lists, the feed DTO's rewriting of featured image links to HTTPS, and the
 * feed state's start offset.
 */
using CALRANIX.Data.Dto;
using CALRANIX.Data.Models.Events;
using CALRANIX.Data.State;
using System.Text.Json;

namespace CALRANIX.Data.Tests;

public class EventsTests
{
    private static readonly JsonSerializerOptions Web = new(JsonSerializerDefaults.Web);

    [Fact]
    public void EventsListReadsEmptySeatsAndCampusAsNullAndSnakeCaseFields()
    {
        // The first event sends empty strings for seats and campus, which must read as null; the
        // second sends a number and an object.
        var events = JsonSerializer.Deserialize<EventsList>("""
            {"events":[
              {"id":1,"seats":"","campus":""},
              {"id":2,"seats":20,"campus":{"id":3,"name":"Central"},"seats_taken":14,"wait_list":true,
               "featured_image":"https://lib.example/a.jpg","has_registration_opened":true}]}
            """, Web).Events.ToArray();

        Assert.Null(events[0].Seats);
        Assert.Null(events[0].Campus);
        Assert.Equal(20, events[1].Seats);
        Assert.Equal("Central", events[1].Campus.Name);
        Assert.Equal(14, events[1].SeatsTaken);
        Assert.True(events[1].WaitList);
        Assert.Equal("https://lib.example/a.jpg", events[1].FeaturedImage);
        Assert.True(events[1].HasRegistrationOpened);
    }

    [Fact]
    public void FeaturedImageIsMadeHttpsWithNoPort()
    {
        var item = new EventsFeedItemDto { FeaturedImage = new Uri("//host/a.jpg", UriKind.RelativeOrAbsolute) };
        Assert.Equal("https://host/a.jpg", item.FeaturedImage.AbsoluteUri);

        item.FeaturedImage = new Uri("http://host:8080/a.jpg");
        Assert.Equal("https://host/a.jpg", item.FeaturedImage.AbsoluteUri);

        // An https link is kept as the same instance, port 8443 included.
        var https = new Uri("https://host:8443/a.jpg");
        item.FeaturedImage = https;
        Assert.Same(https, item.FeaturedImage);

        item.FeaturedImage = null;
        Assert.Null(item.FeaturedImage);
    }

    [Fact]
    public void FeedStateFromIsPageTimesTake()
    {
        // From is Page times Take: with Take unset, page 3 gives 30, so Take defaults to 10; page
        // 2 with Take 5 gives 10.
        Assert.Equal(30, new EventsFeedState { Page = 3 }.From);
        Assert.Equal(10, new EventsFeedState { Page = 2, Take = 5 }.From);
    }
}
