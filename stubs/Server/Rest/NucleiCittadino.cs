// Stand-in for the register's REST back end (not the real server): a citizen's household (nucleo) as the citizen's
// record (ReadCittadinoAnagrafe, its tabs Nucleo Attuale, Nucleo in Corso di Definizione and Nucleo Storico) and the
// ID card form read it, and the household's address as text. Households are rows of the store's Nuclei table (the
// list's NucleoRowDTO: ID, CodiceFamiglia, TipoNucleo, CodiceAreaCircolazione, Civico …); a citizen belongs to the
// household its IDNucleo names (CittadiniAnagrafe), else to the open one it heads (Nuclei.IDCittadino). A citizen's
// memberships, past and present, are rows of NucleiMovimentazioni (MovimentazioneNucleoRowDTO plus IDCittadino, the
// list of api/Nuclei/MovimentazioneNucleo/{idCittadino} that seed.json declares).
//   GET  api/Nuclei/ReadNucleoComponente/{idCittadino}  -> NucleoDTO of the citizen's household, null when none
//   GET  api/Nuclei/NucleoUltimo/{idCittadino}          -> the ID of that household, 0 when none
//   POST api/Nuclei/ComposizioneNucleoAllaData NucleoAllaDataRequestDTO -> MovimentazioneNulceoAllaDataWrapperDTO: the
//        members of the household between DataDal and DataAl (Lista), and whether a case on it is pending
//   GET  api/Nuclei/ComposizioneNucleoAttuale/{idNucleo}    -> ComposizioneNucleoNoPraticheRowDTO[]: the members today
//   GET  api/Nuclei/ComposizioneNucleoNoPratiche/{idNucleo} -> the same, leaving pending cases aside (there are none here)
//   GET  api/Nuclei/IndirizzoAttuale/{idNucleo}    -> AreaCircolazioneDefinizioneDTO: the household's address
//   GET  api/Nuclei/IndirizzoUltimo/{idCittadino}  -> the citizen's last known address: its household's, else that of
//        its last membership; null when none
//   POST api/AreeCircolazioni/ComoponiDescrizioneDopoToponomastica AreaCircolazioneDopoToponomasticaRequestDTO -> string
//   POST api/AreeCircolazioni/ComoponiDescrizioneAreaCircolazioneEx AreaCircolazioneComponiDescrizioneRequestDTO -> string
//        the address as text, from the area (AreeCircolazioni, its toponym from Toponimi) and the house number
//   GET  api/Censimenti/SezioneAppartenenzaByACD/{area}/{civico}?Barrato= -> ResponseInfoDTO: the census section of an
//        address (the record's Censimenti tab); the stand-in holds no census sections, so it answers Eseguito false
using System.Globalization;
using System.Text;
using System.Text.Json.Nodes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Server.Rest;

public static class NucleiCittadino
{
    private const string Nuclei = "Nuclei", Cittadini = "CittadiniAnagrafe", Movimentazioni = "NucleiMovimentazioni";
    private const string Aree = "AreeCircolazioni";

    // The end of an open membership (its ScadenzaData), and the DataAl that asks for no upper bound.
    private static readonly DateTime Aperto = new(9999, 12, 31);

