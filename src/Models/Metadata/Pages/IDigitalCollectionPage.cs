/*
 * Declares a collection page's members; besides id, description and title, it adds an image, link,
 * tags, descriptive title and indexable flag.
 */
using CALRANIX.Data.Models.Faqs;

namespace CALRANIX.Data.Models.Metadata.Pages;

public interface IDigitalCollectionPage
{
    string Id { get; set; }
    string Description { get; set; }
    string DescriptiveTitle { get; set; }
    Image Image { get; set; }
    bool Indexable { get; set; }
    Link Link { get; set; }
    string[] Tags { get; set; }
    string Title { get; set; }
}
