using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using Blazored.SessionStorage;
using Identity.SharedLibrary.Application.Common.Options;
using Torlanex.Blazor.Components;
using Torlanex.Blazor.Components.Services.Auth;
using Torlanex.Blazor.Components.Services.Portal;
using Torlanex.ProgettoAnagrafe.Common.Authentication.Entities;
using Torlanex.ProgettoAnagrafe.Anagrafe;

var builder = WebAssemblyHostBuilder.CreateDefault(args);
builder.RootComponents.Add<App>("#app");
builder.RootComponents.Add<HeadOutlet>("head::after");

builder.Services.AddScoped(sp => new HttpClient { BaseAddress = new Uri(builder.HostEnvironment.BaseAddress) });

// Sign-in through the portal (002)
LocalEnvironment.IsDevelopment = builder.HostEnvironment.IsDevelopment();
LocalEnvironment.IntegrationName = builder.Configuration["IntegrationName"];
builder.Services.AddBlazoredSessionStorage();
builder.Services.AddScoped<IAuthService, MyAuthService>();
builder.Services.AddScoped<IMyHttpClient, MyHttpClient>();
builder.Services.AddScoped<IPortalIntegrationService, PortalIntegrationService>();
builder.Services.Configure<TorlanexAuthenticationOptions>(builder.Configuration.GetSection("Authentication"));
builder.Services.Configure<PortalOptions>(builder.Configuration.GetSection("PortalOptions"));

await builder.Build().RunAsync();
