// Stand-in for the register's citizen endpoints that the generic store cannot answer (not the real server):
// POST api/CittadiniAnagrafe, the new citizen of NewCittadino (an InsertCittadinoRequestDTO whose
// DatiNuovoCittadino.Cittadino is a CittadinoInsertDTO), and POST api/CittadiniAnagrafe/RicercaCittadino, the citizen
// search of RicercaCittadini (a RicercheEsteseCittadinoDTO whose CittadinoCorrente holds the surname, name and tax code),
// and GET api/CittadiniAnagrafe/StatoCivileRiepilogo/{Codice}, the civil-status summary of the detail; for the detail
// also GET api/CittadiniAnagrafe/Status/{Codice}, the citizen's status (its Tipo) as a string, and
// GET api/CittadiniAnagrafe/UltimoConosciuto/{Codice}, its last known civil status (StatiCiviliUltimoRowDTO, the new
// citizen wizard reads it as StatiCiviliRowDTO): the StatiCivili row of its last CittadiniStatoCivile record, or null.
// Citizens are stored as the detail reads them (004 CittadinoAnagrafeDTO: Sesso a number, Cittadinanza and
// NascitaComune objects) and listed as the grid reads them (CittadinoAnagrafeRowDTO: texts).
// POST api/CittadiniAnagrafe/CodiceFiscale computes the tax code of a GeneraCodiceFiscaleDTO (surname, name, birth
// date, sex, birth town's Catasto) and answers it as a string; POST api/CittadiniAnagrafe/CercaCodiceFiscale (a
// CercaCodiceFiscaleDTO) answers a ResponseInfoDTO, Bloccate with the holder's Codice when a citizen holds that code.
using System.Text;
using System.Text.Json.Nodes;

namespace Server.Rest;

public static class CittadiniAnagrafe
{
    private const string Resource = "CittadiniAnagrafe";

    public static IEndpointRouteBuilder MapCittadiniAnagrafe(this IEndpointRouteBuilder app, RestStore store)
    {
        app.MapPost("/api/CittadiniAnagrafe", (JsonObject body) =>
            store.Locked(() => Insert(store, body["DatiNuovoCittadino"]?["Cittadino"] as JsonObject)));
        app.MapPost("/api/CittadiniAnagrafe/RicercaCittadino", (JsonObject body) =>
            store.Locked(() => Search(store, body["CittadinoCorrente"] as JsonObject)));
        app.MapGet("/api/CittadiniAnagrafe/StatoCivileRiepilogo/{codice}", (string codice) => store.Locked(() => Riepilogo(store, codice)));
        app.MapGet("/api/CittadiniAnagrafe/Status/{codice}", (string codice) => store.Locked(() => store.Find(Resource, codice) is JsonObject row
            ? RestStandIn.Ok(RestStore.Text(RestStore.Get(row, "Tipo"))) : RestStandIn.Fail(404, $"Cittadino {codice} non trovato")));
        app.MapGet("/api/CittadiniAnagrafe/UltimoConosciuto/{codice}", (string codice) => store.Locked(() => UltimoConosciuto(store, codice)));
        app.MapPost("/api/CittadiniAnagrafe/CodiceFiscale", (JsonObject body) => store.Locked(() => CodiceFiscale(store, body)));
        app.MapPost("/api/CittadiniAnagrafe/CercaCodiceFiscale", (JsonObject body) => store.Locked(() => CercaCodiceFiscale(store, body)));
        return app;
    }

    /// <summary>
    /// The civil-status summary of ReadCittadinoAnagrafe, a ResponseInfoDTO: one line in CodaMessaggi for each
    /// CittadiniStatoCivile record of the citizen, its civil status (StatiCivili) by description.
    /// </summary>
    private static IResult Riepilogo(RestStore store, string codice)
    {
        if (store.Find(Resource, codice) == null)
            return RestStandIn.Esito(false, $"Cittadino {codice} non trovato");
        var righe = store.Rows("CittadiniStatoCivile")
            .Where(r => RestStore.Text(RestStore.Get(r, "IDCittadino")) == codice)
            .Select(r => $"Scheda {RestStore.Text(RestStore.Get(r, "Codice"))}: " + (store.Find("StatiCivili", RestStore.Text(RestStore.Get(r, "IDStatoCivileAnagrafico"))) is JsonObject stato
                ? RestStore.Describe(stato) : RestStore.Text(RestStore.Get(r, "IDStatoCivileAnagrafico"))));
        return RestStandIn.Esito(true, string.Join("\n", righe));
    }

