/*
 * Trimmed FAQ record for listings that keeps the question, details, group, keywords, topics, hit
 * count and update time, with no answer, files or links.
 */
using System;
using System.Collections.Generic;

namespace CALRANIX.Data.Dto;
public class FaqDtoListing
{
    public string Id { get; set; }

    public string Details { get; set; }

    public string GroupId { get; set; }

    public IEnumerable<string> Keywords { get; set; }

    public string Question { get; set; }

    public IEnumerable<string> Topics { get; set; }

    public int TotalHits { get; set; }

    public DateTimeOffset Updated { get; set; }
}
