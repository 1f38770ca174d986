// Stand-in for the register's REST back end (not the real server): the house numbers (civici) of the circulation areas
// and their internal units, which the generic store cannot serve under api/AreeCircolazioni, and the three maintenance
// jobs of the gear menu (generate civici from the households' addresses, from the areas' ranges, mass move of sides).
// Civici are rows of the store's table "AreeCircolazioniCivici" (as 004 DettaglioCiviciDTO, Lato as TipoLato's number),
// internal units of "AreeCircolazioniCiviciInterni" (as DettaglioCiviciInterniDTO).
using System.Text.Json.Nodes;

namespace Server.Rest;

public static class Civici
{
    private const string Aree = "AreeCircolazioni", TabellaCivici = "AreeCircolazioniCivici", TabellaInterni = "AreeCircolazioniCiviciInterni";

    // Common.Models' TipoLato, by number.
    private static readonly string[] Lati = { "Unico", "Sinistro", "Destro", "Unificato", "Pari", "Dispari" };
    private const int LatoUnico = 0, LatoSinistro = 1, LatoDestro = 2;

    public static IEndpointRouteBuilder MapCivici(this IEndpointRouteBuilder app, RestStore store)
    {
        const string root = "/api/AreeCircolazioni";
        app.MapGet(root, () => store.Locked(() => RestStandIn.Ok(ElencoAree(store))));

        #region Civici e civici interni
        app.MapGet(root + "/Civici/{area}", (string area) => store.Locked(() =>
            RestStandIn.Ok(new JsonArray(Di(store, TabellaCivici, "AreaCircolazione", area).Select(c => (JsonNode)RigaCivico(store, c)).ToArray()))));
        app.MapGet(root + "/Civico/{id}", (string id) => store.Locked(() => RestStandIn.Get(store, TabellaCivici, [id], QueryCollection.Empty)));
        app.MapPost(root + "/Civico", (JsonObject args) => store.Locked(() => Aggiungi(store, TabellaCivici, args)));
        app.MapPut(root + "/Civico", (JsonObject args) => store.Locked(() => RestStandIn.Write(store, TabellaCivici, [], HttpMethods.Put, args)));
        app.MapDelete(root + "/Civico/{id}", (string id) => store.Locked(() =>
        {
            // Con il civico vanno via anche i suoi interni.
            store.Rows(TabellaInterni).RemoveAll(i => RestStore.Text(RestStore.Get(i, "IDCivico")) == id);
            return RestStandIn.Delete(store, TabellaCivici, [id]);
        }));

        app.MapGet(root + "/CiviciInterni/{civico}", (string civico) => store.Locked(() =>
            RestStandIn.Ok(new JsonArray(Di(store, TabellaInterni, "IDCivico", civico).Select(i => (JsonNode)RigaInterno(store, i)).ToArray()))));
        app.MapGet(root + "/CivicoInterno/{id}", (string id) => store.Locked(() => RestStandIn.Get(store, TabellaInterni, [id], QueryCollection.Empty)));
        app.MapPost(root + "/CivicoInterno", (JsonObject args) => store.Locked(() => Aggiungi(store, TabellaInterni, args)));
        app.MapPut(root + "/CivicoInterno", (JsonObject args) => store.Locked(() => RestStandIn.Write(store, TabellaInterni, [], HttpMethods.Put, args)));
        app.MapDelete(root + "/CivicoInterno/{id}", (string id) => store.Locked(() => RestStandIn.Delete(store, TabellaInterni, [id])));
        #endregion

        #region Procedure di manutenzione (ResponseInfoDTO)
        app.MapGet(root + "/CiviciByNuclei", () => store.Locked(() => CiviciByNuclei(store)));
        app.MapGet(root + "/CiviciByAreeCircolazione", () => store.Locked(() => CiviciByAreeCircolazione(store)));
        app.MapGet(root + "/SpostamentoCivici/{area}", (string area, HttpContext context) =>
            store.Locked(() => SpostamentoCivici(store, area, context.Request.Query["NumeriPari"].ToString())));
        #endregion
        return app;
    }

