// Stand-in for the register's REST back end (not the real server): the in-memory store of the rows the app reads
// and writes under /api/<resource>/..., one table of JSON rows per resource, seeded from Rest/seed.json.
using System.Globalization;
using System.Reflection;
using System.Text.Json.Nodes;

namespace Server.Rest;

public sealed class RestStore
{
    /// <summary>The key property of a row: the first of these names it holds (case-insensitive).</summary>
    public static readonly string[] KeyNames = { "Codice", "ID", "Sigla", "Anno" };

    private readonly object _gate = new();
    private readonly Dictionary<string, List<JsonObject>> _tables = new(StringComparer.OrdinalIgnoreCase);
    private readonly Dictionary<string, JsonObject> _singletons = new(StringComparer.OrdinalIgnoreCase);
    private readonly Dictionary<string, List<KeyValuePair<string, string>>> _aliases = new(StringComparer.OrdinalIgnoreCase);
    private readonly Dictionary<string, Dictionary<string, Type>> _enums = new(StringComparer.OrdinalIgnoreCase);
    private readonly Dictionary<string, (bool list, string table, string by)> _views = new(StringComparer.OrdinalIgnoreCase);

    /// <summary>
    /// Seed file: { "Aliases": { resource: { name: otherName } }, "Enums": { resource: { name: enumOf004 } },
    /// "Lists" and "Rows": { "resource/name…": "table.column" }, "Tables": { resource: [rows] | {single object} } }.
    /// </summary>
    public static RestStore Load(string path)
    {
        var store = new RestStore();
        if (!File.Exists(path))
            return store;
        var seed = JsonNode.Parse(File.ReadAllText(path))!.AsObject();
        if (seed["Aliases"] is JsonObject aliases)
            foreach (var (resource, pairs) in aliases)
                store._aliases[resource] = pairs!.AsObject().Select(p => KeyValuePair.Create(p.Key, p.Value!.GetValue<string>())).ToList();
        if (seed["Enums"] is JsonObject enums)
            foreach (var (resource, pairs) in enums)
                store._enums[resource] = pairs!.AsObject().ToDictionary(p => p.Key, p => typeof(Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo)
                    .Assembly.GetTypes().First(t => t.IsEnum && t.Name == p.Value!.GetValue<string>()), StringComparer.OrdinalIgnoreCase);
        foreach (var (section, list) in new[] { ("Lists", true), ("Rows", false) })
            if (seed[section] is JsonObject views)
                foreach (var (route, source) in views)
                {
                    var parts = source!.GetValue<string>().Split('.');
                    store._views[route] = (list, parts[0], parts[1]);
                }
        if (seed["Tables"] is JsonObject tables)
            foreach (var (resource, rows) in tables)
            {
                if (rows is JsonObject single)
                    store._singletons[resource] = (JsonObject)single.DeepClone();
                else
                    store._tables[resource] = rows!.AsArray().Select(r => store.WithAliases(resource, (JsonObject)r!.DeepClone(), null)).ToList();
            }
        return store;
    }

    public T Locked<T>(Func<T> work)
    {
        lock (_gate)
            return work();
    }

    public JsonObject Singleton(string resource) => _singletons.GetValueOrDefault(resource);

    /// <summary>The table and column that seed.json's "Lists" (list) or "Rows" (one row) name for that path; null when none.</summary>
    public (bool list, string table, string by)? View(string path) => _views.TryGetValue(path, out var view) ? view : null;

    public bool HasRows(string resource) => _tables.TryGetValue(resource, out var rows) && rows.Count > 0;

    /// <summary>The member of the enum that seed.json names for this property (its Display name, else its name); null when none.</summary>
    public string EnumText(string resource, string name, JsonNode value)
    {
        if (!IsNumber(value) || _enums.GetValueOrDefault(resource)?.GetValueOrDefault(name) is not Type type
            || Enum.GetName(type, Enum.ToObject(type, (long)Number(value))) is not string member)
            return null;
        return type.GetField(member)!.GetCustomAttribute<System.ComponentModel.DataAnnotations.DisplayAttribute>()?.Name ?? member;
    }

