// Stand-in for the remote CmsAdmin service: serves the route convention of the client stand-in
// (stubs/Abp) for any service name, keeping JSON objects in memory per service.
using System.Collections.Concurrent;
using System.Text.Json.Nodes;

var app = WebApplication.Create(args);
var store = new ConcurrentDictionary<string, ConcurrentDictionary<Guid, JsonObject>>();
ConcurrentDictionary<Guid, JsonObject> Of(string service) => store.GetOrAdd(service, _ => new());

app.MapPost("api/app/{service}", (string service, JsonObject body) =>
{
    var id = Guid.NewGuid();
    body["id"] = id;
    return Of(service)[id] = body;
});
app.MapGet("api/app/{service}/{id:guid}", (string service, Guid id) =>
    Of(service).TryGetValue(id, out var item) ? Results.Ok(item) : Results.NotFound());
app.MapPut("api/app/{service}/{id:guid}", (string service, Guid id, JsonObject body) =>
{
    if (!Of(service).TryGetValue(id, out var item)) return Results.NotFound();
    foreach (var (name, value) in body) item[name] = value?.DeepClone();
    return Results.Ok(item);
});
app.MapDelete("api/app/{service}/{id:guid}", (string service, Guid id) => Of(service).TryRemove(id, out _));
app.MapGet("api/app/{service}", (string service, string filter, int skipCount, int maxResultCount) =>
{
    var found = Of(service).Values
        .Where(item => filter == null || ((string)item["name"])?.Contains(filter, StringComparison.OrdinalIgnoreCase) == true)
        .ToList();
    return new { totalCount = found.Count, items = found.Skip(skipCount).Take(maxResultCount) };
});
app.MapGet("api/app/{service}/{property}-exists", (string service, string property, HttpRequest request) =>
    Of(service).Values.Any(item => request.Query.All(query => string.Equals(
        item[query.Key == "name" ? property : query.Key]?.ToString(), query.Value, StringComparison.OrdinalIgnoreCase))));
app.Run();
