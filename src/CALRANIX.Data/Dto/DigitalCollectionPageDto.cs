/*
 * Describes a digital collection page; the static using brings FaqDto's nested LinkDto into scope,
 * so Link is that type, while Image is the top-level ImageDto.
 */
using static CALRANIX.Data.Dto.FaqDto;

namespace CALRANIX.Data.Dto;
public class DigitalCollectionPageDto
{
    public string Id { get; set; }

    public string Description { get; set; }

    public string DescriptiveTitle { get; set; }

    public ImageDto Image { get; set; }

    public bool Indexable { get; set; }

    public LinkDto Link { get; set; }

    public string[] Tags { get; set; }

    public string Title { get; set; }
}
