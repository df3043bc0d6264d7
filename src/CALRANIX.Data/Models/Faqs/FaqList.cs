using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace CALRANIX.Data.Models.Faqs;

/// <summary>
/// Wraps the Faqs list of Faq records in a single object.
/// </summary>
public class FaqList
{
    public List<Faq> Faqs { get; set; }
}