    public static IEndpointRouteBuilder MapNucleiCittadino(this IEndpointRouteBuilder app, RestStore store)
    {
        app.MapGet("/api/Nuclei/ReadNucleoComponente/{idCittadino}", (string idCittadino) => store.Locked(() =>
            RestStandIn.Ok(NucleoDi(store, idCittadino) is JsonObject nucleo ? Nucleo(store, nucleo) : null)));
        app.MapGet("/api/Nuclei/NucleoUltimo/{idCittadino}", (string idCittadino) => store.Locked(() =>
            RestStandIn.Ok(NucleoDi(store, idCittadino) is JsonObject nucleo ? RestStore.Number(RestStore.Get(nucleo, "ID")) : 0)));

        app.MapPost("/api/Nuclei/ComposizioneNucleoAllaData", (JsonObject body) => store.Locked(() =>
            ComposizioneAllaData(store, body)));
        app.MapGet("/api/Nuclei/ComposizioneNucleoAttuale/{idNucleo}", (string idNucleo) => store.Locked(() =>
            RestStandIn.Ok(ComposizioneAttuale(store, idNucleo))));
        app.MapGet("/api/Nuclei/ComposizioneNucleoNoPratiche/{idNucleo}", (string idNucleo) => store.Locked(() =>
            RestStandIn.Ok(ComposizioneAttuale(store, idNucleo))));

        app.MapGet("/api/Nuclei/IndirizzoAttuale/{idNucleo}", (string idNucleo) => store.Locked(() =>
            store.Find(Nuclei, idNucleo) is JsonObject nucleo && idNucleo != "0"
                ? RestStandIn.Ok(IndirizzoNucleo(store, nucleo))
                : RestStandIn.Fail(404, $"Nucleo {idNucleo} non trovato")));
        app.MapGet("/api/Nuclei/IndirizzoUltimo/{idCittadino}", (string idCittadino) => store.Locked(() =>
            RestStandIn.Ok(IndirizzoUltimo(store, idCittadino))));

        app.MapPost("/api/AreeCircolazioni/ComoponiDescrizioneDopoToponomastica", (JsonObject body) => store.Locked(() =>
            ComponiDescrizione(store, body)));
        app.MapPost("/api/AreeCircolazioni/ComoponiDescrizioneAreaCircolazioneEx", (JsonObject body) => store.Locked(() =>
            ComponiDescrizione(store, body)));

        app.MapGet("/api/Censimenti/SezioneAppartenenzaByACD/{area}/{civico}", (string area, string civico) => store.Locked(() =>
            store.Find(Aree, area) == null || area == "0"
                ? RestStandIn.Esito(false, $"Area di circolazione {area} non trovata")
                : RestStandIn.Esito(false, $"Nessuna sezione di censimento per il civico {civico} dell'area di circolazione {area}")));
        return app;
    }

    #region Il nucleo del cittadino
    /// <summary>
    /// The household the citizen belongs to: the one its IDNucleo names, else the open household it heads; null when
    /// the citizen is unknown or in no household.
    /// </summary>
    private static JsonObject NucleoDi(RestStore store, string idCittadino)
    {
        if (idCittadino == "0" || store.Find(Cittadini, idCittadino) is not JsonObject cittadino)
            return null;
        var idNucleo = RestStore.Text(RestStore.Get(cittadino, "IDNucleo"));
        if (idNucleo is not ("" or "0"))
            return store.Find(Nuclei, idNucleo);
        return store.Rows(Nuclei).FirstOrDefault(n => RestStore.Text(RestStore.Get(n, "IDCittadino")) == idCittadino
            && RestStore.Text(RestStore.Get(n, "Chiuso")) != "true");
    }

    /// <summary>The household's members: the citizens that belong to it (see NucleoDi), in the store's order.</summary>
    private static IEnumerable<JsonObject> Componenti(RestStore store, JsonObject nucleo) =>
        store.Rows(Cittadini).Where(c => NucleoDi(store, RestStore.Text(RestStore.Get(c, "Codice"))) == nucleo);

    /// <summary>The household as 004 NucleoDTO: Codice is the household's ID; Tipo the TipoNucleo member its list text names.</summary>
    private static JsonObject Nucleo(RestStore store, JsonObject nucleo)
    {
        var idIntestatario = RestStore.Text(RestStore.Get(nucleo, "IDCittadino"));
        var creazione = RestStore.Get(nucleo, "DataCreazione")?.DeepClone();
        return new JsonObject
        {
            ["Codice"] = RestStore.Number(RestStore.Get(nucleo, "ID")),
            ["CodiceFamiglia"] = RestStore.Number(RestStore.Get(nucleo, "CodiceFamiglia")),
            ["IdANPR"] = RestStore.Number(RestStore.Get(nucleo, "IdANPR")),
            ["IntestatarioScheda"] = idIntestatario == "0" ? null : store.Find(Cittadini, idIntestatario)?.DeepClone(),
            ["CreazioneData"] = creazione,
            ["CreazionePerfezionamento"] = creazione?.DeepClone(),
            ["CreazioneMotivo"] = 0,
            ["EliminazioneData"] = DateTime.MinValue,
            ["EliminazionePerfezionamento"] = DateTime.MinValue,
            ["EliminazioneMotivo"] = null,
            ["EliminazioneProgressivo"] = 0,
            ["Chiuso"] = RestStore.Text(RestStore.Get(nucleo, "Chiuso")) == "true",
            ["Tipo"] = (int)Tipo(nucleo),
            ["PraticaInCorso"] = PraticaInCorso(nucleo),
        };
    }

