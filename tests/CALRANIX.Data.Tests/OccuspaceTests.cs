/*
 * Checks that Occuspace's real-time count reads through the generic response envelope, including
 * child counts.
 */
using CALRANIX.Data.Models.Occuspace;
using System.Text.Json;

namespace CALRANIX.Data.Tests;

public class OccuspaceTests
{
    [Fact]
    public void RealTimeResponseReads()
    {
        // Data is typed by the generic argument; percentage 0.5 reads into a float, and each child
        // carries its own count and active flag.
        var response = JsonSerializer.Deserialize<Response<RealTime>>("""
            {"message":"Successfully retrieved","data":{"id":1,"name":"Central","count":42,"percentage":0.5,
             "childCounts":[{"id":2,"name":"Floor 1","count":10,"percentage":0.25,"isActive":true}]}}
            """, new JsonSerializerOptions(JsonSerializerDefaults.Web));
        Assert.Equal("Successfully retrieved", response.Message);
        Assert.Equal(42, response.Data.Count);
        Assert.Equal(0.5f, response.Data.Percentage);
        var child = Assert.Single(response.Data.ChildCounts);
        Assert.Equal(10, child.Count);
        Assert.True(child.IsActive);
    }
}
