// Stand-in for the register's yearly revisions of the military-service lists (not the real server): the
// maintenance page lists them with GET api/LevaMilitare/Manutenzione (the rows of LevaMilitare, one per Anno) and
// deletes a year with DELETE api/LevaMilitare/Revisione/{Anno}, which this endpoint removes from the store.
namespace Server.Rest;

public static class LevaMilitare
{
    public static void MapLevaMilitare(this IEndpointRouteBuilder app, RestStore store) =>
        app.MapDelete("/api/LevaMilitare/Revisione/{anno}", (string anno) => store.Locked(() =>
            RestStandIn.Delete(store, "LevaMilitare", [anno])));
}