    /// <summary>
    /// The household's kind: the list's TipoNucleo text (Generico, AIRE, Convivenza, Temporaneo), else its Tipo number,
    /// which counts the same kinds from 1.
    /// </summary>
    private static TipoNucleo Tipo(JsonObject nucleo)
    {
        var testo = RestStore.Text(RestStore.Get(nucleo, "TipoNucleo"));
        if (Enum.TryParse<TipoNucleo>("Nucleo" + testo, true, out var tipo) && Enum.IsDefined(tipo))
            return tipo;
        var numero = (int)RestStore.Number(RestStore.Get(nucleo, "Tipo")) - 1;
        return Enum.IsDefined(typeof(TipoNucleo), numero) ? (TipoNucleo)numero : TipoNucleo.NucleoGenerico;
    }

    private static bool PraticaInCorso(JsonObject nucleo) => RestStore.Text(RestStore.Get(nucleo, "PraticaInCorso")) == "true";
    #endregion

    #region Composizione
    /// <summary>
    /// The members between DataDal and DataAl: the memberships (NucleiMovimentazioni) of the household in that span,
    /// and the members of today that no membership row records (from the household's creation, open).
    /// </summary>
    private static IResult ComposizioneAllaData(RestStore store, JsonObject body)
    {
        var idNucleo = RestStore.Text(RestStore.Get(body, "IDNucleo"));
        if (idNucleo == "0" || store.Find(Nuclei, idNucleo) is not JsonObject nucleo)
            return RestStandIn.Fail(404, $"Nucleo {idNucleo} non trovato");
        var dal = Data(RestStore.Get(body, "DataDal")) ?? DateTime.MinValue;
        var al = Data(RestStore.Get(body, "DataAl")) ?? Aperto;

        var lista = new JsonArray();
        var registrati = new HashSet<string>();
        foreach (var m in Movimenti(store, idNucleo))
        {
            var idCittadino = RestStore.Text(RestStore.Get(m, "IDCittadino"));
            registrati.Add(idCittadino);
            var (inizio, fine) = (Data(RestStore.Get(m, "CreazioneData")) ?? DateTime.MinValue, Data(RestStore.Get(m, "ScadenzaData")) ?? Aperto);
            if (inizio.Date <= al.Date && fine.Date >= dal.Date)
                lista.Add(RigaAllaData(store, nucleo, store.Find(Cittadini, idCittadino), m));
        }
        var creazione = Data(RestStore.Get(nucleo, "DataCreazione")) ?? DateTime.MinValue;
        if (creazione.Date <= al.Date)
            foreach (var c in Componenti(store, nucleo).Where(c => !registrati.Contains(RestStore.Text(RestStore.Get(c, "Codice")))))
                lista.Add(RigaAllaData(store, nucleo, c, null));

        return RestStandIn.Ok(new JsonObject { ["Lista"] = lista, ["CreazionePraticaInCorso"] = PraticaInCorso(nucleo) });
    }

    /// <summary>A member as ComposizioneNucleoAllaDataRowDTO (Al null while the membership is open).</summary>
    private static JsonObject RigaAllaData(RestStore store, JsonObject nucleo, JsonObject cittadino, JsonObject movimento)
    {
        var riga = Membro(store, nucleo, cittadino, movimento);
        var fine = Data(RestStore.Get(movimento ?? new JsonObject(), "ScadenzaData"));
        riga["PerfezionataIl"] = riga["Dal"]?.DeepClone();
        riga["CreazioneMotivo"] = riga["MotivoIscrizione"]?.DeepClone();
        riga["Al"] = fine == null || fine.Value.Date >= Aperto.Date ? null : fine.Value;
        riga["PerfezionamentoScadenza"] = riga["Al"]?.DeepClone();
        riga["MotivoCancellazione"] = RestStore.Text(RestStore.Get(movimento ?? new JsonObject(), "MotivoCancellazione"));
        return riga;
    }

