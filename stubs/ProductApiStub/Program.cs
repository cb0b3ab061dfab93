// A stand-in for the ProductApi web API, which can't be had here: not the real server. It keeps every
// resource in memory while it runs and answers as ../shared/API.md says ("The stand-in server").
// Start it with: dotnet run --project stubs/ProductApiStub --urls http://127.0.0.1:5080
using System.Globalization;
using System.Security.Cryptography;
using System.Text;
using System.Text.Json;
using System.Text.Json.Nodes;
using Microsoft.AspNetCore.Http.Features;

namespace ProductApiStub;

public static class Program
{
    public static Task Main(string[] args) => Create(args).RunAsync();

    /// <summary>The app, not started; tests start it on 127.0.0.1 with a free port.</summary>
    public static WebApplication Create(string[] args)
    {
        var app = WebApplication.Create(args);
        var store = new Store();
        app.Run(store.HandleAsync);
        return app;
    }
}

record Answer(int Status, JsonNode Json = null, bool List = false, string Text = null);

class Store
{
    const StringComparison IgnoreCase = StringComparison.OrdinalIgnoreCase;
    static readonly CultureInfo Inv = CultureInfo.InvariantCulture;

    readonly Dictionary<string, SortedDictionary<long, JsonObject>> resources = new();
    readonly Dictionary<string, long> lastIds = new();
    readonly List<JsonObject> history = new();

    static readonly Dictionary<string, string> EntityTypes = new()
    {
        ["product-features"] = "ProductFeature", ["tours"] = "Tour", ["upgrades"] = "Upgrade", ["packages"] = "Package",
    };

    public async Task HandleAsync(HttpContext context)
    {
        var request = context.Request;
        var raw = context.Features.Get<IHttpRequestFeature>().RawTarget.Split('?')[0];
        var segments = raw.Trim('/').Split('/').Select(Uri.UnescapeDataString).ToArray();
        var text = await new StreamReader(request.Body).ReadToEndAsync();
        var body = text.Length > 0 ? JsonNode.Parse(text) : null;
        var method = HttpMethods.IsHead(request.Method) ? "GET" : request.Method;
        Answer answer;
        lock (this)
        {
            answer = segments.Length < 2 || segments[0] != "api" ? new Answer(404) : Handle(method, segments[1..], request.Query, body);
        }

        var response = context.Response;
        response.StatusCode = answer.Status;
        var content = answer.Json?.ToJsonString() ?? answer.Text;
        if (content == null)
        {
            return;
        }
        if (answer.List)
        {
            var etag = "\"" + Convert.ToHexString(SHA256.HashData(Encoding.UTF8.GetBytes(content)))[..32] + "\"";
            response.Headers.ETag = etag;
            if (request.Headers.IfNoneMatch.SelectMany(v => v.Split(',')).Any(v => v.Trim() == etag))
            {
                response.StatusCode = 304;
                return;
            }
        }
        response.ContentType = answer.Json != null ? "application/json" : "text/plain";
        if (!HttpMethods.IsHead(request.Method))
        {
            await response.WriteAsync(content);
        }
    }

    Answer Handle(string method, string[] route, IQueryCollection query, JsonNode body)
    {
        var r = route[0];
        if (r == "dev" && route.Length == 2 && route[1] == "test500" && method == "GET")
        {
            return new Answer(500, Text: "Test500: an internal server error, as asked.");
        }
        if (r is "cruise-offers" or "package-offers" && method == "GET")
        {
            return Offers(r, route[1..], query);
        }
        if (r == "url-slug-history")
        {
            return History(route[1..], method, query);
        }
        if (r == "product-itineraries" && route.Length > 2 && route[2] == "items")
        {
            return ItineraryItems(route[1], route[3..], method, query, body);
        }
        return Resource(r, route[1..], method, query, body);
    }

    /// <summary>Rule 5: an offer made from each cruise price, or from each product price of type Package.</summary>
    Answer Offers(string key, string[] rest, IQueryCollection query)
    {
        var cruise = key == "cruise-offers";
        var offers = Items(cruise ? "cruise-prices" : "product-prices").Values
            .Where(p => cruise || Text(Field(p, "type")) == "Package")
            .Select(p => new JsonObject
            {
                ["offerId"] = Field(p, "id").ToJsonString(),
                [cruise ? "cruiseId" : "packageId"] = Field(p, cruise ? "cruiseId" : "productId")?.DeepClone(),
                ["dateFrom"] = Field(p, "dateFrom")?.DeepClone(),
                ["dateTo"] = Field(p, "dateTo")?.DeepClone(),
                ["sellPrice"] = Field(p, "sellPrice")?.DeepClone(),
            }).ToList();
        if (rest.Length == 0)
        {
            return List(key, offers, query);
        }
        JsonObject offer = null;
        if (rest.Length == 1)
        {
            offer = offers.FirstOrDefault(o => Text(o["offerId"]) == rest[0]);
        }
        else if (!cruise && rest.Length == 3 && rest[0] == "url-slug")
        {
            var active = Items("packages").Values.Where(p => Field(p, "isActive")?.ToJsonString() == "true" || query["includeInactive"] == "true");
            var package = BySlug(active, rest[1], rest[2]);
            offer = offers.FirstOrDefault(o => package != null && Text(o["packageId"]) == Text(Field(package, "id")));
        }
        return offer == null ? new Answer(404) : new Answer(200, Data(offer));
    }

