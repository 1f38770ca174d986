// Stand-in for the register's REST back end (not the real server): a citizen's household (nucleo) as the citizen's
// record (ReadCittadinoAnagrafe, its tabs Nucleo Attuale, Nucleo in Corso di Definizione and Nucleo Storico) reads it,
// and the household's address as text. Households are rows of the store's Nuclei table (the list's NucleoRowDTO: ID,
// CodiceFamiglia, Tipo, CodiceAreaCircolazione, Civico …); a citizen belongs to the household its IDNucleo names
// (CittadiniAnagrafe), else to the one it heads (Nuclei.IDCittadino). A citizen's memberships, past and present, are
// rows of NucleiMovimentazioni (MovimentazioneNucleoRowDTO plus IDCittadino, the list of
// api/Nuclei/MovimentazioneNucleo/{idCittadino} that seed.json declares).
//   GET  api/Nuclei/ReadNucleoComponente/{idCittadino}  -> NucleoDTO of the citizen's household, null when none
//   POST api/Nuclei/ComposizioneNucleoAllaData NucleoAllaDataRequestDTO -> MovimentazioneNulceoAllaDataWrapperDTO: the
//        memberships of the household between DataDal and DataAl (Lista), and whether a case on it is pending (PraticaInCorso)
//   GET  api/Nuclei/ComposizioneNucleoAttuale/{idNucleo}    -> ComposizioneNucleoNoPraticheRowDTO[]: the members today
//   GET  api/Nuclei/ComposizioneNucleoNoPratiche/{idNucleo} -> the same, pending cases aside (the stand-in holds none)
//   GET  api/Nuclei/IndirizzoAttuale/{idNucleo}    -> AreaCircolazioneDefinizioneDTO: the household's address
//   GET  api/Nuclei/IndirizzoUltimo/{idCittadino}  -> the address of the citizen's household, null when none
//   POST api/AreeCircolazioni/ComoponiDescrizioneDopoToponomastica AreaCircolazioneDopoToponomasticaRequestDTO -> string
//   POST api/AreeCircolazioni/ComoponiDescrizioneAreaCircolazioneEx AreaCircolazioneComponiDescrizioneRequestDTO -> string
//   POST api/AreeCircolazioni/ComponiDescrizione AreaCircolazioneDefinizioneRequestDTO -> string
//        the address as text: the area's toponym (Toponimi) and name, house number, stair, floor, flat, residence's note
//   GET  api/Censimenti/SezioneAppartenenzaByACD/{area}/{civico} -> ResponseInfoDTO, Eseguito false: the stand-in holds
//        no census sections (the record's Censimenti tab)
using System.Text.Json.Nodes;

namespace Server.Rest;

public static class NucleiCittadino
{
    private const string Nuclei = "Nuclei", Cittadini = "CittadiniAnagrafe", Movimentazioni = "NucleiMovimentazioni";

    public static IEndpointRouteBuilder MapNucleiCittadino(this IEndpointRouteBuilder app, RestStore store)
    {
        app.MapGet("/api/Nuclei/ReadNucleoComponente/{idCittadino}", (string idCittadino) => store.Locked(() =>
            RestStandIn.Ok(NucleoDi(store, idCittadino) is JsonObject nucleo ? Nucleo(store, nucleo) : null)));
        app.MapPost("/api/Nuclei/ComposizioneNucleoAllaData", (JsonObject body) => store.Locked(() => ComposizioneAllaData(store, body)));
        app.MapGet("/api/Nuclei/ComposizioneNucleoAttuale/{idNucleo}", (string idNucleo) => store.Locked(() => Composizione(store, idNucleo)));
        app.MapGet("/api/Nuclei/ComposizioneNucleoNoPratiche/{idNucleo}", (string idNucleo) => store.Locked(() => Composizione(store, idNucleo)));
        app.MapGet("/api/Nuclei/IndirizzoAttuale/{idNucleo}", (string idNucleo) => store.Locked(() =>
            idNucleo != "0" && store.Find(Nuclei, idNucleo) is JsonObject nucleo
                ? RestStandIn.Ok(Indirizzo(store, nucleo))
                : RestStandIn.Fail(404, $"Nucleo {idNucleo} non trovato")));
        app.MapGet("/api/Nuclei/IndirizzoUltimo/{idCittadino}", (string idCittadino) => store.Locked(() =>
            RestStandIn.Ok(NucleoDi(store, idCittadino) is JsonObject nucleo ? Indirizzo(store, nucleo) : null)));
        app.MapPost("/api/AreeCircolazioni/ComoponiDescrizioneDopoToponomastica", (JsonObject body) => store.Locked(() => Descrizione(store, body)));
        app.MapPost("/api/AreeCircolazioni/ComoponiDescrizioneAreaCircolazioneEx", (JsonObject body) => store.Locked(() => Descrizione(store, body)));
        app.MapPost("/api/AreeCircolazioni/ComponiDescrizione", (JsonObject body) => store.Locked(() => Descrizione(store, body)));
        app.MapGet("/api/Censimenti/SezioneAppartenenzaByACD/{area}/{civico}", (string area, string civico) =>
            RestStandIn.Esito(false, $"Nessuna sezione di censimento per il civico {civico} dell'area di circolazione {area}"));
        return app;
    }

