/*
 * Holds a banner message's text template, its activation date, its active and preview flags, and
 * an optional link.
 */
using System;

namespace CALRANIX.Data.Dto;
public class BannerMessageDto
{
    public int Id { get; set; }

    public DateTimeOffset ActiveDate { get; set; }

    public bool IsActiveMessage { get; set; }

    public bool IsPreview { get; set; }

    public string MessageTemplate { get; set; }

    public Uri Url { get; set; }

    public string UrlText { get; set; }
}
