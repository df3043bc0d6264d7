using System.Collections.Generic;

namespace CALRANIX.Data.Models.Marketo;

/// <summary> The envelope in which Marketo's REST API answers. </summary>
/// <typeparam name="TResult"> The type of the items in the result. </typeparam>
public interface IResponse<TResult>
{
    /// <summary> The identifier that Marketo gives the request. </summary>
    string RequestId { get; set; }

    /// <summary> Whether the request succeeded. </summary>
    bool Success { get; set; }

    /// <summary> The errors, when the request did not succeed. </summary>
    ICollection<Error> Errors { get; set; }

    /// <summary> The result of the request. </summary>
    ICollection<TResult> Result { get; set; }

    /// <summary> The warnings of the request. </summary>
    ICollection<Warning> Warnings { get; set; }
}