    /// <summary>The citizen's last known civil status: the StatiCivili row of its last CittadiniStatoCivile record, null when it has none.</summary>
    private static IResult UltimoConosciuto(RestStore store, string codice)
    {
        var ultimo = store.Rows("CittadiniStatoCivile").LastOrDefault(r => RestStore.Text(RestStore.Get(r, "IDCittadino")) == codice);
        return RestStandIn.Ok(ultimo == null ? null : store.Find("StatiCivili", RestStore.Text(RestStore.Get(ultimo, "IDStatoCivileAnagrafico")))?.DeepClone());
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
            ["InVita"] = 1, // Common.Models' TipoInVita.InVita, set on every new record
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
        // The civil status given is the citizen's first CittadiniStatoCivile record.
        if (RestStore.Text(cittadino["StatoCivile"]) is { Length: > 0 } statoCivile)
            RestStandIn.Insert(store, "CittadiniStatoCivile", new JsonObject { ["Codice"] = 0, ["IDCittadino"] = row["Codice"]!.DeepClone(), ["IDStatoCivileAnagrafico"] = statoCivile });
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

    #region Codice fiscale
    // Valori dei caratteri in posizione dispari per il carattere di controllo (A/0 … Z), in posizione pari valgono l'indice.
    private static readonly int[] Dispari = { 1, 0, 5, 7, 9, 13, 15, 17, 19, 21, 2, 4, 18, 20, 11, 3, 6, 8, 12, 14, 16, 10, 22, 25, 24, 23 };

    /// <summary>The tax code: surname, name, year, month letter, day (+40 for women), town's Catasto, check letter.</summary>
    private static IResult CodiceFiscale(RestStore store, JsonObject body)
    {
        var comune = store.Find("Comuni", RestStore.Text(body?["NascitaComune"]));
        var catasto = comune == null ? "" : RestStore.Text(RestStore.Get(comune, "Catasto")).ToUpperInvariant();
        if (catasto.Length != 4 || RestStore.Date(body?["DataNascita"]) is not DateTime nascita)
            return RestStandIn.Fail(400, "Data di nascita o codice catastale del comune di nascita mancante");
        var femmina = RestStore.Text(body["Sesso"]) is "1" or "Femminile";
        var nome = Consonanti(body["Nome"], out var vocaliNome);
        var codice = Tre(Consonanti(body["Cognome"], out var vocali) + vocali)
            + (nome.Length > 3 ? $"{nome[0]}{nome[2]}{nome[3]}" : Tre(nome + vocaliNome))
            + $"{nascita.Year % 100:00}{"ABCDEHLMPRST"[nascita.Month - 1]}{nascita.Day + (femmina ? 40 : 0):00}{catasto}";
        var somma = codice.Select(c => char.IsDigit(c) ? c - '0' : c - 'A').Select((v, i) => i % 2 == 0 ? Dispari[v] : v).Sum();
        return RestStandIn.Ok(JsonValue.Create(codice + (char)('A' + somma % 26)));
    }

    /// <summary>The consonants of a name (accents dropped, letters only), its vowels apart.</summary>
    private static string Consonanti(JsonNode testo, out string vocali)
    {
        var lettere = new string(RestStore.Text(testo).Normalize(NormalizationForm.FormD).ToUpperInvariant().Where(char.IsAsciiLetterUpper).ToArray());
        vocali = new string(lettere.Where(c => "AEIOU".Contains(c)).ToArray());
        return new string(lettere.Where(c => !"AEIOU".Contains(c)).ToArray());
    }

    private static string Tre(string lettere) => (lettere + "XXX")[..3];

    /// <summary>Whether a citizen already holds the code (residents only when AmmetteResidenti is true): Bloccate, ReturnCode its Codice.</summary>
    private static IResult CercaCodiceFiscale(RestStore store, JsonObject body)
    {
        var ammetteResidenti = body?["AmmetteResidenti"]?.GetValue<bool>() ?? true;
        var titolare = store.Rows(Resource).FirstOrDefault(r =>
            RestStore.Text(RestStore.Get(r, "CodiceFiscale")).Equals(RestStore.Text(body?["CodiceFiscale"]), StringComparison.OrdinalIgnoreCase)
            && (ammetteResidenti || RestStore.Text(RestStore.Get(r, "Tipo")) != "Residente"));
        return RestStandIn.Ok(new JsonObject
        {
            ["Eseguito"] = true,
            ["Bloccate"] = titolare != null,
            ["ReturnCode"] = titolare == null ? 0 : RestStore.Get(titolare, "Codice")?.DeepClone(),
            ["CodaMessaggi"] = titolare == null ? "" : $"Codice Fiscale già assegnato a {RestStore.Describe(titolare)} (ID {RestStore.Text(RestStore.Get(titolare, "Codice"))})",
        });
    }
    #endregion
}
