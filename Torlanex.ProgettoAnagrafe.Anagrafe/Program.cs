/*
 * Builds and starts the Blazor WebAssembly host. It mounts App at the #app element and HeadOutlet
 * after the head, then fills the static LocalEnvironment from the host environment and the
 * IntegrationName setting. It registers every injectable service through AppServices.Add, which
 * receives the service collection, configuration and base address as arguments and does not reach
 * into the builder. LocalEnvironment is written before Build, so anything the running app
 * constructs already sees both values.
 */
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.WebAssembly.Hosting;
using Blazored.LocalStorage;
using Blazored.SessionStorage;
using BlazorBootstrap;
using BlazorWASMScriptLoader;
using DevExpress.Blazor;
using DevExpress.Blazor.Localization;
using Identity.SharedLibrary.Application.Common.Options;
using Torlanex.Blazor.Components;
using Torlanex.Blazor.Components.Services.Auth;
using Torlanex.Blazor.Components.Services.Portal;
using Torlanex.ProgettoAnagrafe.Common.Authentication.Entities;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.Common.Models.Homepage;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini;
using Torlanex.ProgettoAnagrafe.StatoCivile.Services.StateHandlers;
using Torlanex.ProgettoAnagrafe.Anagrafe;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.StateHandlers;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.TabGenerator;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Stampe;
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine;

// CreateDefault fills builder.Configuration from the wwwroot appsettings files, so IntegrationName
// and the Authentication and PortalOptions sections come from there.
var builder = WebAssemblyHostBuilder.CreateDefault(args);
builder.RootComponents.Add<App>("#app");
builder.RootComponents.Add<HeadOutlet>("head::after");

// Sign-in through the portal (Torlanex.Blazor.Components)
LocalEnvironment.IsDevelopment = builder.HostEnvironment.IsDevelopment();
// The configuration indexer returns null for a missing key rather than throwing, so an absent
// setting leaves IntegrationName null.
LocalEnvironment.IntegrationName = builder.Configuration["IntegrationName"];
// BaseAddress is the app's own base URI; it becomes the base of the HttpClient registered inside,
// so relative request paths resolve against the app's origin.
AppServices.Add(builder.Services, builder.Configuration, builder.HostEnvironment.BaseAddress);

// Build fixes the service collection, so registrations must all happen above; RunAsync keeps
// running for the life of the page.
await builder.Build().RunAsync();

namespace Torlanex.ProgettoAnagrafe.Anagrafe
{
public static class AppServices
{
    /// <summary>What the app's components inject; the tests register the same.</summary>
    public static void Add(IServiceCollection services, IConfiguration configuration, string baseAddress)
    {
        // In WebAssembly the app has a single scope for its whole life, so this and every other
        // scoped registration here behaves as one shared instance. new Uri runs at first
        // resolution and throws there if baseAddress is not an absolute URI.
        services.AddScoped(sp => new HttpClient { BaseAddress = new Uri(baseAddress) });

        services.AddBlazoredSessionStorage();
        services.AddBlazoredLocalStorage();
        services.AddBlazorBootstrap();
        services.AddScoped<IDxLocalizationService, LocalizationService>();
        services.AddDevExpressBlazor();
        services.AddScoped<IAuthService, MyAuthService>();
        services.AddScoped<IMyHttpClient, MyHttpClient>();
        services.AddScoped<IPortalIntegrationService, PortalIntegrationService>();
        // Binds the Authentication section into IOptions<TorlanexAuthenticationOptions>; a missing
        // section does not fail and leaves the options at their default values.
        services.Configure<TorlanexAuthenticationOptions>(configuration.GetSection("Authentication"));
        services.Configure<PortalOptions>(configuration.GetSection("PortalOptions"));

        // Torlanex.ProgettoAnagrafe.WebApplication.Common
        services.AddScoped<RestAPI>();
        // Each state handler is keyed by its closed generic type, so a component asking for
        // IStateHandler<string> gets CurrentPageState. Being scoped, one instance is shared by all
        // components, which lets search filters and page state outlive page navigation. A second
        // registration for the same type argument would replace this one for single resolution.
        services.AddScoped<IStateHandler<string>, CurrentPageState>();
        services.AddScoped<IStateHandler<SearchComponentStateModel>, FilterSearchOpenState>();
        services.AddScoped<IStateHandler<RicercheEsteseCittadinoDTO>, RicercaCittadiniAnagrafeState>();
        services.AddScoped<IStateHandler<ModalSearchComponentStateModel>, ModalFilterComponentState>();
        services.AddScoped<IStateHandler<ReportState>, CurrentReportState>();
        services.AddScoped<IStateHandler<OtpDTO>, OtpState>();
        services.AddScoped<IStateHandler<ElettoriRequestRowDTO>, RicercaElettoraleState>();
        services.AddScoped<IStateHandler<ByTesseraRequestDTO>, ElettoriByTessereState>();
        services.AddScoped<IStateHandler<ByVerbaleRequestDTO>, ElettoriByVerbaleState>();
        services.AddScoped<IStateHandler<DocumentiStatoCivileRowDTOFiltro>, RicercaDocumentiState>();
        services.AddScoped<IStateHandler<AttiStatoCivileRowDTOFiltro>, RicercaAttiState>();
        services.AddScoped<IStateHandler<CittadiniRicercaStatoCivileDTO>, RicercaCittadiniState>();
        services.AddScoped<PortalManager>();
        services.AddScoped<CittadinoAnagrafeTabGenerator>();
        services.AddScoped<CittadinoElettoraleTabGenerator>();
        services.AddScoped<IstruttorieAmministrativeTabGenerator>();
        services.AddScoped<ProcedimentoDettaglioTabGenerator>();
        services.AddScoped<WebServerManager>();
        services.AddScoped<Funzione>();
        // ScriptLoaderService takes LoaderHttpClient in its constructor, so both must be
        // registered; as a scoped service it keeps the references that InitAsync loaded for the
        // rest of the app's life.
        services.AddScoped<LoaderHttpClient>();
        services.AddScoped<ScriptLoaderService>();
    }
}
}