    /// <summary>Today's members as ComposizioneNucleoNoPraticheRowDTO; an unknown household has none.</summary>
    private static JsonArray ComposizioneAttuale(RestStore store, string idNucleo)
    {
        if (idNucleo == "0" || store.Find(Nuclei, idNucleo) is not JsonObject nucleo)
            return new JsonArray();
        return new JsonArray(Componenti(store, nucleo).Select(c =>
        {
            var movimento = Movimenti(store, idNucleo).LastOrDefault(m => RestStore.Text(RestStore.Get(m, "IDCittadino")) == RestStore.Text(RestStore.Get(c, "Codice"))
                && (Data(RestStore.Get(m, "ScadenzaData")) ?? Aperto).Date >= DateTime.Today);
            var riga = Membro(store, nucleo, c, movimento);
            riga["PerfezionatoIl"] = riga["Dal"]?.DeepClone();
            return (JsonNode)riga;
        }).ToArray());
    }

    /// <summary>
    /// What both kinds of member row share: the citizen's name, birth date and citizenship, its relationship to the head
    /// of record (RP: the membership's RelazioneParentelaDescrizione, else "Intestatario Scheda" for the head) and the
    /// date it joined (the membership's CreazioneData, else the household's DataCreazione).
    /// </summary>
    private static JsonObject Membro(RestStore store, JsonObject nucleo, JsonObject cittadino, JsonObject movimento)
    {
        cittadino ??= new JsonObject();
        movimento ??= new JsonObject();
        var intestatario = RestStore.Text(RestStore.Get(cittadino, "Codice")) == RestStore.Text(RestStore.Get(nucleo, "IDCittadino"));
        var rp = RestStore.Text(RestStore.Get(movimento, "RelazioneParentelaDescrizione"));
        return new JsonObject
        {
            ["IDCittadino"] = RestStore.Number(RestStore.Get(movimento, "IDCittadino") ?? RestStore.Get(cittadino, "Codice")),
            ["Cognome"] = RestStore.Text(RestStore.Get(cittadino, "Cognome")),
            ["Nome"] = RestStore.Text(RestStore.Get(cittadino, "Nome")),
            ["RP"] = rp != "" ? rp : intestatario ? "Intestatario Scheda" : "",
            ["Dal"] = (RestStore.Get(movimento, "CreazioneData") ?? RestStore.Get(nucleo, "DataCreazione"))?.DeepClone(),
            ["MotivoIscrizione"] = RestStore.Text(RestStore.Get(movimento, "MotivoIscrizione")),
            ["DataNascita"] = RestStore.Get(cittadino, "NascitaData")?.DeepClone(),
            ["Cittadinanza"] = RestStore.Get(cittadino, "Cittadinanza") is JsonObject stato ? RestStore.Describe(stato) ?? "" : "",
        };
    }

    /// <summary>The memberships of a household, oldest first.</summary>
    private static IEnumerable<JsonObject> Movimenti(RestStore store, string idNucleo) =>
        store.Rows(Movimentazioni).Where(m => RestStore.Text(RestStore.Get(m, "IDNucleo")) == idNucleo)
            .OrderBy(m => Data(RestStore.Get(m, "CreazioneData")) ?? DateTime.MinValue);
    #endregion

    #region Indirizzo
    /// <summary>The household's address as AreaCircolazioneDefinizioneDTO: its area (AreeCircolazioni row) and house number.</summary>
    private static JsonObject IndirizzoNucleo(RestStore store, JsonObject nucleo) => Indirizzo(store,
        RestStore.Text(RestStore.Get(nucleo, "CodiceAreaCircolazione")), nucleo, "Interno", RestStore.Get(nucleo, "DataCreazione"));

    /// <summary>The citizen's household's address, else that of its last membership; null when neither is known.</summary>
    private static JsonObject IndirizzoUltimo(RestStore store, string idCittadino)
    {
        if (NucleoDi(store, idCittadino) is JsonObject nucleo)
            return IndirizzoNucleo(store, nucleo);
        var ultimo = store.Rows(Movimentazioni).Where(m => idCittadino != "0" && RestStore.Text(RestStore.Get(m, "IDCittadino")) == idCittadino)
            .OrderBy(m => Data(RestStore.Get(m, "CreazioneData")) ?? DateTime.MinValue).LastOrDefault();
        return ultimo == null ? null
            : Indirizzo(store, RestStore.Text(RestStore.Get(ultimo, "AreaCircolazione_Codice")), ultimo, "CivicoInterno", RestStore.Get(ultimo, "CreazioneData"));
    }

