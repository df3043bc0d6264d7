/*
 * Pairs a tag's string id with its display text.
 */
namespace CALRANIX.Data.Dto;
public class TagDto
{
    public string Id { get; set; }

    public string Text { get; set; }
}
