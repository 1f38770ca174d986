// Stand-in for the register's citizen endpoints that the generic store cannot answer (not the real server):
// POST api/CittadiniAnagrafe, the new citizen of NewCittadino (an InsertCittadinoRequestDTO whose
// DatiNuovoCittadino.Cittadino is a CittadinoInsertDTO), and POST api/CittadiniAnagrafe/RicercaCittadino, the citizen
// search of RicercaCittadini (a RicercheEsteseCittadinoDTO whose CittadinoCorrente holds the surname, name and tax code),
// and GET api/CittadiniAnagrafe/StatoCivileRiepilogo/{Codice}, the civil-status summary of the detail.
// Citizens are stored as the detail reads them (004 CittadinoAnagrafeDTO: Sesso a number, Cittadinanza and
// NascitaComune objects) and listed as the grid reads them (CittadinoAnagrafeRowDTO: texts).
using System.Text.Json.Nodes;

namespace Server.Rest;

public static class CittadiniAnagrafe
{
    private const string Resource = "CittadiniAnagrafe";

    public static IEndpointRouteBuilder MapCittadiniAnagrafe(this IEndpointRouteBuilder app, RestStore store)
    {
        app.MapPost("/api/CittadiniAnagrafe", async (HttpContext context) =>
        {
            var body = await JsonNode.ParseAsync(context.Request.Body);
            return store.Locked(() => Insert(store, body?["DatiNuovoCittadino"]?["Cittadino"] as JsonObject));
        });
        app.MapPost("/api/CittadiniAnagrafe/RicercaCittadino", async (HttpContext context) =>
        {
            var body = await JsonNode.ParseAsync(context.Request.Body);
            return store.Locked(() => Search(store, body?["CittadinoCorrente"] as JsonObject));
        });
        app.MapGet("/api/CittadiniAnagrafe/StatoCivileRiepilogo/{codice}", (string codice) => store.Locked(() => Riepilogo(store, codice)));
        return app;
    }

    /// <summary>
    /// The civil-status summary of ReadCittadinoAnagrafe, a ResponseInfoDTO: one line in CodaMessaggi for each
    /// CittadiniStatoCivile record of the citizen, its civil status (StatiCivili) by description.
    /// </summary>
    private static IResult Riepilogo(RestStore store, string codice)
    {
        if (store.Find(Resource, codice) == null)
            return RestStandIn.Ok(new JsonObject { ["Eseguito"] = false, ["CodaMessaggi"] = $"Cittadino {codice} non trovato" });
        var righe = store.Rows("CittadiniStatoCivile")
            .Where(r => RestStore.Text(RestStore.Get(r, "IDCittadino")) == codice)
            .Select(r => $"Scheda {RestStore.Text(RestStore.Get(r, "Codice"))}: " + (store.Find("StatiCivili", RestStore.Text(RestStore.Get(r, "IDStatoCivileAnagrafico"))) is JsonObject stato
                ? RestStore.Describe(stato) : RestStore.Text(RestStore.Get(r, "IDStatoCivileAnagrafico"))));
        return RestStandIn.Ok(new JsonObject { ["Eseguito"] = true, ["CodaMessaggi"] = string.Join("\n", righe) });
    }

    /// <summary>The new citizen gets the next Codice, which the reply's ReturnCode carries back.</summary>
    private static IResult Insert(RestStore store, JsonObject cittadino)
    {
        if (cittadino == null)
            return RestStandIn.Fail(400, "DatiNuovoCittadino.Cittadino mancante");
        var rows = store.Rows(Resource);
        var stato = store.Find("Stati", RestStore.Text(cittadino["Cittadinanza"]));
        var row = new JsonObject
        {
            ["Codice"] = rows.Select(r => RestStore.Number(RestStore.Get(r, "Codice"))).DefaultIfEmpty(0).Max() + 1,
            ["Tipo"] = "Mai Residente",
            ["CodiceFiscale"] = cittadino["CodiceFiscale"]?.DeepClone(),
            ["Cognome"] = cittadino["Cognome"]?.DeepClone(),
            ["Nome"] = cittadino["Nome"]?.DeepClone(),
            ["Sesso"] = cittadino["Sesso"]?.DeepClone(),
            ["NascitaData"] = cittadino["DataNascita"]?.DeepClone(),
            ["NascitaDataTipo"] = cittadino["DataNascitaTipo"]?.DeepClone(),
            ["NascitaComune"] = store.Find("Comuni", RestStore.Text(cittadino["ComuneNascita"]))?.DeepClone(),
            ["PadreCognome"] = cittadino["PadreCognome"]?.DeepClone(),
            ["PadreNome"] = cittadino["PadreNome"]?.DeepClone(),
            ["MadreCognome"] = cittadino["MadreCognome"]?.DeepClone(),
            ["MadreNome"] = cittadino["MadreNome"]?.DeepClone(),
            ["Cittadinanza"] = stato == null ? null
                : new JsonObject { ["Codice"] = RestStore.Get(stato, "Codice")?.DeepClone(), ["Descrizione"] = RestStore.Get(stato, "Cittadinanza_Generica")?.DeepClone() },
        };
        // What was not given is left out, so the grid's row reads its own defaults (NascitaData is no nullable date there).
        foreach (var (name, _) in row.Where(p => p.Value == null).ToList())
            row.Remove(name);
        rows.Add(row);
        return RestStandIn.Done(row, "Codice");
    }

    /// <summary>The citizens whose surname, name and tax code contain the ones given (case-insensitive; empty ones do not filter).</summary>
    private static IResult Search(RestStore store, JsonObject cittadino)
    {
        var filters = new[] { "Cognome", "Nome", "CodiceFiscale" }
            .Select(name => (name, wanted: RestStore.Text(cittadino?[name])))
            .Where(f => f.wanted != "")
            .ToList();
        var found = store.Rows(Resource).Where(r => filters.All(f =>
            RestStore.Text(RestStore.Get(r, f.name)).Contains(f.wanted, StringComparison.OrdinalIgnoreCase)));
        var list = RestStandIn.List(store, "CittadiniAnagrafe", found);
        foreach (var row in list.OfType<JsonObject>())
        {
            // The grid's row reads the sex as a letter (004 TipoSesso: 0 Maschile, 1 Femminile) and the birth town by name.
            row["Sesso"] = RestStore.Text(row["Sesso"]) switch { "0" => "M", "1" => "F", _ => "" };
            row["ComuneNascita"] = row["NascitaComune"]?.DeepClone();
        }
        return RestStandIn.Ok(list);
    }
}