    #region Il nucleo del cittadino
    /// <summary>The household the citizen belongs to: the one its IDNucleo names, else the one it heads; null when none.</summary>
    private static JsonObject NucleoDi(RestStore store, string idCittadino)
    {
        if (idCittadino == "0" || store.Find(Cittadini, idCittadino) is not JsonObject cittadino)
            return null;
        var idNucleo = RestStore.Text(RestStore.Get(cittadino, "IDNucleo"));
        return idNucleo is not ("" or "0") ? store.Find(Nuclei, idNucleo)
            : store.Rows(Nuclei).FirstOrDefault(n => RestStore.Text(RestStore.Get(n, "IDCittadino")) == idCittadino);
    }

    /// <summary>The household as 004 NucleoDTO: Codice is its ID; Tipo its TipoNucleo, which the list's Tipo counts from 1.</summary>
    private static JsonObject Nucleo(RestStore store, JsonObject nucleo) => new()
    {
        ["Codice"] = RestStore.Get(nucleo, "ID")?.DeepClone(),
        ["CodiceFamiglia"] = RestStore.Get(nucleo, "CodiceFamiglia")?.DeepClone(),
        ["IntestatarioScheda"] = store.Find(Cittadini, RestStore.Text(RestStore.Get(nucleo, "IDCittadino")))?.DeepClone(),
        ["CreazioneData"] = RestStore.Get(nucleo, "DataCreazione")?.DeepClone(),
        ["Tipo"] = RestStore.Number(RestStore.Get(nucleo, "Tipo")) - 1,
    };
    #endregion

    #region Composizione
    /// <summary>The memberships (NucleiMovimentazioni) of the household that fall between DataDal and DataAl, as ComposizioneNucleoAllaDataRowDTO.</summary>
    private static IResult ComposizioneAllaData(RestStore store, JsonObject body)
    {
        var idNucleo = RestStore.Text(RestStore.Get(body, "IDNucleo"));
        if (store.Find(Nuclei, idNucleo) is not JsonObject nucleo)
            return RestStandIn.Fail(404, $"Nucleo {idNucleo} non trovato");
        var (dal, al) = (Data(RestStore.Get(body, "DataDal")), Data(RestStore.Get(body, "DataAl")));
        var lista = store.Rows(Movimentazioni).Where(m => RestStore.Text(RestStore.Get(m, "IDNucleo")) == idNucleo
                && Data(RestStore.Get(m, "CreazioneData")) <= al && Data(RestStore.Get(m, "ScadenzaData")) >= dal)
            .Select(m =>
            {
                var riga = Membro(store, nucleo, store.Find(Cittadini, RestStore.Text(RestStore.Get(m, "IDCittadino"))) ?? new JsonObject(), m);
                riga["PerfezionataIl"] = riga["Dal"]?.DeepClone();
                riga["Al"] = Data(RestStore.Get(m, "ScadenzaData")).Year == 9999 ? null : RestStore.Get(m, "ScadenzaData")?.DeepClone();
                return (JsonNode)riga;
            });
        return RestStandIn.Ok(new JsonObject
        {
            ["Lista"] = new JsonArray(lista.ToArray()),
            ["CreazionePraticaInCorso"] = RestStore.Text(RestStore.Get(nucleo, "PraticaInCorso")) == "true",
        });
    }

    /// <summary>Today's members, the citizens that belong to the household, as ComposizioneNucleoNoPraticheRowDTO.</summary>
    private static IResult Composizione(RestStore store, string idNucleo)
    {
        var nucleo = idNucleo == "0" ? null : store.Find(Nuclei, idNucleo);
        return RestStandIn.Ok(new JsonArray(store.Rows(Cittadini)
            .Where(c => nucleo != null && NucleoDi(store, RestStore.Text(RestStore.Get(c, "Codice"))) == nucleo)
            .Select(c => (JsonNode)Membro(store, nucleo, c, store.Rows(Movimentazioni).LastOrDefault(m =>
                RestStore.Text(RestStore.Get(m, "IDNucleo")) == idNucleo && RestStore.Text(RestStore.Get(m, "IDCittadino")) == RestStore.Text(RestStore.Get(c, "Codice")))))
            .ToArray()));
    }

