/*
 * Holds an FAQ group's id, display name and slug.
 */
namespace CALRANIX.Data.Dto;
public class FaqGroupDto
{
    public string Id { get; set; }

    public string Name { get; set; }
    
    public string Slug { get; set; }
}
