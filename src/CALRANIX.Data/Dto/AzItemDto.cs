/*
 * Shapes one A–Z item for transfer, with its vendor, subjects, database types and icons held as
 * nested objects and collections. Every member is a plain auto-property, so nothing is validated
 * or derived, and the collections stay null until they are assigned.
 */
using System.Collections.Generic;

namespace CALRANIX.Data.Dto;
public class AzItemDto
{
    public string Id { get; set; }

    public string Name { get; set; }

    public string Description { get; set; }

    public string Url { get; set; }

    public string MoreInfo { get; set; }

    /// <summary>
    /// EnableProxy and IsHidden are false unless set.
    /// </summary>
    public bool EnableProxy { get; set; }

    public bool IsHidden { get; set; }

    public AzItemVendorDto Vendor { get; set; }

    public IEnumerable<AzItemSubjectDto> Subjects { get; set; }

    public bool IsNew { get; set; }

    public bool IsTrial { get; set; }

    public bool IsPopular { get; set; }

    public string LibraryReview { get; set; }

    public string AlternativeNamesOrKeywords { get; set; }

    public IEnumerable<AzItemDatabaseTypeDto> DatabaseTypes { get; set; }

    public IEnumerable<AzItemIconDto> Icons { get; set; }
}

public class AzItemDatabaseTypeDto
{
    /// <summary>
    /// Database type ids are integers, while every other id in this file is a string.
    /// </summary>
    public int Id { get; set; }

    public string Name { get; set; }
}

public class AzItemIconDto
{
    public string Id { get; set; }

    public string SiteId { get; set; }

    public string File { get; set; }

    public string Description { get; set; }

    public string Url { get; set; }

    public string ContentId { get; set; }

    public string IconId { get; set; }

    public string CustomUrl { get; set; }
}

public class AzItemSubjectDto
{
    public string Id { get; set; }

    public string Name { get; set; }

    /// <summary>
    /// Featured is held as a string, not as a bool.
    /// </summary>
    public string Featured { get; set; }
}

public class AzItemVendorDto
{
    public string Id { get; set; }

    public string Name { get; set; }
}
