/*
 * Three response states that the converter reads and writes as their names rather than numbers.
 */
using System.Text.Json.Serialization;

namespace CALRANIX.Data.Models.Marketo.SubmitForm;

[JsonConverter(typeof(JsonStringEnumConverter))]
public enum FormResponseStatus
{
	Created,
	Updated,
	Skipped
}
