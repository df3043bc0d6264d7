using System;

namespace CALRANIX.Data.Models.Occuspace;

/// <summary> An object that encapsulates a message and the object returned from the API. </summary>
/// <typeparam name="TData"> The type returned by the request. </typeparam>
public class Response<TData> : IResponse where TData : class
{
    /// <summary> The message returned from the API. </summary>
    public string Message { get; set; }
    /// <summary>
    /// Constrained to a reference type, so it reads as null when the payload omits it.
    /// </summary>
    public TData Data { get; set; }
}

/// <summary>
/// Count and Percentage are nullable, so an absent reading stays distinct from a reading of 0; no
/// range is enforced here.
/// </summary>
public class RealTime
{
    /// <summary> The unique identifier assigned to the location. </summary>
    /// <value> An integer value. Not null. </value> 
    public int Id { get; set; }

    /// <summary> The name assigned to the location, such as "Central Library (CENT00STF)". </summary>
    /// <value> A string value. Not null. </value> 
    public string Name { get; set; }

    /// <summary>  The number of occupants in the location. In a display environment, the count is roughly equivalent to a real-time display of visitors entering and exiting via turnstile or light-beam sensors. </summary>
    /// <value>  The value can be greater than the location’s capacity, lower than 0, or fixed at a specific value. </value>
    public int? Count { get; set; }

    /// <summary> The Percentage of occupants in the location relative to the location’s capacity. </summary>
    /// <value> A float value greater than 0 that can be lower than 100 or exceed 100, indicating exceptionally high occupancy. </value>
    public float? Percentage { get; set; }

    /// <summary> The date and time the data was last updated in the Occuspace database (MM-DD-YYYY HH:MM:SS). </summary>
    public DateTimeOffset Timestamp { get; set; }

    /// <summary> A value any integer value that indicates a specific count is being output due to one or multiple of several situations specific to your account set-up. States that the estimate is currently still active and your data collection is not experiencing momentary malfunction. </summary>
    public bool IsActive { get; set; }

    /// <summary>
    /// No initializer, so this is null, not empty, when the payload omits it.
    /// </summary>
    public ChildCount[] ChildCounts { get; set; }
}

/// <summary>
/// Same fields as RealTime, without Timestamp.
/// </summary>
public class ChildCount
{
    /// <summary> The unique identifier assigned to the location. </summary>
    /// <value> An integer value. Not null. </value> 
    public int Id { get; set; }

    /// <summary> The name assigned to the location, such as "Central Library (CENT00STF)". </summary>
    /// <value> A string value. Not null. </value> 
    public string Name { get; set; }

    /// <summary> The number of occupants in the location. <see cref="Count"/> </summary>
    public int? Count { get; set; }

    /// <summary> The Percentage of occupants in the location. <see cref="Percentage"/> </summary>
    public float? Percentage { get; set; }

    /// <summary> A value any integer value that indicates a specific count is being output due to one or multiple of several situations specific to your account set-up. States that the estimate is currently still active and your data collection is not experiencing momentary malfunction. </summary>
    public bool IsActive { get; set; }
}

/// <summary>
/// Distinct from the State Location used by EventsFeedState. EarliestCount is a string because it
/// can carry text such as "N/A".
/// </summary>
public class Location
{
    /// <summary> The unique identifier assigned to the location. </summary>
    public int ID { get; set; }

    /// <summary> The name assigned to the location. </summary>
    public string Name { get; set; }

    /// <summary> If the location has sub-locations, this ID corresponds to the parent location. </summary>
    /// <value> null if the location has no parents. </value>
    public int? ParentID { get; set; }

    /// <summary> The capacity assigned to this location. </summary>
    public int Capacity { get; set; }

    /// <summary> Until live occupancy data is integrated, the API will show “N/A.” </summary>
    /// <value> If live-tracking data integration is active, then the value will be "Check with team for activation".</value>
    public string EarliestCount { get; set; }

    /// <summary> Denotes if the location is updated by a sensor. If not active, counts will be 0 or N/A. </summary>
    public bool IsActive { get; set; }
}

/// <summary>
/// Counts has no initializer and stays null when omitted.
/// </summary>
public class Historical
{
    /// <summary> A collection of historical aggregates for the specified time intervals. </summary>
    public Aggregate[] Counts { get; set; }

    /// <summary> The average of all counts for the result of the request in ten minute increments. </summary>
    public int Average { get; set; }

    /// <summary> The maximum count in the returned set. </summary>
    public Aggregate Maxiumum { get; set; }

    /// <summary> The minimum count in the returned set. </summary>
    public Aggregate Minumum { get; set; }
}

/// <summary>
/// Count and Percentage are not nullable here, unlike RealTime, so a JSON null fails
/// deserialization; Timestamp stays an unparsed string.
/// </summary>
public class Aggregate
{
    /// <summary> The percentage of the location's capacity during the ten minute interval. </summary>
    public float Percentage { get; set; }

    /// <summary> The amount of people during the ten minute interval. </summary>
    public int Count { get; set; }

    /// <summary> The specific date and time (EST) during the ten minute interval. </summary>
    public string Timestamp { get; set; }

    /// <summary> The normalized date (MM/DD/YYYY) in EST. </summary>
    public string NormalizedDate { get; set; }

    /// <summary> The normalized time in EST (00:00 - 23:50) </summary>
    public string NormalizedTime { get; set; }
}
