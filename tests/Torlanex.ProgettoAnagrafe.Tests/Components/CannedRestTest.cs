using System.Net;
using System.Text;
using System.Text.Json;
using Bunit;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Torlanex.Blazor.Components.Services.Auth;
using Torlanex.ProgettoAnagrafe.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>
/// A component with the services Program.cs registers (AppServices.Add), whose HttpClient answers each
/// request from Replies (path and query, without the leading slash) in a Success envelope, and an
/// empty envelope for any other address.
/// </summary>
public abstract class CannedRestTest : BunitContext
{
    protected readonly Dictionary<string, object> Replies = new();

    private class ReplyHandler(Func<HttpRequestMessage, HttpResponseMessage> reply) : HttpMessageHandler
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken) =>
            Task.FromResult(reply(request));
    }

    protected CannedRestTest()
    {
        JSInterop.Mode = JSRuntimeMode.Loose;
        var configuration = new ConfigurationBuilder()
            .AddInMemoryCollection(new Dictionary<string, string>
            {
                ["ApiConfiguration:BaseUrl"] = "http://127.0.0.1/",
                ["Authentication:TokenRefreshFrequency"] = "600000",
            })
            .Build();
        Services.AddSingleton<IConfiguration>(configuration);
        AppServices.Add(Services, configuration, "http://127.0.0.1/");
        Services.AddScoped(_ => new HttpClient(new ReplyHandler(Reply)) { BaseAddress = new Uri("http://127.0.0.1/") });
        // The token was refreshed just now, so the calls go straight through.
        ((MyAuthService)Services.GetRequiredService<IAuthService>()).LastRefreshDate = DateTime.Now;
    }

    private HttpResponseMessage Reply(HttpRequestMessage request)
    {
        Replies.TryGetValue(request.RequestUri!.PathAndQuery.TrimStart('/'), out var data);
        var json = JsonSerializer.Serialize(new ResponseBase<object> { Status = Status.Success, Data = data });
        return new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(json, Encoding.UTF8, "application/json") };
    }
}
