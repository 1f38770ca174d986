// Stand-in for the register's list of municipalities by kind (GET api/Comuni?Tipo=…, not the real server): the
// app asks for the Italian ones (Italiani, Label), the foreign ones (Esteri, Estero) or all (All, Tutti) by the
// name of a TipoComune member. Italian municipalities are the rows placed in a province (a Provincia with a Sigla).
using System.Text.Json.Nodes;

namespace Server.Rest;

public static class Comuni
{
    private static readonly string[] Italiani = { "Italiani", "Italiano", "Label", "Comune" };
    private static readonly string[] Esteri = { "Esteri", "Estero", "TerritorioEstero" };

    public static void MapComuni(this IEndpointRouteBuilder app, RestStore store) =>
        app.MapGet("/api/Comuni", (HttpContext context) => store.Locked(() =>
        {
            var tipo = context.Request.Query["Tipo"].ToString();
            bool InProvincia(JsonObject row) =>
                RestStore.Get(row, "Provincia") is JsonObject provincia && RestStore.Text(RestStore.Get(provincia, "Sigla")) != "";
            var rows = store.Rows("Comuni").Where(row =>
                Italiani.Contains(tipo, StringComparer.OrdinalIgnoreCase) ? InProvincia(row)
                : !Esteri.Contains(tipo, StringComparer.OrdinalIgnoreCase) || !InProvincia(row));
            return RestStandIn.Ok(RestStandIn.List(store, "Comuni", rows));
        }));
}
