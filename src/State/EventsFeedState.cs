/*
 * Holds the events feed's current results and query state: calendar, date range, search, tag,
 * paging, hit total, error flag and a location.
 */
using CALRANIX.Data.Dto;

namespace CALRANIX.Data.State;

public class EventsFeedState
{
    public List<EventsFeedItemDto> EventsFeed { get; set; }
    public int CalendarId { get; set; }
    public DateTimeOffset? DateEnd { get; set; }
    public DateTimeOffset? DateStart { get; set; }
    public int Page { get; set; }
    /// <summary>
    /// Zero-based offset from page and page size; for example, Page 2 with the default Take of 10
    /// gives From 20.
    /// </summary>
    public int From => Page * Take;
    public string Search { get; set; }
    public int Take { get; set; } = 10;
    public string Tag { get; set; }

    public long TotalHits { get; set; } = 0;

    public bool HasError { get; set; }
    public string[] OverrideFeaturedImages { get; set; } = null;
    public Location Location { get; set; } = null;
}

public class Location
{
    public string Name { get; set; }
    public string Type { get; set; }
}
