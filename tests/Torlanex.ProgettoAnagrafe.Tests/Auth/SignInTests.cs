/*
 * Signs in through MyAuthService against the in-process server. Each test builds a new HttpClient
 * and auth service with its own in-memory session storage, then fetches a token from the server's
 * fake-token endpoint. It hands that token to LoginSilent and checks the result through
 * GetLoggedUserAsync, the client's Authorization header or InterceptAsync. The token must be
 * fetched before LoginSilent, and LoginSilent must run before the other calls, since they read
 * what it stored.
 */
using System.Net.Http.Json;
using Blazored.SessionStorage;
using Identity.SharedLibrary.Application.Common.Dto;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.Configuration;
using Portal.Business.Shared;
using Torlanex.Blazor.Components.Services.Auth;

namespace Torlanex.ProgettoAnagrafe.Tests.Auth;

/// <summary>
/// Sign-in through 002's own classes (MyAuthService, its RefreshTokenPolicy) against the
/// sign-in endpoints of stubs/Server in process.
/// </summary>
public class SignInTests : IClassFixture<WebApplicationFactory<Program>>
{
    /// <summary>
    /// The tests read this value as milliseconds: the Task.Delay in the refresh test waits it plus
    /// 100, 400 ms in all, so that a second refresh is due.
    /// </summary>
    private const int TokenRefreshFrequency = 300;

    private readonly WebApplicationFactory<Program> _server;

    public SignInTests(WebApplicationFactory<Program> server) => _server = server;

    /// <summary>
    /// Session storage of the browser, kept in memory.
    /// </summary>
    private class MemorySessionStorage : ISessionStorageService
    {
        /// <summary>
        /// Belongs to one instance, so each auth service starts with an empty session and tests
        /// share no sign-in state.
        /// </summary>
        private readonly Dictionary<string, object> _items = new();

        /// <summary>
        /// A missing key gives default(T). A stored value of another type makes the cast throw
        /// rather than return default.
        /// </summary>
        public ValueTask<T> GetItemAsync<T>(string key, CancellationToken cancellationToken = default) =>
            ValueTask.FromResult(_items.TryGetValue(key, out var value) ? (T)value : default);

        public ValueTask SetItemAsync<T>(string key, T data, CancellationToken cancellationToken = default)
        {
            _items[key] = data;
            return ValueTask.CompletedTask;
        }
    }

    /// <summary>
    /// The HttpClient is returned as well, so a test can inspect the header MyAuthService sets on
    /// it.
    /// </summary>
    private (MyAuthService auth, HttpClient http) NewAuthService()
    {
        var http = _server.CreateClient();
        var configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string> { ["Authentication:TokenRefreshFrequency"] = TokenRefreshFrequency.ToString() })
            .Build();
        return (new MyAuthService(http, new MemorySessionStorage(), configuration), http);
    }

    private async Task<string> PortalToken(HttpClient http)
    {
        // The body is an empty string serialized as JSON; the reply is read as a RefreshTokenDto
        // and only its Token is kept.
        var response = await http.PostAsJsonAsync("/api/authentication/token/generatefaketoken", string.Empty);
        return (await response.Content.ReadFromJsonAsync<RefreshTokenDto>()).Token;
    }

    [Fact]
    public async Task LoginSilent_gives_the_user_of_the_token_claims_and_the_bearer_header()
    {
        var (auth, http) = NewAuthService();
        var token = await PortalToken(http);

        await auth.LoginSilent(token);
        var user = await auth.GetLoggedUserAsync();

        // These values are the claims the server's fake token carries, each read back through the
        // logged user.
        Assert.Equal("058091", user.Istat);
        Assert.Equal("1", user.UserID);
        Assert.Equal("operatore", user.UserName);
        Assert.Equal("operatore@comune.example", user.Email);
        Assert.Equal("127.0.0.1", user.IPAddress);
        Assert.Equal("http://127.0.0.1:5081", user.PortalUrl);
        Assert.Equal(new List<TipoModulo> { TipoModulo.Anagrafe }, user.Modules);
        Assert.Equal(TipoModulo.Anagrafe, user.CurrentModule);
        Assert.Equal(1, user.IdComune);
        // The scheme is expected in lower case, "bearer", exactly as MyAuthService writes it.
        Assert.Equal("bearer", http.DefaultRequestHeaders.Authorization.Scheme);
        Assert.Equal(token, http.DefaultRequestHeaders.Authorization.Parameter);
    }

    [Fact]
    public async Task InterceptAsync_refreshes_the_token_first_and_then_after_TokenRefreshFrequency()
    {
        var (auth, http) = NewAuthService();
        await auth.LoginSilent(await PortalToken(http));

        // No refresh has happened yet, so the first call refreshes and sets LastRefreshDate.
        Assert.Equal(InterceptResponseType.OK, (await auth.InterceptAsync()).Code);
        var firstRefresh = auth.LastRefreshDate;
        Assert.NotNull(firstRefresh);

        // This call comes within the refresh frequency, so it must leave the date unchanged.
        await auth.InterceptAsync();
        Assert.Equal(firstRefresh, auth.LastRefreshDate);

        await Task.Delay(TokenRefreshFrequency + 100);
        Assert.Equal(InterceptResponseType.OK, (await auth.InterceptAsync()).Code);
        Assert.True(auth.LastRefreshDate > firstRefresh);
    }

    [Fact]
    public async Task A_token_the_sign_in_service_refuses_gives_a_TokenException_and_KO()
    {
        var (auth, http) = NewAuthService();
        var token = await PortalToken(http);
        // the same claims, signed with another key
        var forged = token[..token.LastIndexOf('.')] + ".c2lnbmVkLXdpdGgtYW5vdGhlci1rZXk";
        // LoginSilent takes the forged token without complaint; the refusal only shows when
        // InterceptAsync asks the server to refresh it.
        await auth.LoginSilent(forged);

        var response = await auth.InterceptAsync();

        Assert.Equal(InterceptResponseType.KO, response.Code);
        Assert.StartsWith("TokenRefreshError", response.Message);
        // A failed refresh leaves LastRefreshDate as it was after sign-in, still null.
        Assert.Null(auth.LastRefreshDate);
    }
}
