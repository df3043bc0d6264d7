/*
 * Pairs per-key page metadata with site-wide metadata; Pages.Page is qualified because the Sites
 * namespace also defines a Page.
 */
using CALRANIX.Data.Models.Metadata.Pages;
using CALRANIX.Data.Models.Metadata.Sites;
using System.Collections.Generic;

namespace CALRANIX.Data.Models.Metadata;

public class Meta
{
    public Dictionary<string, Pages.Page> Pages { get; set; }
    public Site Site { get; set; }
}