    #region Aree di circolazione
    /// <summary>
    /// The areas as AreeCircolazioniRowDTO: the form stores Toponimo as a code and the dates as DataInizio/DataFine,
    /// the list shows the toponym's text and Inizio/Fine.
    /// </summary>
    private static JsonArray ElencoAree(RestStore store) =>
        new(store.Rows(Aree).Select(a => (JsonNode)new JsonObject
        {
            ["Codice"] = RestStore.Get(a, "Codice")?.DeepClone(),
            ["Denominazione"] = Testo(a, "Denominazione"),
            ["Toponimo"] = store.Find("Toponimi", RestStore.Text(RestStore.Get(a, "Toponimo"))) is JsonObject t ? RestStore.Describe(t) : "",
            ["Ordinamento"] = Testo(a, "Ordinamento"),
            ["Ubicazione"] = Testo(a, "Ubicazione"),
            ["CAP"] = Testo(a, "CAP"),
            ["Quartiere"] = Descrizione(a, "Quartiere"),
            ["Frazione"] = Descrizione(a, "Frazione"),
            ["Circoscrizione"] = Descrizione(a, "Circoscrizione"),
            ["Attiva"] = RestStore.Get(a, "Attiva")?.DeepClone() ?? false,
            ["Inizio"] = RestStore.Get(a, "DataInizio")?.DeepClone(),
            ["Fine"] = RestStore.Get(a, "DataFine")?.DeepClone(),
        }).ToArray());

    private static string Testo(JsonObject row, string name) => RestStore.Get(row, name) is JsonValue v ? RestStore.Text(v) : "";

    private static string Descrizione(JsonObject row, string name) => RestStore.Get(row, name) is JsonObject o ? RestStore.Describe(o) ?? "" : "";
    #endregion

    #region Civici e civici interni
    private static IEnumerable<JsonObject> Di(RestStore store, string table, string parent, string key) =>
        store.Rows(table).Where(r => RestStore.Text(RestStore.Get(r, parent)) == key);

    /// <summary>A civico as AreaCircolazioneCiviciRowDTO: Lato and Uso as text.</summary>
    private static JsonObject RigaCivico(RestStore store, JsonObject c) => new()
    {
        ["Codice"] = RestStore.Get(c, "ID")?.DeepClone(),
        ["Civico"] = RestStore.Get(c, "Civico")?.DeepClone(),
        ["Barrato"] = Testo(c, "Barrato"),
        ["Descrizione"] = Testo(c, "DescrizioneSupplementare"),
        ["Mancante"] = RestStore.Get(c, "Mancante")?.DeepClone() ?? false,
        ["Lato"] = Lati.ElementAtOrDefault((int)RestStore.Number(RestStore.Get(c, "Lato"))) ?? "",
        ["Isolato"] = Testo(c, "Isolato"),
        ["Uso"] = Uso(store, c),
        ["Note"] = Testo(c, "Note"),
    };

    private static JsonObject RigaInterno(RestStore store, JsonObject i) => new()
    {
        ["Codice"] = RestStore.Get(i, "ID")?.DeepClone(),
        ["Scala"] = Testo(i, "Scala"),
        ["Piano"] = Testo(i, "Piano"),
        ["Interno"] = Testo(i, "Interno"),
        ["Uso"] = Uso(store, i),
        ["Note"] = Testo(i, "Note"),
    };

    private static string Uso(RestStore store, JsonObject row) =>
        store.Find("DestinazioniUso", RestStore.Text(RestStore.Get(row, "Uso"))) is JsonObject uso ? RestStore.Describe(uso) ?? "" : "";

    /// <summary>The Insert…ArgsDTO, which carries no ID, as a new row with the next ID.</summary>
    private static IResult Aggiungi(RestStore store, string table, JsonObject args)
    {
        args["ID"] = 0;
        return RestStandIn.Insert(store, table, args);
    }

