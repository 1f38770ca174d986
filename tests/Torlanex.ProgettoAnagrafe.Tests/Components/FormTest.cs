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
/// A form rendered on its own, with the services Program.cs registers (AppServices.Add) and an
/// HttpClient whose handler answers every request with a Success envelope carrying what Reply
/// gives for it: by default what Replies holds for its path and query (without the leading slash).
/// Requests keeps each request sent, as method, path and body.
/// </summary>
public abstract class FormTest : BunitContext
{
    protected readonly Dictionary<string, object> Replies = new();
    protected Func<HttpRequestMessage, object> Reply;
    protected readonly List<(string Method, string Path, string Body)> Requests = [];

    private class ReplyHandler(FormTest test) : HttpMessageHandler
    {
        protected override async Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var body = request.Content == null ? null : await request.Content.ReadAsStringAsync(cancellationToken);
            test.Requests.Add((request.Method.Method, request.RequestUri.AbsolutePath, body));
            var json = JsonSerializer.Serialize(new ResponseBase<object> { Status = Status.Success, Data = test.Reply(request) });
            return new HttpResponseMessage(HttpStatusCode.OK) { Content = new StringContent(json, Encoding.UTF8, "application/json") };
        }
    }

    protected FormTest()
    {
        Reply = request => Replies.GetValueOrDefault(request.RequestUri.PathAndQuery.TrimStart('/'));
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
        Services.AddScoped(_ => new HttpClient(new ReplyHandler(this)) { BaseAddress = new Uri("http://127.0.0.1/") });
        ((MyAuthService)Services.GetRequiredService<IAuthService>()).LastRefreshDate = DateTime.Now;
    }
}
