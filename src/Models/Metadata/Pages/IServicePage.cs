using CALRANIX.Data.Models.Faqs;
using System;

namespace CALRANIX.Data.Models.Metadata.Pages;

public interface IServicePage<TAudienceEnum, TLocationEnum>
    where TAudienceEnum : Enum
    where TLocationEnum : Enum
{
    /// <summary> The service's identifier. </summary>
    string Id { get; set; }

    /// <summary> The audiences that the service is for, as flags. </summary>
    TAudienceEnum Audience { get; }

    /// <summary> The service's description. </summary>
    string Description { get; set; }

    /// <summary> The service's title with the words that describe it. </summary>
    string DescriptiveTitle { get; set; }

    /// <summary> The service's image. </summary>
    Image Image { get; set; }

    /// <summary> Whether search engines may index the service's page. </summary>
    bool Indexable { get; set; }

    /// <summary> The link to the service. </summary>
    Link Link { get; set; }

    /// <summary> The locations that offer the service, as flags. </summary>
    TLocationEnum Location { get; }

    /// <summary> The service's title. </summary>
    string Title { get; set; }

    /// <summary> Combines the named audiences into one flags value; unknown names are left out. </summary>
    TAudienceEnum GetAudience();

    /// <summary> Combines the named locations into one flags value; unknown names are left out. </summary>
    TLocationEnum GetLocation();
}
