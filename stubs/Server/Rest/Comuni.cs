// Stand-in for the register's list of municipalities by kind (GET api/Comuni?Tipo=…, not the real server): the
// app asks for the Italian ones (Italiani, Label), the foreign ones (Esteri, Estero) or all (All, Tutti) by the
// name of a TipoComune member. Italian municipalities are the rows placed in a province (a Provincia with a Sigla).
// GET api/Comuni/{text}/{tipo} is the search of ComuniComboBox as the user types: the municipalities of that kind
// whose name contains the text, as whole rows (the combo reads them as ComuniDTO, Provincia and Stato objects).
using System.Text.Json.Nodes;

namespace Server.Rest;

public static class Comuni
{
    private static readonly string[] Italiani = { "Italiani", "Italiano", "Label", "Comune" };
    private static readonly string[] Esteri = { "Esteri", "Estero", "TerritorioEstero" };

    public static void MapComuni(this IEndpointRouteBuilder app, RestStore store)
    {
        app.MapGet("/api/Comuni", (HttpContext context) => store.Locked(() =>
            RestStandIn.Ok(RestStandIn.List(store, "Comuni", OfTipo(store, context.Request.Query["Tipo"].ToString())))));
        // Only a word as kind: api/Comuni/Wizard/{id} and the like stay with the generic store.
        app.MapGet("/api/Comuni/{text}/{tipo:alpha}", (string text, string tipo) => store.Locked(() =>
            RestStandIn.Ok(new JsonArray(OfTipo(store, tipo)
                .Where(row => RestStore.Text(RestStore.Get(row, "Descrizione")).Contains(text, StringComparison.OrdinalIgnoreCase))
                .Select(row => (JsonNode)row.DeepClone()).ToArray()))));
    }

    private static IEnumerable<JsonObject> OfTipo(RestStore store, string tipo)
    {
        bool InProvincia(JsonObject row) =>
            RestStore.Get(row, "Provincia") is JsonObject provincia && RestStore.Text(RestStore.Get(provincia, "Sigla")) != "";
        return store.Rows("Comuni").Where(row =>
            Italiani.Contains(tipo, StringComparer.OrdinalIgnoreCase) ? InProvincia(row)
            : !Esteri.Contains(tipo, StringComparer.OrdinalIgnoreCase) || !InProvincia(row));
    }
}
