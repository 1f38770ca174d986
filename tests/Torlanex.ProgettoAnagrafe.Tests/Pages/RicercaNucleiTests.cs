/*
 * Renders the household search page for a signed-in user against the test web application and
 * drives it through its form. One case searches by surname in the full-list view, expects a single
 * Rossi row and opens it in the citizen read component. The other re-renders the same component in
 * maintenance mode, searches cohabitations by name and expects the chosen row to fill the
 * maintenance form. Each wait allows 30 seconds, since results and forms appear only after later
 * renders.
 */
using Bunit;
using Microsoft.AspNetCore.Mvc.Testing;
using Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Nuclei;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read;

namespace Torlanex.ProgettoAnagrafe.Tests.Pages;

/// <summary>
/// Job 3: the household search of the Anagrafe menu finds the households the filter matches and opens one; reached
/// again from the maintenance menu, the same page opens the household in its maintenance form.
/// </summary>
public class RicercaNucleiTests(WebApplicationFactory<Program> server) : PageTest(server)
{
    [Fact]
    public void Search_by_surname_lists_the_matching_households_and_opens_one()
    {
        SignIn();
        var page = Render<RicercaNuclei>(p => p
            .Add(x => x.Tipo, (int)TipoVisualizzazioneNuclei.ElencoCompleto)
            .Add(x => x.VincoloStato, (int)StatoNucleo.Libero));

        // The form may not be in the first render, so this waits for an input with an id before
        // fields are looked up.
        page.WaitForElement("input[id]");
        // The surname field is found by its caption text, a label or .dx-fl-caption element, and
        // then the input under the same parent.
        var cognome = page.FindAll("label, .dx-fl-caption").First(l => l.TextContent.Trim() == "Cognome")
            .ParentElement.QuerySelector("input");
        // The lower-case, partial 'ross' must still return Rossi, so the search is expected to
        // match part of the surname whatever its case.
        cognome.Input("ross");
        page.FindAll("button").First(b => b.TextContent.Trim() == "Cerca").Click();

        page.WaitForAssertion(() =>
        {
            var rows = page.FindAll("tbody tr").Select(r => r.TextContent).ToList();
            Assert.Single(rows);
            Assert.Contains("Rossi", rows[0]);
            Assert.Contains("Totale Risultati: 1", page.Markup);
        }, TimeSpan.FromSeconds(30));

        page.Find("tbody tr").DoubleClick();
        // A non-zero Codice on the read component shows that the double-click loaded an actual
        // citizen.
        page.WaitForAssertion(() => Assert.NotEqual(0, page.FindComponent<ReadCittadinoAnagrafe>().Instance.Codice),
            TimeSpan.FromSeconds(30));
    }

    [Fact]
    public void The_maintenance_menu_reached_from_the_full_list_opens_the_maintenance_form()
    {
        SignIn();
        var page = Render<RicercaNuclei>(p => p
            .Add(x => x.Tipo, (int)TipoVisualizzazioneNuclei.ElencoCompleto)
            .Add(x => x.VincoloStato, (int)StatoNucleo.Libero));

        // This re-renders the live component with new parameters instead of rendering a new one,
        // so the page must switch to maintenance while already open.
        page.Render(p => p
            .Add(x => x.Tipo, (int)TipoVisualizzazioneNuclei.Manutenzione)
            .Add(x => x.VincoloStato, (int)StatoNucleo.Libero));
        // Ticking the cohabitation box turns the search to cohabitations by name, so 'san' finds
        // the San Giuseppe home.
        page.WaitForElement("#nucleoConvivenza").Change(true);
        page.Find("#ricercaNucleoConvivenza").Change("san");
        page.FindAll("button").First(b => b.TextContent.Trim() == "Cerca").Click();
        page.WaitForAssertion(() => Assert.Contains("San Giuseppe", Assert.Single(page.FindAll("tbody tr")).TextContent), TimeSpan.FromSeconds(30));
        page.Find("tbody tr").DoubleClick();

        page.WaitForAssertion(() => Assert.Equal("Casa di riposo San Giuseppe", page.Find("#denominazioneConvivenza").GetAttribute("value")),
            TimeSpan.FromSeconds(30));
    }
}