    /// <summary>Rule 6: the items of an itinerary, stored under their own key.</summary>
    Answer ItineraryItems(string itinerary, string[] rest, string method, IQueryCollection query, JsonNode body)
    {
        if (!long.TryParse(itinerary, out var itineraryId) || !Items("product-itineraries").ContainsKey(itineraryId))
        {
            return new Answer(404, Text: $"product-itineraries/{itinerary} not found.");
        }
        var key = $"product-itineraries/{itineraryId}/items";
        if (rest.Length == 0 && method is "PUT" or "DELETE")
        {
            Items(key).Clear();
            foreach (var item in method == "PUT" ? body.AsArray() : new JsonArray())
            {
                item["itineraryId"] = itineraryId;
                Resource(key, rest, "POST", query, item);
            }
            return List(key, Items(key).Values, query);
        }
        if (method == "POST")
        {
            body["itineraryId"] = itineraryId;
        }
        return Resource(key, rest, method, query, body);
    }

    /// <summary>Rule 7: the old URL slugs of an entity type.</summary>
    Answer History(string[] rest, string method, IQueryCollection query)
    {
        var records = history.Where(h => rest.Length > 0 && string.Equals(Text(h["entityType"]), rest[0], IgnoreCase)).ToList();
        return (rest.Length, method) switch
        {
            (1, "GET") => List("url-slug-history", records, query),
            (2, "DELETE") => new Answer(history.RemoveAll(h => records.Contains(h) && Text(h["id"]) == rest[1]) > 0 ? 200 : 404),
            _ => new Answer(404),
        };
    }

    /// <summary>Rules 1 to 4 of API.md on the resource stored under key.</summary>
    Answer Resource(string key, string[] rest, string method, IQueryCollection query, JsonNode body)
    {
        var items = Items(key);
        switch (rest.Length, method)
        {
            case (0, "POST"):
                var item = body.DeepClone().AsObject();
                var id = Number(Field(item, "id")) is decimal given && given > 0 ? (long)given : lastIds.GetValueOrDefault(key) + 1;
                if (items.ContainsKey(id))
                {
                    return new Answer(409, Text: $"{key}/{id} exists already.");
                }
                Set(item, "id", id);
                items[id] = item;
                lastIds[key] = Math.Max(lastIds.GetValueOrDefault(key), id);
                return new Answer(201, IdAnswer(key, id));
            case (0, "GET"):
                return List(key, items.Values, query);
            case (3, "GET") when rest[0] == "url-slug":
                var found = BySlug(items.Values, rest[1], rest[2]);
                return found == null ? new Answer(404) : new Answer(200, Data(found));
            case (1, _):
                if (!long.TryParse(rest[0], out id) || !items.TryGetValue(id, out item) || !Filter(new[] { item }, query).Any())
                {
                    return new Answer(404, Text: $"{key}/{rest[0]} not found.");
                }
                if (method == "DELETE")
                {
                    items.Remove(id);
                }
                return method switch
                {
                    "GET" => new Answer(200, Data(item)),
                    "PUT" => Change(key, item, () => Merge(item, body.AsObject())),
                    "PATCH" => Change(key, item, () => Patch(item, body.AsArray())),
                    "DELETE" => new Answer(200, IdAnswer(key, id)),
                    _ => new Answer(405),
                };
            default:
                return new Answer(rest.Length == 0 ? 405 : 404);
        }
    }

    SortedDictionary<long, JsonObject> Items(string key)
    {
        if (!resources.TryGetValue(key, out var items))
        {
            resources[key] = items = new SortedDictionary<long, JsonObject>();
        }
        return items;
    }

    static JsonObject BySlug(IEnumerable<JsonObject> items, string brandId, string urlSlug) =>
        items.FirstOrDefault(i => Field(i, "brandId")?.ToJsonString() == brandId && string.Equals(Text(Field(i, "urlSlug")), urlSlug, IgnoreCase));

    /// <summary>PUT and PATCH: change the item, keeping its old URL slug (rule 7), or answer 400 when change says no.</summary>
    Answer Change(string key, JsonObject item, Func<bool> change)
    {
        var id = (long)Number(Field(item, "id"));
        var slug = Text(Field(item, "urlSlug"));
        if (!change())
        {
            return new Answer(400, Text: "Only add, replace and remove are known.");
        }
        if (EntityTypes.TryGetValue(key, out var entityType) && slug != null && slug != Text(Field(item, "urlSlug")))
        {
            history.Add(new JsonObject { ["id"] = id, ["entityType"] = entityType, ["brandId"] = Field(item, "brandId")?.DeepClone(), ["urlSlug"] = slug });
        }
        return new Answer(200, IdAnswer(key, id));
    }

