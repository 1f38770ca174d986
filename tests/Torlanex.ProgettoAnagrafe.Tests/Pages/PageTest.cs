using System.Net.Http.Json;
using System.Text.Json;
using Bunit;
using Identity.SharedLibrary.Application.Common.Dto;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Torlanex.Blazor.Components;
using Torlanex.Blazor.Components.Services.Auth;
using Torlanex.ProgettoAnagrafe.Anagrafe;

namespace Torlanex.ProgettoAnagrafe.Tests.Pages;

/// <summary>
/// The app's pages with the services Program.cs registers (AppServices.Add), their HttpClient
/// pointed at stubs/Server in process, signed in with a token of the portal stand-in. The browser
/// is bunit's: sessionStorage answers with that token.
/// </summary>
public abstract class PageTest : BunitContext, IClassFixture<WebApplicationFactory<Program>>
{
    protected readonly WebApplicationFactory<Program> Server;
    protected readonly string Token;

    protected PageTest(WebApplicationFactory<Program> server)
    {
        Server = server;
        JSInterop.Mode = JSRuntimeMode.Loose;
        var configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string>
            {
                ["IntegrationName"] = "Anagrafe",
                ["ApiConfiguration:BaseUrl"] = server.Server.BaseAddress.ToString(),
                ["Authentication:TokenRefreshFrequency"] = "60000",
                ["PortalOptions:PortalUrl"] = "http://localhost",
                ["PortalOptions:PortalHostPageRelativePath"] = "portal",
            })
            .Build();
        LocalEnvironment.IntegrationName = configuration["IntegrationName"];
        Services.AddSingleton<IConfiguration>(configuration);
        AppServices.Add(Services, configuration, server.Server.BaseAddress.ToString());
        Services.AddScoped(_ => new HttpClient(server.Server.CreateHandler()) { BaseAddress = server.Server.BaseAddress });

        // The token the portal hands to the app.
        using var portal = server.CreateClient();
        Token = portal.PostAsJsonAsync("/api/authentication/token/generatefaketoken", string.Empty).Result
            .Content.ReadFromJsonAsync<RefreshTokenDto>().Result.Token;
        JSInterop.Setup<string>("sessionStorage.getItem", "authToken").SetResult(JsonSerializer.Serialize(Token));
    }

    /// <summary>Signs in as AuthComponent does once the portal has answered.</summary>
    protected void SignIn() => Services.GetRequiredService<IAuthService>().LoginSilent(Token).GetAwaiter().GetResult();
}
