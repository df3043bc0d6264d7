namespace CALRANIX.Data.Models.Marketo.Leads.SubmitForm;

/// <summary>
/// Names keep their C# casing, such as PageURL, unless a serializer naming policy changes them.
/// </summary>
public class VisitorData
{
    /// <summary> The URL that the lead came from. </summary>
    public string PageURL { get; set; }
	
	/// <summary> The query string of the URL that the lead came from. </summary>
    public string QueryString { get; set; }
	
	/// <summary> The IP address of the lead. </summary>
    public string LeadClientIpAddress { get; set; }
	
	/// <summary> The user agent string of the lead's browser. </summary>
    public string UserAgentString { get; set; }
}
