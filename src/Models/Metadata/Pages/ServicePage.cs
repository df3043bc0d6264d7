/*
 * Service page metadata whose audience and location lists arrive as string arrays and are exposed
 * as combined enum values. Each getter parses the strings against its enum, ORs the results as
 * ints and reinterprets the sum as the enum; Audience and Location recompute on every read.
 */
using CALRANIX.Data.Models.Faqs;
using System;
using System.Linq;
using System.Runtime.CompilerServices;

namespace CALRANIX.Data.Models.Metadata.Pages;

public class ServicePage<TAudienceEnum, TLocationEnum> : IServicePage<TAudienceEnum, TLocationEnum>
    where TAudienceEnum : Enum
    where TLocationEnum : Enum
{
    /// <inheritdoc />
    public string Id { get; set; }

    public string[] Audiences { get; set; }

    /// <inheritdoc />
    public TAudienceEnum Audience => GetAudience();

    /// <inheritdoc />
    public string Description { get; set; }

    /// <inheritdoc />
    public string DescriptiveTitle { get; set; }

    /// <inheritdoc />
    public Image Image { get; set; }

    /// <inheritdoc />
    public bool Indexable { get; set; }

    /// <inheritdoc />
    public Link Link { get; set; }

    public string[] Locations { get; set; }

    /// <inheritdoc />
    public TLocationEnum Location => GetLocation();

    /// <inheritdoc />
    public string Title { get; set; }

    /// <inheritdoc />
    public TAudienceEnum GetAudience()
    {
        // A missing list yields the enum's zero value.
        if (Audiences == null)
        {
            return default;
        }

        // Strings that fail to parse become null, and Convert.ToInt32(null) is 0, so they drop
        // out; an empty array also gives 0. For example, with A = 1 and B = 4, ["A", "B", "x"]
        // gives 1 | 4 | 0 = 5.
        var audience = Audiences
            .Select(a => Enum.TryParse(typeof(TAudienceEnum), a, out var enumA) ? enumA : null)
            .Aggregate(0, (audiences, nextAudience) => Convert.ToInt32(audiences) | Convert.ToInt32(nextAudience));

        return Unsafe.As<int, TAudienceEnum>(ref audience);
    }

    /// <inheritdoc />
    public TLocationEnum GetLocation()
    {
        if (Locations == null)
        {
            return default;
        }

        // Same parse-and-OR steps as GetAudience, applied to Locations.
        var location = Locations
            .Select(l => Enum.TryParse(typeof(TLocationEnum), l, out var enumL) ? enumL : null)
            .Aggregate(0, (locations, nextLocation) => Convert.ToInt32(locations) | Convert.ToInt32(nextLocation));

        return Unsafe.As<int, TLocationEnum>(ref location);
    }
}
