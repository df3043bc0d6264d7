/*
 * Tests the hours model's dates map, which reads from an object keyed by date or from an empty
 * array, and writes back as an object.
 */
using CALRANIX.Data.Models;
using System.Text.Json;

namespace CALRANIX.Data.Tests;

public class HoursTests
{
    private static readonly JsonSerializerOptions Web = new(JsonSerializerDefaults.Web);

    [Fact]
    public void DatesReadAsObjectOrEmptyArrayAndWriteAsObject()
    {
        // Central sends dates keyed by day; Branch sends an empty array, which must read as an
        // empty map.
        var locations = JsonSerializer.Deserialize<HoursLocation[]>("""
            [{"lid":1,"name":"Central","dates":{"2026-12-10":{"status":"open","hours":[{"from":"9am","to":"5pm"}]}}},
             {"lid":2,"name":"Branch","dates":[]}]
            """, Web);

        var day = locations[0].Dates["2026-12-10"];
        Assert.Equal("open", day.Status);
        Assert.Equal("9am", day.Hours[0].From);
        Assert.Equal("5pm", day.Hours[0].To);
        Assert.Empty(locations[1].Dates);

        // Writing back gives Branch's dates as an object, not the array they came in as.
        using var written = JsonDocument.Parse(JsonSerializer.Serialize(locations, Web));
        Assert.Equal(JsonValueKind.Object, written.RootElement[1].GetProperty("dates").ValueKind);
        Assert.Equal("open", written.RootElement[0].GetProperty("dates").GetProperty("2026-12-10").GetProperty("status").GetString());
    }

    [Fact]
    public void DatesSentAsNumberThrows()
    {
        Assert.Throws<JsonException>(() => JsonSerializer.Deserialize<HoursLocation>("""{"lid":1,"dates":5}""", Web));
    }
}
