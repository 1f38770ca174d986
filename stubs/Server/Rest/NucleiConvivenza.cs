// Stand-in for the register's REST back end (not the real server): the cohabitations (convivenze) of api/Nuclei, as
// RicercaNuclei and its two forms call them. A cohabitation is a household row of the store's Nuclei table
// (TipoNucleo "Convivenza", Tipo 3) whose name is its Convivenza column.
//   GET  api/Nuclei/Convivenza/{idNucleo}              -> DatiConvivenzeDTO { IDNucleo, Denominazione } (ManutenzioneConvivenzaForm)
//   PUT  api/Nuclei/Convivenza       DatiConvivenzeDTO -> renames the household's cohabitation, replies the DTO
//   POST api/Nuclei/Convivenza ConvivenzeInsertRequestDTO -> a new household row (NuovaConvivenzaForm): head of record
//        from CittadiniAnagrafe (copied as a new citizen when DupliacaIntestatarioScheda), address from AreeCircolazioni
//   GET  api/Nuclei/IDNucleoByIntestatario/{idCittadino} -> the ID of the household the citizen heads, 0 if none
using System.Text.Json.Nodes;

namespace Server.Rest;

public static class NucleiConvivenza
{
    private const string Nuclei = "Nuclei";

    public static IEndpointRouteBuilder MapNucleiConvivenza(this IEndpointRouteBuilder app, RestStore store)
    {
        app.MapGet("/api/Nuclei/Convivenza/{idNucleo}", (string idNucleo) => store.Locked(() =>
            store.Find(Nuclei, idNucleo) is JsonObject row
                ? RestStandIn.Ok(Convivenza(row))
                : RestStandIn.Fail(404, $"Nucleo {idNucleo} non trovato")));

        app.MapPut("/api/Nuclei/Convivenza", (JsonObject body) => store.Locked(() =>
        {
            var idNucleo = RestStore.Text(RestStore.Get(body, "IDNucleo"));
            if (store.Find(Nuclei, idNucleo) is not JsonObject row)
                return RestStandIn.Fail(404, $"Nucleo {idNucleo} non trovato");
            store.WithAliases(Nuclei, row, new JsonObject { ["Convivenza"] = RestStore.Text(RestStore.Get(body, "Denominazione")) });
            return RestStandIn.Ok(Convivenza(row));
        }));

        app.MapPost("/api/Nuclei/Convivenza", (JsonObject body) => store.Locked(() => Insert(store, body)));

        app.MapGet("/api/Nuclei/IDNucleoByIntestatario/{idCittadino}", (string idCittadino) => store.Locked(() =>
            RestStandIn.Ok(store.Rows(Nuclei).Where(r => idCittadino != "0" && RestStore.Text(RestStore.Get(r, "IDCittadino")) == idCittadino)
                .Select(r => RestStore.Number(RestStore.Get(r, "ID"))).FirstOrDefault())));
        return app;
    }

    private static JsonObject Convivenza(JsonObject row) => new()
    {
        ["IDNucleo"] = RestStore.Get(row, "ID")?.DeepClone(),
        ["Denominazione"] = RestStore.Text(RestStore.Get(row, "Convivenza")),
    };

    private static IResult Insert(RestStore store, JsonObject body)
    {
        var acd = RestStore.Get(body, "ACD") as JsonObject;
        var codiceArea = RestStore.Text(RestStore.Scalar(acd ?? new JsonObject(), "AreaCircolazione"));
        if (store.Find("AreeCircolazioni", codiceArea) is not JsonObject area)
            return RestStandIn.Fail(404, $"Area di circolazione {codiceArea} non trovata");

        // The head of record: a citizen of the register, copied as a new citizen when it is to be duplicated.
        var idIntestatario = RestStore.Text(RestStore.Get(body, "IDIntestatarioScheda"));
        JsonObject head = null;
        if (idIntestatario != "0")
        {
            head = store.Find("CittadiniAnagrafe", idIntestatario);
            if (head == null)
                return RestStandIn.Fail(404, $"Cittadino {idIntestatario} non trovato");
            if (RestStore.Text(RestStore.Get(body, "DupliacaIntestatarioScheda")) == "true")
            {
                head = (JsonObject)head.DeepClone();
                head["Codice"] = 0;
                RestStandIn.Insert(store, "CittadiniAnagrafe", head);
            }
        }

        var rows = store.Rows(Nuclei);
        var row = new JsonObject
        {
            ["ID"] = 0,
            ["IDCittadino"] = head == null ? 0 : RestStore.Get(head, "Codice")?.DeepClone(),
            ["TipoNucleo"] = "Convivenza",
            ["CodiceFamiglia"] = rows.Select(r => RestStore.Number(RestStore.Get(r, "CodiceFamiglia"))).DefaultIfEmpty(0).Max() + 1,
            ["DataCreazione"] = RestStore.Get(body, "DataCreazione")?.DeepClone(),
            ["Cognome"] = head == null ? "" : RestStore.Text(RestStore.Get(head, "Cognome")),
            ["Nome"] = head == null ? "" : RestStore.Text(RestStore.Get(head, "Nome")),
            ["Toponimo"] = NucleiCittadino.Toponimo(store, area),
            ["AreaCircolazione"] = RestStore.Text(RestStore.Get(area, "Denominazione")),
            ["Civico"] = RestStore.Number(RestStore.Get(acd, "Civico")),
            ["CAP"] = RestStore.Text(RestStore.Get(area, "CAP")),
            ["Convivenza"] = RestStore.Text(RestStore.Get(body, "Denominazione")),
            ["Tipo"] = 3,
            ["CodiceAreaCircolazione"] = RestStore.Get(area, "Codice")?.DeepClone(),
            ["NrComponenti"] = head == null ? 0 : 1,
        };
        // Without a head of record the row has no birth date (NucleoRowDTO.DataNascita takes no null).
        if (head != null)
            row["DataNascita"] = RestStore.Get(head, "NascitaData")?.DeepClone();
        return RestStandIn.Insert(store, Nuclei, row);
    }
}
