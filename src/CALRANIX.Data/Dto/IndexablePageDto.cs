/*
 * Describes a page for indexing by its title, description, image and "more" link, with audiences
 * and locations held as string arrays.
 */
using System.Text.Json.Serialization;

namespace CALRANIX.Data.Dto;
public class IndexablePageDto
{
    public string Id { get; set; }

    public string[] AudienceArray { get; set; }

    public string Description { get; set; }

    public string ImageUrl { get; set; }

    public string[] LocationArray { get; set; }

    public string MoreText { get; set; }
    
    public string MoreUrl { get; set; }

    public string Title { get; set; }
}
