/*
 * Pairs an hours status and text with an array of from–to spans, all held as strings.
 */
namespace CALRANIX.Data.Dto;
public class HoursItemDto
{
    public string Status { get; set; }

    public HoursSpanDto[] Hours { get; set; }

    public string Text { get; set; }
}

public class HoursSpanDto
{
    public string From { get; set; }

    public string To { get; set; }
}
