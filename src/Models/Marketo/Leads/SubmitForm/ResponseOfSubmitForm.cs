/*
 * Submit-form response carrying a request id, a success flag, errors, results and warnings. Each
 * collection starts empty, so a payload that omits one still leaves an enumerable collection
 * rather than null.
 */
using CALRANIX.Data.Models.Marketo.SubmitForm;
using System.Collections.Generic;
using System.Collections.ObjectModel;

namespace CALRANIX.Data.Models.Marketo.Leads.SubmitForm;

public class ResponseOfSubmitForm : IResponse<FormResponse>
{
    /// <inheritdoc />
    public string RequestId { get; set; }

    /// <inheritdoc />
    public bool Success { get; set; }

    /// <inheritdoc />
    public ICollection<Error> Errors { get; set; } = new Collection<Error>();

    /// <inheritdoc />
    public ICollection<FormResponse> Result { get; set; } = new Collection<FormResponse>();

    /// <inheritdoc />
    public ICollection<Warning> Warnings { get; set; } = new Collection<Warning>();
}
