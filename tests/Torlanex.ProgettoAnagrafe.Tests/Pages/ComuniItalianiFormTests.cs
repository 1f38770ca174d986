/*
 * Renders the Comuni page in its Italian mode and waits for the seeded municipalities to load
 * before pressing Nuovo. The first test checks that the form that opens has a province field and
 * no state field. The second checks that pressing the previous-record arrow on the new record
 * keeps the form open.
 */
using Bunit;
using Microsoft.AspNetCore.Mvc.Testing;
using Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleDefinizioneAreeGeografiche.Comuni;

namespace Torlanex.ProgettoAnagrafe.Tests.Pages;

/// <summary>Job 6: the Comuni Italiani page opens its form with the Italian layout (province, not state).</summary>
public class ComuniItalianiFormTests(WebApplicationFactory<Program> server) : PageTest(server)
{
    [Fact]
    public void A_new_Italian_municipality_is_placed_in_a_province()
    {
        SignIn();
        var page = Render<Comuni>(p => p.Add(c => c.ComuneTipo, "Italiani"));
        // Torino in the grid shows the list has loaded before Nuovo is pressed.
        page.WaitForAssertion(() => Assert.Contains("Torino", page.Find("tbody").TextContent), TimeSpan.FromSeconds(30));

        page.FindAll("button").Single(b => b.TextContent.Trim() == "Nuovo").Click();

        page.WaitForElement("#comuneProvincia");
        // FindAll is used rather than Find because Find throws when nothing matches, while an
        // empty list proves the state field is absent.
        Assert.Empty(page.FindAll("#comuneStato"));
    }

    [Fact]
    public void The_previous_arrow_of_a_new_municipality_leaves_the_form_open()
    {
        SignIn();
        var page = Render<Comuni>(p => p.Add(c => c.ComuneTipo, "Italiani"));
        page.WaitForAssertion(() => Assert.Contains("Torino", page.Find("tbody").TextContent), TimeSpan.FromSeconds(30));
        page.FindAll("button").Single(b => b.TextContent.Trim() == "Nuovo").Click();

        // The form counts as still open only if the province field is found after the arrow, which
        // the next wait checks.
        page.WaitForElement(".previous-record-button").Click();

        page.WaitForElement("#comuneProvincia");
    }
}
