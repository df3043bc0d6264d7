/*
 * Binds one event record from JSON, taking snake_case keys where attributes name them and property
 * names everywhere else. Url, Location, Campus, Audience, Category, Owner and Calendar are this
 * namespace's own types, so Url is not System.Uri.
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Text.Json.Serialization;

namespace CALRANIX.Data.Models.Events;

public class Event
{
    public int Id { get; set; }

    public string Title { get; set; }

    public bool AllDay { get; set; }

    public DateTimeOffset Start { get; set; }

    public DateTimeOffset End { get; set; }

    public string Description { get; set; }

    public Url Url { get; set; }

    public Location Location { get; set; }

    [JsonConverter(typeof(NullableEventTypesConverterFactory))]
    public Campus Campus { get; set; }

    public IEnumerable<Audience> Audience { get; set; }

    public IEnumerable<Category> Category { get; set; }

    public Owner Owner { get; set; }

    public string Presenter { get; set; }

    public Calendar Calendar { get; set; }

    [JsonConverter(typeof(NullableConverterFactory))]
    public int? Seats { get; set; }

    public bool Registration { get; set; }

    [JsonPropertyName("has_registration_opened")]
    public bool HasRegistrationOpened { get; set; }

    [JsonPropertyName("has_registration_closed")]
    public bool HasRegistrationClosed { get; set; }

    [JsonPropertyName("seats_taken")]
    public int SeatsTaken { get; set; }

    [JsonPropertyName("wait_list")]
    public bool WaitList { get; set; }

    public string Color { get; set; }

    [JsonPropertyName("featured_image")]
    public string FeaturedImage { get; set; }

    /// <summary>
    /// Geolocation and FutureDates are untyped, so System.Text.Json binds them as JsonElement
    /// values without checking their shape.
    /// </summary>
    public object Geolocation { get; set; }

    [JsonPropertyName("future_dates")]
    public IEnumerable<object> FutureDates { get; set; }
}
