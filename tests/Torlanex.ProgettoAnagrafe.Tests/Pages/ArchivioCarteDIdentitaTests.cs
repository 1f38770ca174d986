/*
 * Drives the ID-card archive page against the server. It searches by a lowercase fragment of a
 * card number, expects exactly one matching row, then double-clicks that row and checks the detail
 * window shows the same card number.
 */
using Bunit;
using Microsoft.AspNetCore.Mvc.Testing;
using Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Anagrafe.CarteDIdentita;

namespace Torlanex.ProgettoAnagrafe.Tests.Pages;

/// <summary>Job 4: the ID-card archive finds the cards the filter matches and opens one in its detail window.</summary>
public class ArchivioCarteDIdentitaTests(WebApplicationFactory<Program> server) : PageTest(server)
{
    [Fact]
    public void Search_by_number_lists_the_card_and_opens_it()
    {
        SignIn();
        var page = Render<ArchivioCarteDIdentita>();

        // "ca9" is lowercase and only a prefix of CA99887CD, so the search is expected to match
        // partially and without regard to case.
        page.WaitForElement("#cartaNumero").Change("ca9");
        page.FindAll("button").First(b => b.TextContent.Trim() == "Cerca").Click();

        // Results arrive asynchronously, so the assertion is retried on each render for up to 30
        // seconds.
        page.WaitForAssertion(() =>
        {
            var rows = page.FindAll("tbody tr").Select(r => r.TextContent).ToList();
            Assert.Single(rows);
            Assert.Contains("CA99887CD", rows[0]);
            Assert.Contains("Bianchi", rows[0]);
        }, TimeSpan.FromSeconds(30));

        // A double-click, not a single click, opens the detail window.
        page.Find("tbody tr").DoubleClick();
        page.WaitForAssertion(() => Assert.Equal("CA99887CD", page.Find("#numeroCartaIdentita").GetAttribute("value")),
            TimeSpan.FromSeconds(30));
    }
}
