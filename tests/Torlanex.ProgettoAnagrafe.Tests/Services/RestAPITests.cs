/*
 * Tests RestAPI.Get against canned replies: the HttpClient's handler answers every request from
 * the _reply delegate, which each test sets before its call. The services are wired as the app
 * wires them, with authentication, the wrapping client and a ToastService whose toasts show in a
 * rendered Toasts component. Three outcomes are checked. A success envelope yields its Data with
 * no toast, while an error envelope and a thrown transport error each yield a new empty object and
 * a red toast with the message.
 */
using System.Net;
using System.Text;
using System.Text.Json;
using BlazorBootstrap;
using Blazored.SessionStorage;
using Bunit;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Torlanex.Blazor.Components.Services.Auth;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Homepage;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;

namespace Torlanex.ProgettoAnagrafe.Tests.Services;

/// <summary>
/// RestAPI's reading of the ResponseBase envelope, through 002's MyHttpClient and MyAuthService as
/// Program.cs joins them, over an HttpClient whose handler gives the reply under test; the toasts
/// are read from the &lt;Toasts/&gt; component of the layout.
/// </summary>
public class RestAPITests : BunitContext
{
    /// <summary>
    /// Read at call time through a lambda, so a test can replace it after the HttpClient exists.
    /// </summary>
    private Func<HttpRequestMessage, HttpResponseMessage> _reply;
    private readonly IRenderedComponent<Toasts> _toasts;
    private readonly RestAPI _api;

    /// <summary>
    /// Never touches the network; the response, or the exception, comes from the delegate.
    /// </summary>
    private class ReplyHandler(Func<HttpRequestMessage, HttpResponseMessage> reply) : HttpMessageHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) =>
            Task.FromResult(reply(request));
    }

    public RestAPITests()
    {
        // Loose mode lets JS calls that have no setup return defaults instead of failing.
        JSInterop.Mode = JSRuntimeMode.Loose;
        var configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string>
            {
                ["ApiConfiguration:BaseUrl"] = "http://127.0.0.1/",
                ["Authentication:TokenRefreshFrequency"] = "600000",
            })
            .Build();
        Services.AddSingleton<IConfiguration>(configuration);
        // The lambda reads _reply at each request rather than capturing its value at registration.
        Services.AddScoped(_ => new HttpClient(new ReplyHandler(request => _reply(request))) { BaseAddress = new Uri("http://127.0.0.1/") });
        Services.AddScoped<ISessionStorageService, SessionStorageService>();
        Services.AddScoped<IAuthService, MyAuthService>();
        Services.AddScoped<IMyHttpClient, MyHttpClient>();
        Services.AddScoped<ToastService>();
        Services.AddScoped<RestAPI>();

        // The token was refreshed just now, so InterceptAsync lets the calls through.
        ((MyAuthService)Services.GetRequiredService<IAuthService>()).LastRefreshDate = DateTime.Now;
        // Rendered before any call so that toasts raised during a call land in its markup; with
        // AutoHide off they stay there for the assertions.
        _toasts = Render<Toasts>(parameters => parameters.Add(p => p.AutoHide, false));
        _api = Services.GetRequiredService<RestAPI>();
    }

    private void Reply(Status status, OtpDTO data, string errorMessage = "")
    {
        // The reply is always HTTP 200, so only the envelope's Status separates success from
        // error.
        var json = JsonSerializer.Serialize(new ResponseBase<OtpDTO> { Status = status, Data = data, ErrorMessage = errorMessage });
        _reply = _ => new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(json, Encoding.UTF8, "application/json") };
    }

    [Fact]
    public async Task Get_returns_the_Data_of_a_Success_envelope()
    {
        // The leading zero checks that the code comes back as the same string.
        Reply(Status.Success, new OtpDTO { Otp = "012345" });

        var otp = await _api.Get<OtpDTO>("api/Otp");

        Assert.Equal("012345", otp.Otp);
        Assert.Empty(_toasts.FindAll(".toast"));
    }

    [Fact]
    public async Task Get_shows_the_error_message_and_returns_a_new_T_for_an_Error_envelope()
    {
        Reply(Status.Error, null, "Codice OTP scaduto");

        var otp = await _api.Get<OtpDTO>("api/Otp");

        // RestAPI returns a new T rather than null, so its Otp is null instead of the call
        // failing.
        Assert.NotNull(otp);
        Assert.Null(otp.Otp);
        // The toast appears asynchronously, so the assertion is retried; text-bg-danger marks it
        // as an error toast.
        _toasts.WaitForAssertion(() => Assert.Contains("Codice OTP scaduto", _toasts.Find(".toast.text-bg-danger").TextContent));
    }

    [Fact]
    public async Task Get_shows_the_transport_failure_and_returns_a_new_T()
    {
        // The handler throws as a refused connection would, so no envelope is ever read.
        _reply = _ => throw new HttpRequestException("Connessione rifiutata");

        var otp = await _api.Get<OtpDTO>("api/Otp");

        Assert.NotNull(otp);
        Assert.Null(otp.Otp);
        _toasts.WaitForAssertion(() => Assert.Contains("Connessione rifiutata", _toasts.Find(".toast.text-bg-danger").TextContent));
    }
}
