/*
 * Checks that a Marketo submit-form request writes with the property names Marketo expects. Also
 * checks that its response envelope reads back with results, reasons and errors.
 */
using CALRANIX.Data.Models.Marketo.Leads.SubmitForm;
using CALRANIX.Data.Models.Marketo.SubmitForm;
using System.Text.Json;

namespace CALRANIX.Data.Tests;

public class MarketoTests
{
    private static readonly JsonSerializerOptions Web = new(JsonSerializerDefaults.Web);

    [Fact]
    public void SubmitFormRequestWritesAsMarketoTakesIt()
    {
        // Input is added to without being created, so the request must start with a collection
        // already in place.
        var request = new SubmitFormRequest { FormId = 1001 };
        request.Input.Add(new Form
        {
            LeadFormFields = new MyLibrarianNewsletterLeadFormFields { Email = "ann@lib.example" },
            VisitorData = new VisitorData { PageURL = "https://lib.example/news" },
            Cookie = "id:123",
        });

        // Web camel-casing turns PageURL into pageURL, keeping the acronym's capitals after the
        // first letter.
        using var json = JsonDocument.Parse(JsonSerializer.Serialize(request, Web));
        Assert.Equal(1001, json.RootElement.GetProperty("formId").GetInt32());
        var input = json.RootElement.GetProperty("input")[0];
        Assert.Equal("ann@lib.example", input.GetProperty("leadFormFields").GetProperty("email").GetString());
        Assert.Equal("https://lib.example/news", input.GetProperty("visitorData").GetProperty("pageURL").GetString());
        Assert.Equal("id:123", input.GetProperty("cookie").GetString());
    }

    [Fact]
    public void ResponseOfSubmitFormReads()
    {
        // The status string "skipped" must read as FormResponseStatus.Skipped; a failed request
        // can still carry results with reasons alongside top-level errors.
        var response = JsonSerializer.Deserialize<ResponseOfSubmitForm>("""
            {"requestId":"e42b#14272d07d78","success":false,
             "result":[{"id":50,"status":"skipped","reasons":[{"code":"1004","message":"Lead not found"}]}],
             "errors":[{"code":"610","message":"Requested resource not found"}]}
            """, Web);
        Assert.Equal("e42b#14272d07d78", response.RequestId);
        Assert.False(response.Success);
        var result = Assert.Single(response.Result);
        Assert.Equal(FormResponseStatus.Skipped, result.Status);
        Assert.Equal("1004", Assert.Single(result.Reasons).Code);
        Assert.Equal("610", Assert.Single(response.Errors).Code);
    }
}
