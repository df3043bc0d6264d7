using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace CALRANIX.Data.Models.Events;

/// <summary>
/// Top-level holder whose Events array binds to Event records.
/// </summary>
public class EventsList
{
    public IEnumerable<Event> Events { get; set; }
}
