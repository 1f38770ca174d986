// Stand-in for the register's REST back end (not the real server): answers /api/<resource>/... generically from
// RestStore, in the envelope the app's RestAPI reads (004 ResponseBase<T>: Status, Data, ErrorCode, ErrorMessage).
// The rules are listed in README ("The REST API stand-in"); api/authentication/** is left to the sign-in endpoints.
using System.Text.Json.Nodes;

namespace Server.Rest;

public static class RestStandIn
{
    // Common.Models' Status and System.Data.DataRowState, as the app serializes them (numbers).
    private const int StatusSuccess = 0, StatusError = 2;
    private const int RowAdded = 4, RowDeleted = 8, RowModified = 16;

    public static IEndpointRouteBuilder MapRestStandIn(this IEndpointRouteBuilder app)
    {
        var env = app.ServiceProvider.GetRequiredService<IWebHostEnvironment>();
        var store = RestStore.Load(Path.Combine(env.ContentRootPath, "Rest", "seed.json"));
        app.MapReportStandIn(store, Path.Combine(env.ContentRootPath, "Rest", "Report"));
        app.MapCittadiniAnagrafe(store);
        app.MapComuni(store);
        app.MapDocumentiLotti(store);
        app.MapLevaMilitare(store);
        app.MapPermessiUtenti(store);
        app.MapNucleiConvivenza(store);
        app.MapNucleiCittadino(store);
        app.MapCarteIdentita(store);
        app.MapCivici(store);

        app.Map("/api/{**path}", async (HttpContext context, string path) =>
        {
            var segments = (path ?? "").Split('/', StringSplitOptions.RemoveEmptyEntries);
            if (segments.Length == 0 || segments[0].Equals("authentication", StringComparison.OrdinalIgnoreCase))
                return Results.NotFound();
            var resource = segments[0];
            var rest = segments[1..];
            var method = context.Request.Method;

            if (HttpMethods.IsGet(method))
                return store.Locked(() => Get(store, resource, rest, context.Request.Query));
            if (HttpMethods.IsDelete(method))
                return store.Locked(() => Delete(store, resource, rest));

            JsonNode body;
            try
            {
                body = await JsonNode.ParseAsync(context.Request.Body);
            }
            catch (System.Text.Json.JsonException)
            {
                body = null;
            }
            if (body is not JsonObject row)
                return Fail(400, "Il corpo della richiesta non è un oggetto JSON");
            return store.Locked(() => Write(store, resource, rest, method, row));
        });
        return app;
    }

    #region GET
    internal static IResult Get(RestStore store, string resource, string[] rest, IQueryCollection query)
    {
        if (store.Singleton(resource) is JsonObject single && rest.Length == 0)
            return Ok(single.DeepClone());
        IResult Listed() => Ok(List(store, resource, store.Rows(resource).Where(r => MatchesQuery(r, query))));

        // api/X/<name…>/{id} that seed.json declares: the rows of a table that hold the id in a column, as a list ("Lists")
        // or as its last row, null when there is none ("Rows").
        if (rest.Length > 0 && rest[^1].All(char.IsAsciiDigit) && store.View(string.Join('/', [resource, .. rest[..^1]])) is var (list, table, by))
        {
            var rows = store.Rows(table).Where(r => RestStore.Text(RestStore.Scalar(r, by)) == rest[^1] && MatchesQuery(r, query));
            return Ok(list ? List(store, table, rows) : rows.LastOrDefault()?.DeepClone());
        }

        if (rest.Length == 0)
            return Listed();

        if (rest.Length == 1)
        {
            // api/X/{key} is the row; a single segment that is no key and no number names a view of the list
            // (api/X/Simple ...).
            var row = store.Find(resource, rest[0]);
            if (row != null)
                return Ok(row.DeepClone());
            // 0 is no row (a form's successor or court not set): null data.
            if (rest[0].All(char.IsAsciiDigit))
                return rest[0] == "0" ? Ok(null) : Fail(404, $"{resource} {rest[0]} non trovato");
            // api/X/<name> where <name> is a table holding rows of its own (api/Procedimenti/Fasi ...): that table's list.
            if (store.HasRows(rest[0]))
                return Get(store, rest[0], [], query);
            return Listed();
        }

        var last = rest[^1];
        if (rest[^2] is "Description" or "Descrizione")
        {
            var row = store.Find(resource, last);
            var text = row == null ? null : RestStore.Describe(row);
            return text != null ? Ok(text) : Fail(404, $"{resource} {last} non trovato");
        }
        if (rest[0].StartsWith("ID", StringComparison.Ordinal))
        {
            // api/X/ID<…>By<…>/{value}: the key of the X row that holds that value in another property.
            var row = store.Rows(resource).FirstOrDefault(r => r.Any(p =>
                p.Key != RestStore.KeyName(r) && p.Value is JsonValue v && RestStore.Text(v) == last));
            return Ok(row == null ? 0 : RestStore.Number(RestStore.Get(row, RestStore.KeyName(row))));
        }
        // api/X/<name>/{key} (Wizard, Read ...): the row of X whose key the last segment names.
        if (store.Find(resource, last) is JsonObject named)
            return Ok(named.DeepClone());
        // api/X/<name>/{word} (Ricerca/DichiarazioneSostitutiva ...): a view of the list, as api/X/{word}.
        if (!last.All(char.IsAsciiDigit))
            return Listed();
        return Fail(501, $"GET api/{resource}/{string.Join('/', rest)} non è gestito dallo stand-in");
    }

