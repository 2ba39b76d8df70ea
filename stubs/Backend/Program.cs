// Stand-in for the server's web API, which is the host's and not in this repository: only the
// three calls that the External module makes. Start it on a loopback port with --urls, and with
// --DataPath naming the JSON file of reference items (references.json beside this file is a sample).
using System.Text.Json.Nodes;

var app = WebApplication.Create(args);
var dataPath = app.Configuration["DataPath"] ?? throw new InvalidOperationException("Set --DataPath to the reference data file.");

app.MapPost("/api/document/publish/{id}", (Guid id) => Console.WriteLine($"published {id}"));

app.MapPost("/api/security/setItemUniquePermission/{id}", (Guid id) => Console.WriteLine($"unique permission set on {id}"));

// The reference items whose destination is the item and whose content type is one of the body's.
app.MapPost("/api/reference/getByDestination/{id}", (Guid id, List<Guid> contentTypeIdList) =>
  JsonNode.Parse(File.ReadAllText(dataPath))!.AsArray()
    .Where(reference => reference!["fieldValueMap"]!["destination"]!["id"]!.GetValue<Guid>() == id &&
      contentTypeIdList.Contains(reference["contentTypeId"]!.GetValue<Guid>())));

app.Run();