    /// <summary>
    /// A member: its name, birth date and citizenship, its relationship to the head of record (the membership's, else
    /// "Intestatario Scheda" for the head), and since when (the membership's CreazioneData, else the household's).
    /// </summary>
    private static JsonObject Membro(RestStore store, JsonObject nucleo, JsonObject cittadino, JsonObject movimento)
    {
        movimento ??= new JsonObject();
        var rp = RestStore.Text(RestStore.Get(movimento, "RelazioneParentelaDescrizione"));
        var intestatario = RestStore.Text(RestStore.Get(cittadino, "Codice")) == RestStore.Text(RestStore.Get(nucleo, "IDCittadino"));
        return new JsonObject
        {
            ["IDCittadino"] = (RestStore.Get(cittadino, "Codice") ?? RestStore.Get(movimento, "IDCittadino"))?.DeepClone(),
            ["Cognome"] = RestStore.Text(RestStore.Get(cittadino, "Cognome")),
            ["Nome"] = RestStore.Text(RestStore.Get(cittadino, "Nome")),
            ["RP"] = rp != "" ? rp : intestatario ? "Intestatario Scheda" : "",
            ["Dal"] = (RestStore.Get(movimento, "CreazioneData") ?? RestStore.Get(nucleo, "DataCreazione"))?.DeepClone(),
            ["MotivoIscrizione"] = RestStore.Text(RestStore.Get(movimento, "MotivoIscrizione")),
            ["DataNascita"] = RestStore.Get(cittadino, "NascitaData")?.DeepClone(),
            ["Cittadinanza"] = RestStore.Get(cittadino, "Cittadinanza") is JsonObject stato ? RestStore.Describe(stato) ?? "" : "",
        };
    }
    #endregion

    #region Indirizzo
    /// <summary>The household's address as AreaCircolazioneDefinizioneDTO: its area (AreeCircolazioni row) and house number.</summary>
    private static JsonObject Indirizzo(RestStore store, JsonObject nucleo) => new()
    {
        ["AreaCircolazione"] = store.Find("AreeCircolazioni", RestStore.Text(RestStore.Get(nucleo, "CodiceAreaCircolazione")))?.DeepClone(),
        ["Civico"] = RestStore.Number(RestStore.Get(nucleo, "Civico")),
        ["DataDecorrenza"] = RestStore.Get(nucleo, "DataCreazione")?.DeepClone(),
    };

    /// <summary>The address as text, as the record shows it: "Via Roma, 12/A Scala B Piano 2 Int. 3 (note)"; an unknown area is an error.</summary>
    private static IResult Descrizione(RestStore store, JsonObject body)
    {
        var codice = RestStore.Text(RestStore.Get(body, "Codice"));
        if (store.Find("AreeCircolazioni", codice) is not JsonObject area)
            return RestStandIn.Fail(404, $"Area di circolazione {codice} non trovata");
        var testo = $"{Toponimo(store, area)} {RestStore.Text(RestStore.Get(area, "Denominazione"))}";
        if (RestStore.Number(RestStore.Get(body, "Civico")) > 0)
            testo += ", " + RestStore.Text(RestStore.Get(body, "Civico")) + (Testo(body, "Barrato") is { Length: > 0 } barrato ? "/" + barrato : "");
        foreach (var (campo, etichetta) in new[] { ("Scala", "Scala"), ("Piano", "Piano"), ("CivicoInterno", "Int.") })
            if (Testo(body, campo) is { Length: > 0 } valore)
                testo += $" {etichetta} {valore}";
        if (Testo(body, "DescrizioneResidenza") is { Length: > 0 } nota)
            testo += $" ({nota})";
        return RestStandIn.Ok(JsonValue.Create(testo));
    }
    #endregion

    /// <summary>The area's toponym by its description (Toponimi), else as the area holds it.</summary>
    internal static string Toponimo(RestStore store, JsonObject area)
    {
        var toponimo = RestStore.Text(RestStore.Scalar(area, "Toponimo"));
        return store.Find("Toponimi", toponimo) is JsonObject t ? RestStore.Describe(t) : toponimo;
    }

    private static string Testo(JsonObject row, string name) => RestStore.Text(RestStore.Get(row, name)).Trim();

    /// <summary>A date of the store; none is the earliest.</summary>
    private static DateTime Data(JsonNode node) => RestStore.Date(node) ?? DateTime.MinValue;
}