    static bool Merge(JsonObject item, JsonObject body)
    {
        foreach (var (name, value) in body.Where(p => !string.Equals(p.Key, "id", IgnoreCase)))
        {
            Set(item, name, value?.DeepClone());
        }
        return true;
    }

    static bool Patch(JsonObject item, JsonArray operations)
    {
        var ops = operations.Select(o => (Op: (Text(o["op"]) ?? Text(o["operationType"]))?.ToLowerInvariant(), Name: Text(o["path"])?.TrimStart('/'), Value: o["value"])).ToList();
        if (ops.Any(o => o.Op is not ("add" or "replace" or "remove") || string.IsNullOrEmpty(o.Name)))
        {
            return false;
        }
        foreach (var (op, name, value) in ops)
        {
            if (op == "remove")
            {
                item.Remove(Key(item, name) ?? name);
            }
            else
            {
                Set(item, name, value?.DeepClone());
            }
        }
        return true;
    }

    /// <summary>Rule 3: filter by the query values that name a field, sort, cut the page.</summary>
    Answer List(string key, IEnumerable<JsonObject> all, IQueryCollection query)
    {
        var sorted = Filter(all, query).OrderBy(_ => 0);
        foreach (var sort in query["sort"].Concat(query["sortOrder"]))
        {
            var descending = sort.EndsWith("Desc", IgnoreCase);
            var name = descending ? sort[..^4] : sort.EndsWith("Asc", IgnoreCase) ? sort[..^3] : sort;
            sorted = descending ? sorted.ThenByDescending(i => Field(i, name), Order) : sorted.ThenBy(i => Field(i, name), Order);
        }
        var found = sorted.ThenBy(i => Field(i, "id"), Order).ToList();
        var pageNumber = int.TryParse(query["pageNumber"], out var n) ? n : 1;
        var pageSize = int.TryParse(query["pageSize"], out var s) ? s : 20;
        var page = new JsonArray(found.Skip((pageNumber - 1) * pageSize).Take(pageSize).Select(i => i.DeepClone()).ToArray());
        JsonNode json = key switch
        {
            "product-features" => Data(new JsonObject { ["items"] = page, ["totalCount"] = found.Count }),
            "cruise-offers" or "package-offers" => Data(new JsonObject { ["offers"] = page, ["totalCount"] = found.Count }),
            _ when key == "cruise-prices" || key.EndsWith("/items") => Data(page),
            _ => new JsonObject { ["data"] = page, ["pageNumber"] = pageNumber, ["pageSize"] = pageSize, ["totalCount"] = found.Count },
        };
        return new Answer(200, json, List: true);
    }

    static IEnumerable<JsonObject> Filter(IEnumerable<JsonObject> all, IQueryCollection query)
    {
        var items = all.ToList();
        var filters = query.Where(q => items.Any(i => Key(i, q.Key) != null)).ToList();
        return items.Where(i => filters.All(f => f.Value.Any(v => Matches(Field(i, f.Key), v))));
    }

    static bool Matches(JsonNode field, string value) => field?.GetValueKind() switch
    {
        JsonValueKind.String when DateTime.TryParse(Text(field), Inv, DateTimeStyles.RoundtripKind, out var a) && DateTime.TryParse(value, Inv, DateTimeStyles.RoundtripKind, out var b) => a == b,
        JsonValueKind.String => Text(field).Contains(value, IgnoreCase),
        JsonValueKind.Number => decimal.TryParse(value, NumberStyles.Number, Inv, out var d) && Number(field) == d,
        null => false,
        _ => string.Equals(field.ToJsonString(), value, IgnoreCase),
    };

    static readonly Comparer<JsonNode> Order = Comparer<JsonNode>.Create((a, b) =>
        Number(a) is decimal x && Number(b) is decimal y ? x.CompareTo(y) : string.Compare(Text(a), Text(b), IgnoreCase));

    static JsonObject IdAnswer(string key, long id) =>
        Data(key == "cruise-variants" ? new JsonObject { ["ids"] = new JsonArray(id) } : new JsonObject { ["id"] = id });

    static JsonObject Data(JsonNode data) => new() { ["data"] = data.DeepClone() };

    static string Key(JsonObject item, string name) => item.Select(p => p.Key).FirstOrDefault(k => string.Equals(k, name, IgnoreCase));

    static JsonNode Field(JsonObject item, string name) => Key(item, name) is string key ? item[key] : null;

    static void Set(JsonObject item, string name, JsonNode value) => item[Key(item, name) ?? name] = value;

    static string Text(JsonNode node) => node?.GetValueKind() == JsonValueKind.String ? node.GetValue<string>() : node?.ToJsonString();

    static decimal? Number(JsonNode node) => node?.GetValueKind() == JsonValueKind.Number ? decimal.Parse(node.ToJsonString(), Inv) : null;
}
