// Stand-in for the register's user permissions (not the real server): GET api/PermessiUtenti -> PermessiUtenteDTO, the
// signed-in user's (the citizen's record, RestAPI.PEDToken ...): the PermessiUtenti row whose Utente is the user of the
// "Authentication" settings, whom the portal's token names; null when there is none.
namespace Server.Rest;

public static class PermessiUtenti
{
    public static void MapPermessiUtenti(this IEndpointRouteBuilder app, RestStore store)
    {
        var utente = app.ServiceProvider.GetRequiredService<IConfiguration>()["Authentication:UserName"];
        app.MapGet("/api/PermessiUtenti", () => store.Locked(() => RestStandIn.Ok(store.Rows("PermessiUtenti")
            .FirstOrDefault(r => RestStore.Text(RestStore.Get(r, "Utente")) == utente)?.DeepClone())));
    }
}
