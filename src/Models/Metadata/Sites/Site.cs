/*
 * Site-wide metadata: a name, a default page descriptive title, an Open Graph site name and a
 * Twitter site value, each held in its own small type.
 */
namespace CALRANIX.Data.Models.Metadata.Sites;

public class Site
{
    public Defaults Defaults { get; set; }
    public string Name { get; set; }
    public OpenGraph OpenGraph { get; set; }
    public Twitter Twitter { get; set; }
}

public class Defaults
{
    public Page Page { get; set; }
}

public class Page
{
    public string DescriptiveTitle { get; set; }
}

public class OpenGraph
{
    public string SiteName { get; set; }
}

public class Twitter
{
    public string Site { get; set; }
}
