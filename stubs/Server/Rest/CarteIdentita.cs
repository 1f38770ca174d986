// Stand-in for the register's REST back end (not the real server): the ID cards (carte d'identità) of
// api/CittadiniAnagrafe, from the store's CarteIdentita table (rows shaped as DatiCartaIdentitaDTO, seeded in seed.json).
//   POST api/CittadiniAnagrafe/GetCarteIdentita CarteIdentitaFilterArgsDTO -> CittadiniCarteIdentitaRowDTO[]
//        (ArchivioCarteDIdentità): the cards matching status (NonDefinito: any), holder, number and the two date ranges,
//        with the holder's name from CittadiniAnagrafe, the issuing town from Comuni and the status as its caption
//   GET  api/CittadiniAnagrafe/CartaIdentita/{numero} -> DatiCartaIdentitaDTO (DettaglioCarteIdentita)
//   GET  api/CittadiniAnagrafe/CarteIdentita/{idCittadino} -> CittadinoCarteIdentitaRowDTO[] (the record's Documenti tab)
//   POST api/CittadiniAnagrafe/InsertCartaIdentita CartaIdentitaDTO -> ResponseInfoDTO (FormEmettiCI): the new card, In Carico
//   POST api/CittadiniAnagrafe/CarteIdentitaSetStato CartaIdentitaSetStatoRequestDTO -> ResponseInfoDTO: the card's status
//   POST api/CittadiniAnagrafe/CarteIdentitaScadenzaStandardizzata -> the new card's expiry: the holder's first birthday
//        from AnniValidita years after DateEmissione
//   GET  api/CittadiniAnagrafe/LastCodiceCartaIdentita/{idCittadino}?StatusCarta=Revocabile|NonRevocabile -> the number of
//        the holder's newest card still valid (Emessa, Status Valido, Riprodotta CODA) or in another status, "" when none
//   GET  api/CittadiniAnagrafe/NoteCartaIdentitaBloccata/{idCittadino} -> false: the stand-in's notes block no card
using System.ComponentModel.DataAnnotations;
using System.Text.Json.Nodes;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;

namespace Server.Rest;

public static class CarteIdentita
{
    private const string Carte = "CarteIdentita";

    public static IEndpointRouteBuilder MapCarteIdentita(this IEndpointRouteBuilder app, RestStore store)
    {
        app.MapPost("/api/CittadiniAnagrafe/GetCarteIdentita", (JsonObject filter) => store.Locked(() =>
            RestStandIn.Ok(new JsonArray(store.Rows(Carte).Where(c => Matches(c, filter)).Select(c => (JsonNode)Row(store, c)).ToArray()))));

        app.MapGet("/api/CittadiniAnagrafe/CarteIdentita/{idCittadino}", (string idCittadino) => store.Locked(() =>
            RestStandIn.Ok(new JsonArray(store.Rows(Carte).Where(c => RestStore.Text(RestStore.Get(c, "IDCittadino")) == idCittadino)
                .Select(c => (JsonNode)Row(store, c)).ToArray()))));

        app.MapGet("/api/CittadiniAnagrafe/CartaIdentita/{numero}", (string numero) => store.Locked(() =>
            Card(store, numero) is JsonObject card
                ? RestStandIn.Ok(card.DeepClone())
                : RestStandIn.Fail(404, $"Carta d'identità {numero} non trovata")));

        app.MapPost("/api/CittadiniAnagrafe/CarteIdentitaScadenzaStandardizzata", (JsonObject request) => store.Locked(() =>
        {
            var scadenza = (RestStore.Date(RestStore.Get(request, "DateEmissione")) ?? DateTime.Today).Date.AddYears((int)RestStore.Number(RestStore.Get(request, "AnniValidita")));
            if (RestStore.Date(RestStore.Get(store.Find("CittadiniAnagrafe", RestStore.Text(RestStore.Get(request, "IDCittadino"))) ?? new JsonObject(), "NascitaData")) is DateTime nascita)
            {
                var compleanno = nascita.AddYears(scadenza.Year - nascita.Year);
                scadenza = compleanno < scadenza ? compleanno.AddYears(1) : compleanno;
            }
            return RestStandIn.Ok(new JsonObject { ["DataScadenza"] = scadenza });
        }));

        app.MapGet("/api/CittadiniAnagrafe/LastCodiceCartaIdentita/{idCittadino}", (string idCittadino, string StatusCarta) => store.Locked(() =>
            RestStandIn.Ok(JsonValue.Create(RestStore.Text(store.Rows(Carte)
                .Where(c => RestStore.Text(RestStore.Get(c, "IDCittadino")) == idCittadino
                    && Valida(c) == (StatusCarta == nameof(Torlanex.ProgettoAnagrafe.Common.Models.Base.StatusCarta.Revocabile)))
                .OrderBy(c => RestStore.Date(RestStore.Get(c, "DataEmissione"))).Select(c => RestStore.Get(c, "Numero")).LastOrDefault())))));

        app.MapGet("/api/CittadiniAnagrafe/NoteCartaIdentitaBloccata/{idCittadino}", () => RestStandIn.Ok(JsonValue.Create(false)));

        // A new card stays In Carico, from today, until the outcome of its print is set.
        app.MapPost("/api/CittadiniAnagrafe/InsertCartaIdentita", (JsonObject card) => store.Locked(() =>
        {
            var numero = RestStore.Text(RestStore.Get(card, "Numero"));
            if (numero == "" || Card(store, numero) != null)
                return RestStandIn.Esito(false, $"Carta d'identità {numero} mancante o già presente");
            card["Stato"] = (int)StatusCarta.InCarico;
            card["DataStato"] = DateTime.Today;
            store.Rows(Carte).Add(card);
            return RestStandIn.Esito(true, "");
        }));

        app.MapPost("/api/CittadiniAnagrafe/CarteIdentitaSetStato", (JsonObject request) => store.Locked(() =>
        {
            if (Card(store, RestStore.Text(RestStore.Get(request, "Numero"))) is not JsonObject card)
                return RestStandIn.Esito(false, "Carta d'identità non trovata");
            card["Stato"] = RestStore.Get(request, "Stato")?.DeepClone();
            card["DataStato"] = DateTime.Today;
            return RestStandIn.Esito(true, "");
        }));
        return app;
    }

