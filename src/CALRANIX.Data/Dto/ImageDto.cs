/*
 * Holds an image URL and its alternative text as strings.
 */
namespace CALRANIX.Data.Dto;

public class ImageDto
{
    public string Alt { get; set; }

    public string Url { get; set; }
}