    public List<JsonObject> Rows(string resource)
    {
        if (!_tables.TryGetValue(resource, out var rows))
            _tables[resource] = rows = new List<JsonObject>();
        return rows;
    }

    /// <summary>The row one of whose key properties has the text <paramref name="key"/>.</summary>
    public JsonObject Find(string resource, string key) =>
        Rows(resource).FirstOrDefault(r => KeyNames.Any(k => Get(r, k) is JsonValue v && Text(v) == key));

    /// <summary>The row holding the same value as <paramref name="body"/> under the body's key property.</summary>
    public JsonObject FindSame(string resource, JsonObject body)
    {
        var keyName = KeyName(body);
        if (keyName == null)
            return null;
        var key = Text(Get(body, keyName));
        return Rows(resource).FirstOrDefault(r => Get(r, keyName) is JsonNode v && Text(v) == key);
    }

    /// <summary>Copies the body's values onto the row, keeping the two names of each alias pair equal.</summary>
    public JsonObject WithAliases(string resource, JsonObject row, JsonObject body)
    {
        if (body != null)
            foreach (var (name, value) in body)
                if (!name.Equals("RowState", StringComparison.OrdinalIgnoreCase))
                    row[name] = value?.DeepClone();
        row.Remove("RowState");
        foreach (var (a, b) in _aliases.GetValueOrDefault(resource) ?? new())
        {
            var source = body ?? row;
            if (source.ContainsKey(a))
                row[b] = row[a]?.DeepClone();
            else if (source.ContainsKey(b))
                row[a] = row[b]?.DeepClone();
        }
        return row;
    }

    #region JSON helpers
    public static string KeyName(JsonObject row) =>
        KeyNames.Select(k => row.FirstOrDefault(p => p.Key.Equals(k, StringComparison.OrdinalIgnoreCase)).Key).FirstOrDefault(k => k != null);

    /// <summary>The property of that name, exact first and then case-insensitive.</summary>
    public static JsonNode Get(JsonObject row, string name)
    {
        if (row.TryGetPropertyValue(name, out var value))
            return value;
        return row.FirstOrDefault(p => p.Key.Equals(name, StringComparison.OrdinalIgnoreCase)).Value;
    }

    /// <summary>A row's description: Descrizione, else Denominazione, else "Cognome Nome"; null when it has none.</summary>
    public static string Describe(JsonObject row)
    {
        foreach (var name in new[] { "Descrizione", "Denominazione" })
            if (Get(row, name) is JsonValue v)
                return Text(v);
        var person = $"{Text(Get(row, "Cognome"))} {Text(Get(row, "Nome"))}".Trim();
        return person == "" ? null : person;
    }

    /// <summary>The property of that name, or the key of the object it holds.</summary>
    public static JsonNode Scalar(JsonObject row, string name) =>
        Get(row, name) is JsonObject inner ? Get(inner, KeyName(inner) ?? "") : Get(row, name);

    /// <summary>A scalar as text: strings as they are, numbers and booleans as written in JSON.</summary>
    public static string Text(JsonNode node) =>
        node is JsonValue v && v.TryGetValue<string>(out var s) ? s : node?.ToJsonString() ?? "";

    public static bool IsNumber(JsonNode node) =>
        node is JsonValue v && v.GetValueKind() == System.Text.Json.JsonValueKind.Number;

    /// <summary>Empty filter values: null, "", 0, false and the zero date.</summary>
    public static bool IsEmpty(JsonNode node)
    {
        var text = Text(node);
        return node == null || text == "" || text == "0" || text == "false" || text.StartsWith("0001-01-01");
    }

    /// <summary>A date as written in JSON; null when it is none.</summary>
    public static DateTime? Date(JsonNode node) =>
        DateTime.TryParse(Text(node), CultureInfo.InvariantCulture, DateTimeStyles.None, out var date) ? date : null;

    public static decimal Number(JsonNode node) =>
        decimal.TryParse(Text(node), NumberStyles.Number, CultureInfo.InvariantCulture, out var n) ? n : 0;
    #endregion
}