    /// <summary>Query values that name a row property keep the rows holding that value (case-insensitive).</summary>
    private static bool MatchesQuery(JsonObject row, IQueryCollection query) =>
        query.All(q =>
        {
            var value = RestStore.Scalar(row, q.Key);
            // Properties the row lacks and enum names given for numbers do not filter; an object is matched by its key.
            if (value is not JsonValue || (RestStore.IsNumber(value) && !decimal.TryParse(q.Value, System.Globalization.CultureInfo.InvariantCulture, out _)))
                return true;
            return string.Equals(RestStore.Text(value), q.Value.ToString(), StringComparison.OrdinalIgnoreCase);
        });

    /// <summary>
    /// Rows as the app's RowDTOs hold them: an object-valued property shows its description ("" when it has none yet),
    /// a number that seed.json's "Enums" names shows its enum member.
    /// </summary>
    internal static JsonArray List(RestStore store, string resource, IEnumerable<JsonObject> rows) =>
        new(rows.Select(r =>
        {
            var copy = (JsonObject)r.DeepClone();
            foreach (var (name, value) in copy.ToList())
                if (value is JsonObject inner)
                    copy[name] = RestStore.Describe(inner) ?? (inner.ContainsKey("Descrizione") ? ""
                        : RestStore.Get(inner, RestStore.KeyName(inner) ?? "")?.DeepClone());
                else if (store.EnumText(resource, name, value) is string member)
                    copy[name] = member;
            return (JsonNode)copy;
        }).ToArray());
    #endregion

    #region POST, PUT, PATCH
    internal static IResult Write(RestStore store, string resource, string[] rest, string method, JsonObject body)
    {
        if (store.Singleton(resource) is JsonObject single)
        {
            store.WithAliases(resource, single, body);
            return Done(single, null);
        }

        var rowState = (int)RestStore.Number(RestStore.Get(body, "RowState"));
        if (rowState == RowDeleted)
            return Remove(store, resource, store.FindSame(resource, body));
        if (rowState == RowAdded || (rowState != RowModified && HttpMethods.IsPost(method)
                && (rest.Length == 0 || rest[0].StartsWith("Insert", StringComparison.Ordinal))))
            return Insert(store, resource, body);
        if (rowState == RowModified || !HttpMethods.IsPost(method))
            return Update(store, resource, body);

        // A POST to api/X/<name> (not Insert…) with an unchanged row is a search: the rows whose properties match its non-empty
        // scalar fields (strings: contained, case-insensitive); fields the rows lack, or hold as text where the body has
        // true (a flag and a column of one name), are not used.
        var filters = body.Where(p => p.Value is JsonValue && !RestStore.IsEmpty(p.Value) && p.Key != "RowState").ToList();
        return Ok(List(store, resource, store.Rows(resource).Where(r => filters.All(f =>
        {
            var value = RestStore.Scalar(r, f.Key);
            if (value is not JsonValue || (f.Value.GetValueKind() == System.Text.Json.JsonValueKind.True
                    && value.GetValueKind() == System.Text.Json.JsonValueKind.String))
                return true;
            var (stored, wanted) = (RestStore.Text(value), RestStore.Text(f.Value));
            return value.GetValueKind() == System.Text.Json.JsonValueKind.String
                ? stored.Contains(wanted, StringComparison.OrdinalIgnoreCase)
                : string.Equals(stored, wanted, StringComparison.OrdinalIgnoreCase);
        }))));
    }

