using System.Net;
using System.Text;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.Extensions.DependencyInjection;
using Torlanex.ProgettoAnagrafe.Tests.Pages;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>
/// The app's services against stubs/Server, as PageTest has them, save the back-end replies a test gives in Replies
/// (request path → the envelope's Data as JSON), for calls the stand-in cannot answer. Posted lists the posts to those paths.
/// </summary>
public abstract class CannedApiTest : PageTest
{
    protected readonly Dictionary<string, string> Replies = new(StringComparer.OrdinalIgnoreCase);
    protected readonly List<string> Posted = new();

    protected CannedApiTest(WebApplicationFactory<Program> server) : base(server)
    {
        Services.AddScoped(_ => new HttpClient(new Canned(this, server.Server.CreateHandler())) { BaseAddress = server.Server.BaseAddress });
    }

    private sealed class Canned(CannedApiTest test, HttpMessageHandler server) : DelegatingHandler(server)
    {
        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            var path = request.RequestUri!.AbsolutePath;
            if (!test.Replies.TryGetValue(path, out var data))
                return base.SendAsync(request, cancellationToken);
            if (request.Method == HttpMethod.Post)
                test.Posted.Add(path);
            return Task.FromResult(new HttpResponseMessage(HttpStatusCode.OK)
            {
                Content = new StringContent($"{{\"Status\":0,\"Data\":{data},\"ErrorCode\":0,\"ErrorMessage\":\"\"}}", Encoding.UTF8, "application/json"),
            });
        }
    }
}
