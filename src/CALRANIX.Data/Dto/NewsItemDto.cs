/*
 * Holds one news item's creator, text, link, publish time and sort order, with its image kept as a
 * raw string, as a Uri and as a WebP URI string.
 */
using System;

namespace CALRANIX.Data.Dto;
public class NewsItemDto
{
    public string Creator { get; set; }

    public string Description { get; set; }

    public string Id { get; set; }
    public string Image { get; set; }

    public Uri ImageUri { get; set; }

    public string Link { get; set; }

    public int Order { get; set; }

    public DateTimeOffset PubDate { get; set; }

    public string Title { get; set; }

    public string WebPImageUri { get; set; }
}
