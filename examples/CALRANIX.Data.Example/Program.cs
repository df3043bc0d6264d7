using CALRANIX.Data.Models.Events;
using System.Text.Json;

// Reads a service's JSON into one of the library's model types and prints it back as indented JSON.
var type = args.Length == 2 ? typeof(EventsList).Assembly.GetType(args[0]) : null;
if (type == null)
{
    Console.Error.WriteLine("usage: dotnet run --project examples/CALRANIX.Data.Example -- <model type> <json file>");
    return 1;
}

var options = new JsonSerializerOptions(JsonSerializerDefaults.Web);
var model = JsonSerializer.Deserialize(File.ReadAllText(args[1]), type, options);
Console.WriteLine(JsonSerializer.Serialize(model, type, new JsonSerializerOptions(options) { WriteIndented = true }));
return 0;
