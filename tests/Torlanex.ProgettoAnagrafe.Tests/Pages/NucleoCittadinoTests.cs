/*
 * Opens ReadCittadinoAnagrafe for each of the two seeded citizens and waits for the household's
 * address, family code and household id to fill in. It then switches the tab select to "Nucleo
 * Attuale" and checks the same address and code there, plus the cohabitation name when there is
 * one. The tab must also list a single member row with the surname and the head-of-household role.
 * A Toasts component rendered beside the record collects any error message, and none may appear.
 */
using BlazorBootstrap;
using Bunit;
using Microsoft.AspNetCore.Mvc.Testing;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read;

namespace Torlanex.ProgettoAnagrafe.Tests.Pages;

/// <summary>
/// Job 2: a seeded citizen's record opens with no error message, shows its household's address and codes, and its tab
/// "Nucleo Attuale" lists the household's members (a cohabitation's with its name).
/// </summary>
public class NucleoCittadinoTests(WebApplicationFactory<Program> server) : PageTest(server)
{
    /// <summary>
    /// Citizen 1 belongs to a plain household and citizen 2 to the cohabitation, so only the second
    /// case checks a cohabitation name.
    /// </summary>
    [Theory]
    [InlineData(1, "Via Roma, 12", "1001", "Rossi", null)]
    [InlineData(2, "Corso Francia, 5", "1002", "Bianchi", "Casa di riposo San Giuseppe")]
    public void The_record_shows_the_household_and_its_Nucleo_Attuale_tab_lists_the_members(
        int codice, string indirizzo, string famiglia, string cognome, string convivenza)
    {
        SignIn();
        // With AutoHide off, any error toast stays in the markup until the final check.
        var toasts = Render<Toasts>(p => p.Add(x => x.AutoHide, false));
        var record = Render<ReadCittadinoAnagrafe>(p => p.Add(x => x.Codice, codice).Add(x => x.IsVisible, true));

        record.WaitForAssertion(() =>
        {
            Assert.Equal(indirizzo, record.Find("#cittadinoResidenzaIndirizzo").GetAttribute("value"));
            Assert.Equal(famiglia, record.Find("#cittadinoCodiceFamiglia").GetAttribute("value"));
            // For both seeded rows the household id equals the citizen code.
            Assert.Equal(codice.ToString(), record.Find("#cittadinoIdNucleo").GetAttribute("value"));
        }, TimeSpan.FromSeconds(30));

        // The tabs' select: its options are the tabs' indexes.
        AngleSharp.Dom.IElement Tabs() => record.FindAll("select").First(s => s.QuerySelectorAll("option").Any(o => o.TextContent == "Nucleo Attuale"));
        // Waits until the select is enabled before changing it.
        record.WaitForAssertion(() => Assert.Null(Tabs().GetAttribute("disabled")), TimeSpan.FromSeconds(30));
        // The option is found by its label and the select is changed to its value attribute, which
        // is the tab's index.
        Tabs().Change(Tabs().QuerySelectorAll("option").First(o => o.TextContent == "Nucleo Attuale").GetAttribute("value"));

        record.WaitForAssertion(() =>
        {
            Assert.Equal(indirizzo, record.Find("#indirizzoAttuale").GetAttribute("value"));
            Assert.Equal(famiglia, record.Find("#codiceFamigliaAttuale").GetAttribute("value"));
            if (convivenza != null)
                Assert.Equal(convivenza, record.Find("#denomConvivenzaAttuale").GetAttribute("value"));
            var membro = Assert.Single(record.FindAll("tbody tr")).TextContent;
            Assert.Contains(cognome, membro);
            Assert.Contains("Intestatario Scheda", membro);
        }, TimeSpan.FromSeconds(30));
        // Checked last, so a toast raised while loading either tab is still counted.
        Assert.Empty(toasts.FindAll(".toast-body"));
    }
}