    private static JsonObject Indirizzo(RestStore store, string codiceArea, JsonObject riga, string interno, JsonNode decorrenza) => new()
    {
        ["AreaCircolazione"] = codiceArea is "" or "0" ? null : store.Find(Aree, codiceArea)?.DeepClone(),
        ["Civico"] = RestStore.Number(RestStore.Get(riga, "Civico")),
        ["Barrato"] = Testo(riga, "Barrato"),
        ["Scala"] = Testo(riga, "Scala"),
        ["Piano"] = Testo(riga, "Piano"),
        ["CivicoInterno"] = Testo(riga, interno),
        ["Tipologia"] = (int)Tipologia(RestStore.Get(riga, "ResidenzaTipologia")),
        ["ResidenzaDescrizione"] = Testo(riga, "ResidenzaDescrizione"),
        ["DataDecorrenza"] = decorrenza?.DeepClone(),
    };

    /// <summary>A residence's kind, held as TipologiaResidenza's number or as its text ("Senza Fissa Dimora" …); Normale when missing.</summary>
    private static TipologiaResidenza Tipologia(JsonNode valore)
    {
        if (RestStore.IsNumber(valore) && Enum.IsDefined(typeof(TipologiaResidenza), (int)RestStore.Number(valore)))
            return (TipologiaResidenza)(int)RestStore.Number(valore);
        return Enum.TryParse<TipologiaResidenza>(RestStore.Text(valore).Replace(" ", ""), true, out var tipo) && Enum.IsDefined(tipo)
            ? tipo : TipologiaResidenza.Normale;
    }

    /// <summary>
    /// The address as text, as the record shows it: "Via Roma, 12/A Scala B Piano 2 Int. 3", the area's hamlet after it
    /// ("- Fraz. …") unless StileEsposizioneFrazione is NessunaEsposizione, and the residence's note after that.
    /// </summary>
    private static IResult ComponiDescrizione(RestStore store, JsonObject body)
    {
        var codice = RestStore.Text(RestStore.Get(body, "Codice"));
        if (codice is "" or "0" || store.Find(Aree, codice) is not JsonObject area)
            return RestStandIn.Fail(404, $"Area di circolazione {codice} non trovata");

        var testo = new StringBuilder();
        var toponimo = RestStore.Text(RestStore.Scalar(area, "Toponimo"));
        testo.Append(store.Find("Toponimi", toponimo) is JsonObject t ? RestStore.Describe(t) : toponimo);
        testo.Append(' ').Append(RestStore.Text(RestStore.Get(area, "Denominazione")));
        var civico = RestStore.Number(RestStore.Get(body, "Civico"));
        if (civico > 0)
        {
            testo.Append(", ").Append(civico.ToString(CultureInfo.InvariantCulture));
            if (Testo(body, "Barrato") is { Length: > 0 } barrato)
                testo.Append('/').Append(barrato);
        }
        foreach (var (campo, etichetta) in new[] { ("Scala", "Scala"), ("Piano", "Piano"), ("CivicoInterno", "Int.") })
            if (Testo(body, campo) is { Length: > 0 } valore)
                testo.Append(' ').Append(etichetta).Append(' ').Append(valore);
        var stile = (TipoEsposizioneFrazione)(int)RestStore.Number(RestStore.Get(body, "StileEsposizioneFrazione"));
        if (stile != TipoEsposizioneFrazione.NessunaEsposizione && RestStore.Get(area, "Frazione") is JsonNode frazione
                && (frazione is JsonObject f ? RestStore.Describe(f) : store.Find("Frazioni", RestStore.Text(frazione)) is JsonObject r ? RestStore.Describe(r) : null) is { Length: > 0 } nome)
            testo.Append(" - Fraz. ").Append(nome);
        if (Testo(body, "DescrizioneResidenza") is { Length: > 0 } nota)
            testo.Append(" (").Append(nota).Append(')');
        return RestStandIn.Ok(JsonValue.Create(testo.ToString().Trim()));
    }
    #endregion

    private static string Testo(JsonObject row, string name) => RestStore.Get(row, name) is JsonValue v ? RestStore.Text(v).Trim() : "";

    private static DateTime? Data(JsonNode node) =>
        DateTime.TryParse(RestStore.Text(node), CultureInfo.InvariantCulture, DateTimeStyles.RoundtripKind, out var data) ? data : null;
}