    /// <summary>Adds the civico (number and barrato) to the area unless it has it already; true when added.</summary>
    private static bool AggiungiCivico(RestStore store, JsonObject area, decimal civico, string barrato)
    {
        if (Di(store, TabellaCivici, "AreaCircolazione", RestStore.Text(RestStore.Get(area, "Codice"))).Any(c =>
                RestStore.Number(RestStore.Get(c, "Civico")) == civico && string.Equals(Testo(c, "Barrato"), barrato, StringComparison.OrdinalIgnoreCase)))
            return false;
        Aggiungi(store, TabellaCivici, new JsonObject
        {
            ["AreaCircolazione"] = RestStore.Get(area, "Codice")?.DeepClone(), ["Civico"] = civico, ["Barrato"] = barrato,
            ["DescrizioneSupplementare"] = "", ["Mancante"] = false, ["Lato"] = LatoUnico, ["Isolato"] = "", ["Uso"] = 0, ["Note"] = "",
            ["IDProprietario"] = 0, ["Proprietario"] = "", ["IDConduttore"] = 0, ["Conduttore"] = "", ["CodiceEsterno"] = "",
        });
        return true;
    }
    #endregion

    #region Procedure di manutenzione
    /// <summary>Genera/Sincronizza Nuovi Civici da Nuclei: the civici named by the households' addresses that their area lacks.</summary>
    private static IResult CiviciByNuclei(RestStore store)
    {
        var nuovi = 0;
        foreach (var nucleo in store.Rows("Nuclei"))
        {
            var area = store.Find(Aree, RestStore.Text(RestStore.Get(nucleo, "CodiceAreaCircolazione")));
            var civico = RestStore.Number(RestStore.Get(nucleo, "Civico"));
            if (civico > 0 && area != null && AggiungiCivico(store, area, civico, Testo(nucleo, "Barrato").Trim()))
                nuovi++;
        }
        return RestStandIn.Esito(true, $"{nuovi} nuovi civici generati dai nuclei");
    }

    /// <summary>
    /// Genera Nuovi Civici dalle Impostazioni delle Aree di Circolazione: for each area with Gestione Civici on, the even
    /// numbers from CiviciPariDal to CiviciPariFinoAl and the odd ones from CiviciDispariDal to CiviciDispariFinoAl.
    /// </summary>
    private static IResult CiviciByAreeCircolazione(RestStore store)
    {
        var nuovi = 0;
        foreach (var area in store.Rows(Aree).Where(a => RestStore.Text(RestStore.Get(a, "CiviciGestione")) == "true"))
        {
            foreach (var (dal, al, resto) in new[] { ("CiviciPariDal", "CiviciPariFinoAl", 0), ("CiviciDispariDal", "CiviciDispariFinoAl", 1) })
                for (var n = Math.Max(RestStore.Number(RestStore.Get(area, dal)), 1); n <= RestStore.Number(RestStore.Get(area, al)); n++)
                    if (n % 2 == resto && AggiungiCivico(store, area, n, ""))
                        nuovi++;
        }
        return RestStandIn.Esito(true, $"{nuovi} nuovi civici generati dalle aree di circolazione");
    }

    /// <summary>
    /// Spostamenti di Massa numeri Civici: NumeriPari (TipoLato by name) Unificato puts every civico of the area on one
    /// side (Unico), Pari the even ones on the left and the odd ones on the right, Dispari the other way round.
    /// </summary>
    private static IResult SpostamentoCivici(RestStore store, string area, string numeriPari)
    {
        if (store.Find(Aree, area) == null)
            return RestStandIn.Esito(false, $"Area di circolazione {area} non trovata");
        if (numeriPari is not ("Unificato" or "Pari" or "Dispari"))
            return RestStandIn.Esito(false, $"Lato non valido: {numeriPari}");
        var spostati = 0;
        foreach (var civico in Di(store, TabellaCivici, "AreaCircolazione", area))
        {
            var pari = RestStore.Number(RestStore.Get(civico, "Civico")) % 2 == 0;
            civico["Lato"] = numeriPari == "Unificato" ? LatoUnico : pari == (numeriPari == "Pari") ? LatoSinistro : LatoDestro;
            spostati++;
        }
        return RestStandIn.Esito(true, $"{spostati} civici spostati");
    }

    #endregion
}