    private static JsonObject Card(RestStore store, string numero) =>
        store.Rows(Carte).FirstOrDefault(c => RestStore.Text(RestStore.Get(c, "Numero")).Equals(numero, StringComparison.OrdinalIgnoreCase));

    private static bool Valida(JsonObject card) =>
        (StatusCarta)(int)RestStore.Number(RestStore.Get(card, "Stato")) is StatusCarta.Emessa or StatusCarta.StatusValido or StatusCarta.RiprodottaCODA;

    private static bool Matches(JsonObject card, JsonObject filter)
    {
        var stato = (StatusCarta)(int)RestStore.Number(RestStore.Get(filter, "Stato"));
        if (stato != StatusCarta.NonDefinito && (int)RestStore.Number(RestStore.Get(card, "Stato")) != (int)stato)
            return false;
        var idCittadino = RestStore.Get(filter, "IDCittadino");
        if (!RestStore.IsEmpty(idCittadino) && RestStore.Text(RestStore.Get(card, "IDCittadino")) != RestStore.Text(idCittadino))
            return false;
        var numero = RestStore.Text(RestStore.Get(filter, "Numero"));
        if (numero != "" && !RestStore.Text(RestStore.Get(card, "Numero")).Contains(numero, StringComparison.OrdinalIgnoreCase))
            return false;
        return InRange(card, "DataEmissione", filter) && InRange(card, "DataScadenza", filter);
    }

    /// <summary>The card's date within the filter's {name}Da … {name}A; a bound left null is open.</summary>
    private static bool InRange(JsonObject card, string name, JsonObject filter)
    {
        var date = RestStore.Date(RestStore.Get(card, name))?.Date ?? DateTime.MinValue;
        return !(RestStore.Date(RestStore.Get(filter, name + "Da"))?.Date > date) && !(RestStore.Date(RestStore.Get(filter, name + "A"))?.Date < date);
    }

    /// <summary>The list row: the card with its holder's name, issuing town and status caption.</summary>
    private static JsonObject Row(RestStore store, JsonObject card)
    {
        var holder = store.Find("CittadiniAnagrafe", RestStore.Text(RestStore.Get(card, "IDCittadino")));
        var comune = store.Find("Comuni", RestStore.Text(RestStore.Get(card, "IDComuneRilascio")));
        return new JsonObject
        {
            ["Numero"] = RestStore.Text(RestStore.Get(card, "Numero")),
            ["Stato"] = ((StatusCarta)(int)RestStore.Number(RestStore.Get(card, "Stato"))).GetAttribute<DisplayAttribute>().Name ?? "",
            ["DataStato"] = RestStore.Get(card, "DataStato")?.DeepClone(),
            ["Cognome"] = holder == null ? "" : RestStore.Text(RestStore.Get(holder, "Cognome")),
            ["Nome"] = holder == null ? "" : RestStore.Text(RestStore.Get(holder, "Nome")),
            ["DataEmissione"] = RestStore.Get(card, "DataEmissione")?.DeepClone(),
            ["DataScadenza"] = RestStore.Get(card, "DataScadenza")?.DeepClone(),
            ["ValidaEspatrio"] = RestStore.Get(card, "ValidaEspatrio")?.DeepClone(),
            ["ComuneRilascio"] = comune == null ? "" : RestStore.Describe(comune),
            ["CIE"] = RestStore.Get(card, "CIE")?.DeepClone(),
        };
    }
}
