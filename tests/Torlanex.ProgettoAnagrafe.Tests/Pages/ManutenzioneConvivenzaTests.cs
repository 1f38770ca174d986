/*
 * Renders the household search in maintenance mode with no state constraint and searches
 * cohabitations for the text "san". It expects exactly one row naming the seeded cohabitation,
 * then double-clicks that row to open its maintenance form, whose name field must hold that name.
 */
using Bunit;
using Microsoft.AspNetCore.Mvc.Testing;
using Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Nuclei;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Tests.Pages;

/// <summary>Job 3: the maintenance menu's household search finds a cohabitation by its name and opens it in ManutenzioneConvivenzaForm.</summary>
public class ManutenzioneConvivenzaTests(WebApplicationFactory<Program> server) : PageTest(server)
{
    [Fact]
    public void Search_by_cohabitation_name_lists_it_and_opens_its_maintenance_form()
    {
        SignIn();
        var page = Render<RicercaNuclei>(p => p
            .Add(x => x.Tipo, (int)TipoVisualizzazioneNuclei.Manutenzione)
            .Add(x => x.VincoloStato, (int)StatoNucleo.Libero));

        // The cohabitation checkbox is set before the text goes in; "san" matches the seeded name
        // only if the search ignores case, since the name holds "San".
        page.WaitForElement("#nucleoConvivenza").Change(true);
        page.Find("#ricercaNucleoConvivenza").Change("san");
        page.FindAll("button").First(b => b.TextContent.Trim() == "Cerca").Click();

        // Assert.Single inside the wait keeps retrying until the grid holds exactly that one row.
        page.WaitForAssertion(() => Assert.Contains("Casa di riposo San Giuseppe", Assert.Single(page.FindAll("tbody tr")).TextContent),
            TimeSpan.FromSeconds(30));

        page.Find("tbody tr").DoubleClick();
        page.WaitForAssertion(() => Assert.Equal("Casa di riposo San Giuseppe", page.Find("#denominazioneConvivenza").GetAttribute("value")),
            TimeSpan.FromSeconds(30));
    }
}
