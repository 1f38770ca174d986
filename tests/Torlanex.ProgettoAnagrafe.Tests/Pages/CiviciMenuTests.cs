/*
 * Drives the rendered NavMenu through the gear menu's maintenance procedure that generates civici
 * from households. It then checks over the in-process API that areas 1 and 2 each hold exactly the
 * seeded household's civico. Civici reads what the server stored rather than what a page shows,
 * and the test relies on area 1 starting with no civici.
 */
using System.Net.Http.Json;
using Bunit;
using Microsoft.AspNetCore.Mvc.Testing;
using Torlanex.ProgettoAnagrafe.Anagrafe.Layout;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;

namespace Torlanex.ProgettoAnagrafe.Tests.Pages;

/// <summary>Job 7: the gear menu's "Genera/Sincronizza Nuovi Civici da Nuclei" adds the civici the households' addresses name to their areas.</summary>
public class CiviciMenuTests(WebApplicationFactory<Program> server) : PageTest(server)
{
    /// <summary>
    /// Blocks on Result because the test method is synchronous, and returns only the Data of the
    /// ResponseBase envelope.
    /// </summary>
    private List<AreaCircolazioneCiviciRowDTO> Civici(int area) =>
        Server.CreateClient().GetFromJsonAsync<ResponseBase<List<AreaCircolazioneCiviciRowDTO>>>($"/api/AreeCircolazioni/Civici/{area}").Result.Data;

    [Fact]
    public void Genera_civici_da_nuclei_adds_the_households_civici_to_their_areas()
    {
        // This precondition means the single civico found afterwards in area 1 must come from the
        // procedure.
        Assert.Empty(Civici(1));
        SignIn();
        var menu = Render<NavMenu>();
        void Click(string text)
        {
            // Waits because each submenu renders only after its parent's click; the ▾ marker is
            // trimmed so a submenu button's label compares equal to the plain text.
            menu.WaitForAssertion(() => Assert.Contains(menu.FindAll("button"), b => b.TextContent.Trim().TrimEnd('▾') == text));
            menu.FindAll("button").Single(b => b.TextContent.Trim().TrimEnd('▾') == text).Click();
        }

        // The last top-level item of the menu is the gear menu, and its button opens it.
        menu.FindAll("nav.dx-menu > ul > li").Last().QuerySelector("button").Click();
        Click("Procedure di Manutenzione Dati");
        Click("Genera/Sincronizza Nuovi Civici da Nuclei");
        menu.WaitForAssertion(() => Assert.Contains("Avviare il Rilevamento di Nuovi Civici", menu.Markup));
        Click("OK");

        // The procedure can take a while, hence the 30-second wait for its success message.
        menu.WaitForAssertion(() => Assert.Contains("Richiesta eseguita con Successo", menu.Markup), TimeSpan.FromSeconds(30));
        // The seeded households live at Via Roma 12 (area 1) and Corso Francia 5 (area 2).
        Assert.Equal(12, Assert.Single(Civici(1)).Civico);
        Assert.Equal(5, Assert.Single(Civici(2)).Civico);
    }
}
