using Bunit;
using Microsoft.AspNetCore.Mvc.Testing;
using Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Nuclei;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read;

namespace Torlanex.ProgettoAnagrafe.Tests.Pages;

/// <summary>Job 3: the household search of the Anagrafe menu finds the households the filter matches and opens one.</summary>
public class RicercaNucleiTests(WebApplicationFactory<Program> server) : PageTest(server)
{
    [Fact]
    public void Search_by_surname_lists_the_matching_households_and_opens_one()
    {
        SignIn();
        // StatoNucleo.Libero puts no limit on the household state, so only the surname narrows the
        // list.
        var page = Render<RicercaNuclei>(p => p
            .Add(x => x.Tipo, (int)TipoVisualizzazioneNuclei.ElencoCompleto)
            .Add(x => x.VincoloStato, (int)StatoNucleo.Libero));

        // The form's inputs are rendered only after loading, so wait for one before looking up the
        // Cognome caption.
        page.WaitForElement("input[id]");
        var cognome = page.FindAll("label, .dx-fl-caption").First(l => l.TextContent.Trim() == "Cognome")
            .ParentElement.QuerySelector("input");
        // "ross" is only a prefix, and exactly one seeded household has to match it.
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
        // A nonzero Codice shows that the detail loaded a real citizen.
        page.WaitForAssertion(() => Assert.NotEqual(0, page.FindComponent<ReadCittadinoAnagrafe>().Instance.Codice),
            TimeSpan.FromSeconds(30));
    }
}
