// Stand-in for the register's document batches (lotti) and their assignments to users (not the real server):
// the batches are the generic DocumentiLotti rows (seed.json's "Enums" lists their Tipo by name); the assignments
// (DettaglioAssegnazioneDTO) are kept under their own resource, DocumentiLottiAssegnazioni: GET api/DocumentiLotti/Assegnazioni/{IDLotto} lists a batch's, and
// api/DocumentiLotti/Assegnazione reads (GET …/{ID}), inserts (POST), updates (PUT) and deletes (DELETE …/{ID}) one.
using System.Text.Json.Nodes;

namespace Server.Rest;

public static class DocumentiLotti
{
    private const string Assegnazioni = "DocumentiLottiAssegnazioni";

    public static void MapDocumentiLotti(this IEndpointRouteBuilder app, RestStore store)
    {
        app.MapGet("/api/DocumentiLotti/Assegnazioni/{idLotto}", (string idLotto) => store.Locked(() =>
            RestStandIn.Ok(RestStandIn.List(store, Assegnazioni, store.Rows(Assegnazioni).Where(r => RestStore.Text(RestStore.Get(r, "IDLotto")) == idLotto)))));
        app.MapGet("/api/DocumentiLotti/Assegnazione/{id}", (string id) => store.Locked(() =>
            RestStandIn.Get(store, Assegnazioni, [id], QueryCollection.Empty)));
        app.MapDelete("/api/DocumentiLotti/Assegnazione/{id}", (string id) => store.Locked(() =>
            RestStandIn.Delete(store, Assegnazioni, [id])));
        app.MapMethods("/api/DocumentiLotti/Assegnazione", [HttpMethods.Post, HttpMethods.Put], async (HttpContext context) =>
            await JsonNode.ParseAsync(context.Request.Body) is JsonObject row
                ? store.Locked(() => RestStandIn.Write(store, Assegnazioni, [], context.Request.Method, row))
                : Results.BadRequest());
    }
}
