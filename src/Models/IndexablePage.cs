/*
 * Blazor component base that fills Id at construction from its concrete type's attributes.
 */
using Microsoft.AspNetCore.Components;

namespace CALRANIX.Data.Models;

public class IndexablePage : ComponentBase, IIndexablePage
{
    public string Id { get; set; }
    public string Description { get; set; }
    public string Title { get; set; }

    public IndexablePage()
    {
        // GetType() resolves the derived component, and its first attribute must have a
        // constructor argument or the indexing throws.
        var customAttributesData = GetType().GetCustomAttributesData();
        Id = customAttributesData[0].ConstructorArguments[0].Value.ToString();
    }
}
