/*
 * Wraps a single title string; Profile nests it as its Box.
 */
using System.Text.Json;
using System.Text.Json.Serialization;

namespace CALRANIX.Data.Models.Accounts;

public class Box
{
    public string Title { get; set; }
}
