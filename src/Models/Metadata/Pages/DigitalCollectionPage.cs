/*
 * Metadata for a digital collection page: id, titles, description, image, link, tag strings and an
 * indexable flag, plus the Image type holding alt text and a URL.
 */
using CALRANIX.Data.Models.Faqs;

namespace CALRANIX.Data.Models.Metadata.Pages;

public class DigitalCollectionPage : IDigitalCollectionPage
{
    public string Id { get; set; }
    public string Description { get; set; }
    public string DescriptiveTitle { get; set; }
    public Image Image { get; set; }
    public bool Indexable { get; set; }
    public Link Link { get; set; }
    public string[] Tags { get; set; }
    public string Title { get; set; }
}

public class Image
{
    public string Alt { get; set; }
    public string Url { get; set; }
}
