using System;
using System.Collections.Generic;

namespace CALRANIX.Data.Dto;
/// <summary>
/// FeaturedImage is rewritten on set, so a value read back may differ from the value assigned.
/// </summary>
public class EventsFeedItemDto
{
    public int Id { get; set; }

    public int CalendarId { get; set; }

    public EventBranchDto Branch { get; set; }

    public string Title { get; set; }

    public DateTimeOffset Start { get; set; }

    public DateTimeOffset End { get; set; }

    public Uri Url { get; set; }

    public string Location { get; set; }

    public string Presenter { get; set; }

    public IEnumerable<EventCategoryDto> Categories { get; set; }

    public IEnumerable<EventAudienceDto> Audiences { get; set; }

    private Uri featuredImage;
    public Uri FeaturedImage
    {
        get => featuredImage;
        set
        {
            if (value != null)
            {
                if (!value.IsAbsoluteUri || value.Scheme != Uri.UriSchemeHttps)
                {
                    //get rid of any starting / you only want a single / there
                    //set the Scheme you only want HTTPS
                    //Also, remove the port if it exists as you don't want 8080, etc. weird ports
                    value = new UriBuilder(value.OriginalString.TrimStart('/')) { Port = -1, Scheme = Uri.UriSchemeHttps }.Uri;
                }
            }
            featuredImage = value;
        }
    }
}

public class EventAudienceDto
{
    public int Id { get; set; }

    public string Name { get; set; }
}

public class EventBranchDto
{
    public int Id { get; set; }

    public string Name { get; set; }
}

public class EventCategoryDto
{
    public int Id { get; set; }

    public string Name { get; set; }
}
