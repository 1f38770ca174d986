// Stand-in for the portal that hosts the app (not the real one): a plain page that frames the app and
// answers its getToken message with a token, plus the sign-in endpoints the app calls.
using Identity.SharedLibrary.Application.Common.Dto;

namespace Server.Portal;

public static class PortalEndpoints
{
    // The app, in the frame, posts {method:'getToken', parameters:{token:'<reply method>'}} to its
    // parent (Blazor writes the parameter names camelCase); the page replies with
    // {method:'<reply method>', parameters:{Token:'<jwt>'}}.
    // framePath is the app route to open, as the app passes it when it is opened outside the portal.
    private const string Page = """
        <!DOCTYPE html>
        <html lang="it">
        <head>
            <meta charset="utf-8" />
            <title>Portale</title>
            <style>
                html, body { margin: 0; height: 100%; font-family: sans-serif; }
                header { height: 2rem; line-height: 2rem; padding: 0 1rem; background: #1f3a5f; color: #fff; }
                iframe { display: block; border: 0; width: 100%; height: calc(100% - 2rem); }
            </style>
        </head>
        <body>
            <header>Portale &mdash; {{UserName}}</header>
            <iframe id="app"></iframe>
            <script>
                var token = '{{Token}}';
                var appUrl = '{{AppUrl}}';
                var frame = document.getElementById('app');
                frame.src = appUrl + (new URLSearchParams(location.search).get('framePath') || '');
                window.addEventListener('message', function (event) {
                    var data = event.data;
                    if (event.source !== frame.contentWindow || !data || data.method !== 'getToken') return;
                    frame.contentWindow.postMessage({ method: data.parameters.token, parameters: { Token: token } }, new URL(appUrl).origin);
                });
            </script>
        </body>
        </html>
        """;

    public static void MapPortal(this WebApplication app)
    {
        var tokens = new SignInTokens(app.Configuration);
        var portal = app.Configuration.GetSection("Portal");

        app.MapGet("/" + portal["HostPageRelativePath"], () => Results.Content(Page
            .Replace("{{UserName}}", System.Net.WebUtility.HtmlEncode(app.Configuration["Authentication:UserName"]))
            .Replace("{{Token}}", tokens.Issue())
            .Replace("{{AppUrl}}", portal["AppUrl"]), "text/html"));

        app.MapPost("api/authentication/token/generatefaketoken", () =>
            new RefreshTokenDto { Token = tokens.Issue(), RefreshToken = string.Empty });

        app.MapPost("api/authentication/token/refresh", (RefreshTokenDto dto) =>
            tokens.Refresh(dto.Token) is { } token
                ? Results.Ok(new RefreshTokenDto { Token = token, RefreshToken = string.Empty })
                : Results.Unauthorized());

        app.Lifetime.ApplicationStarted.Register(() => app.Logger.LogInformation("Portal: {Url}",
            app.Configuration["Authentication:PortalUrl"] + "/" + portal["HostPageRelativePath"]));
    }
}
