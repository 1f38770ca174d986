// Stand-in back end of Anagrafe (not the real server): serves the app's files on 127.0.0.1.
using Server.Portal;
using Server.Rest;
using Server.Soap;

var builder = WebApplication.CreateBuilder(args);
// The app's files come from the 003 project's static web assets, in any environment.
builder.WebHost.UseStaticWebAssets();
builder.Services.AddSoapStandIn();

var app = builder.Build();

app.UseBlazorFrameworkFiles();
app.UseStaticFiles();

app.MapGet("/health", () => Results.Text("ok"));
app.MapRestStandIn();
app.MapPortal();
app.UseSoapStandIn();

app.MapFallbackToFile("index.html");

app.Run();

public partial class Program { }