    internal static IResult Insert(RestStore store, string resource, JsonObject body)
    {
        var rows = store.Rows(resource);
        var keyName = RestStore.KeyName(body);
        if (keyName != null)
        {
            var key = RestStore.Get(body, keyName);
            if (key == null || RestStore.Text(key) is "0" or "")
            {
                // An empty numeric key gets the next number; an empty text key (a code the user types) is missing.
                if (key?.GetValueKind() == System.Text.Json.JsonValueKind.String
                    || rows.Any(r => RestStore.Get(r, keyName) is JsonNode v && !RestStore.IsNumber(v)))
                    return Fail(400, $"{keyName} mancante");
                body[keyName] = rows.Select(r => RestStore.Number(RestStore.Get(r, keyName))).DefaultIfEmpty(0).Max() + 1;
            }
            else if (store.FindSame(resource, body) != null)
                return Fail(409, $"{resource} {RestStore.Text(key)} esiste già");
        }
        var row = store.WithAliases(resource, new JsonObject(), body);
        rows.Add(row);
        return Done(row, keyName);
    }

    private static IResult Update(RestStore store, string resource, JsonObject body)
    {
        var row = store.FindSame(resource, body);
        if (row == null)
            return Fail(404, $"{resource} {RestStore.Text(RestStore.Get(body, RestStore.KeyName(body) ?? ""))} non trovato");
        store.WithAliases(resource, row, body);
        return Done(row, RestStore.KeyName(row));
    }
    #endregion

    #region DELETE
    /// <summary>DELETE api/X/{key}[/…] or api/X/Delete…/{key}: the first segment after the resource (and its Delete…) is the key.</summary>
    internal static IResult Delete(RestStore store, string resource, string[] rest)
    {
        if (rest.Length > 1 && rest[0].StartsWith("Delete", StringComparison.Ordinal))
            rest = rest[1..];
        return rest.Length == 0 ? Fail(400, "Chiave mancante") : Remove(store, resource, store.Find(resource, rest[0]));
    }

    private static IResult Remove(RestStore store, string resource, JsonObject row)
    {
        if (row == null || !store.Rows(resource).Remove(row))
            return Fail(404, $"{resource}: riga non trovata");
        return Done(row, RestStore.KeyName(row));
    }
    #endregion

    #region Envelope
    /// <summary>
    /// Reply to a write: the row as stored, with the ResponseInfoDTO members Eseguito and ReturnCode (the row's key),
    /// so it reads both as the DTO sent and as a ResponseInfoDTO.
    /// </summary>
    internal static IResult Done(JsonObject row, string keyName)
    {
        var data = (JsonObject)row.DeepClone();
        data["Eseguito"] = true;
        if (keyName != null)
            data["ReturnCode"] = RestStore.Get(row, keyName)?.DeepClone();
        return Ok(data);
    }

    /// <summary>A ResponseInfoDTO that tells whether a job was done, with its message.</summary>
    internal static IResult Esito(bool eseguito, string messaggio) =>
        Ok(new JsonObject { ["Eseguito"] = eseguito, ["CodaMessaggi"] = messaggio });

    internal static IResult Ok(JsonNode data) => Envelope(StatusSuccess, data, 0, "");

    internal static IResult Fail(int errorCode, string message) => Envelope(StatusError, null, errorCode, message);

    private static IResult Envelope(int status, JsonNode data, int errorCode, string message) =>
        Results.Text(new JsonObject
        {
            ["Status"] = status,
            ["Data"] = data,
            ["ErrorCode"] = errorCode,
            ["ErrorMessage"] = message,
        }.ToJsonString(), "application/json");
    #endregion
}
