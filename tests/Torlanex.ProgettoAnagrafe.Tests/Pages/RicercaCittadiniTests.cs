using Bunit;
using Microsoft.AspNetCore.Mvc.Testing;
using Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SearchFilters.Anagrafe;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels;
using TipoSesso = Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels.TipoSesso;

namespace Torlanex.ProgettoAnagrafe.Tests.Pages;

/// <summary>
/// Job 2: on /RicercaCittadini a new citizen is saved (NewCittadino), the search filter MainLayout holds finds it and
/// the grid opens it in ReadCittadinoAnagrafe. The filter raises its state change from its own button, on the
/// renderer's dispatcher, as in the app.
/// </summary>
public class RicercaCittadiniTests(WebApplicationFactory<Program> server) : PageTest(server)
{
    [Fact]
    public void A_new_citizen_is_saved_found_by_the_search_and_opened()
    {
        SignIn();
        var filter = Render<CittadinoAnagrafeSearchFilter>(p => p
            .Add(x => x.Modulo, TipoModulo.Anagrafe)
            .Add(x => x.Vincoli, new RicercaCittadinoVincoli
            {
                FiltroAIRE = TipoAIRE.Libero,
                FiltroDeceduto = TipoDeceduto.Libero,
                FiltroResidente = TipoResidente.Libero,
                FiltroSesso = TipoSesso.Libero,
                FiltroTemporaneo = TipoTemporaneo.Libero
            }));
        var page = Render<RicercaCittadiniAnagrafe>();

        // New citizen, before any search, with the reduced data the page allows.
        page.FindAll("button").First(b => b.TextContent.Trim() == "Nuovo").Click();
        page.WaitForElement("#cittadinoCittadinanza + datalist option");
        page.FindAll(".dx-fl-item").First(i => i.TextContent.Contains("Dati Ridotti")).QuerySelector("input[type=checkbox]").Change(true);
        page.Find("#cittadinoLastName input").Input("Verdi");
        page.Find("#cittadinoName input").Input("Giulia");
        page.Find("#cittadinoSesso").Change("1");
        page.Find("#cittadinoCittadinanza").Change("Italiana");
        page.FindAll("button").First(b => b.TextContent.Trim() == "Salva").Click();
        // The page reloads the grid after the save, with the search not made yet: the two seeded citizens and the new one.
        page.WaitForAssertion(() =>
        {
            Assert.Contains("Inserito Cittadino Mai Residente con ID: 3", page.Markup);
            Assert.Contains("Totale Risultati: 3", page.Markup);
        }, TimeSpan.FromSeconds(30));

        filter.Find("#inputSearchFieldCognome input").Input("verdi");
        filter.Find("button[title=Cerca]").Click();
        page.WaitForAssertion(() =>
        {
            var rows = page.FindAll("tbody tr").Select(r => r.TextContent).ToList();
            Assert.Single(rows);
            Assert.Contains("GIULIA", rows[0]);
            Assert.Contains("Totale Risultati: 1", page.Markup);
        }, TimeSpan.FromSeconds(30));

        page.Find("tbody tr").DoubleClick();
        page.WaitForAssertion(() => Assert.Contains("Anagrafe Cittadino - GIULIA VERDI", page.FindComponent<ReadCittadinoAnagrafe>().Markup),
            TimeSpan.FromSeconds(30));
    }
}
