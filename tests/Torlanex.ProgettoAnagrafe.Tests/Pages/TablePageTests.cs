/*
 * Exercises two table pages of the settings menu against the in-process server. On Continenti it
 * waits for the seeded rows and inserts a row through the form, checking that the form closes and
 * the row count rises by one. It then selects and deletes that row through the confirmation dialog
 * and checks that the count returns to its starting value. On RegistriCertificati it seeds a
 * register over the API, opens a new record and presses the previous-record arrow, checking that
 * the code field stays empty.
 */
using System.Net.Http.Json;
using Bunit;
using Microsoft.AspNetCore.Mvc.Testing;
using Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleCertificazione.RegistriCertificati;
using Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleDefinizioneAreeGeografiche.Continenti;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RegistriCertificati;

namespace Torlanex.ProgettoAnagrafe.Tests.Pages;

/// <summary>Job 6: a table page of the gear menu lists its rows, inserts one through its form and deletes it.</summary>
public class TablePageTests(WebApplicationFactory<Program> server) : PageTest(server)
{
    /// <summary>
    /// Joins the rows' texts with "|" so one Contains check can look for a row's text across the
    /// whole grid.
    /// </summary>
    private static string Rows(IRenderedComponent<Continenti> page) =>
        string.Join("|", page.FindAll("tbody tr").Select(r => r.TextContent.Trim()));

    /// <summary>
    /// SingleOrDefault returns null when the button is absent, so callers can wait for it to
    /// appear; it throws if two buttons share the text.
    /// </summary>
    private static AngleSharp.Dom.IElement Button(IRenderedComponent<Continenti> page, string text) =>
        page.FindAll("button").SingleOrDefault(b => b.TextContent.Trim() == text);

    [Fact]
    public void Continenti_lists_inserts_through_the_form_and_deletes()
    {
        SignIn();
        var page = Render<Continenti>();
        page.WaitForAssertion(() => Assert.Contains("Europa", Rows(page)), TimeSpan.FromSeconds(30));
        // Counted after the wait, so it holds the fully loaded rows.
        var before = page.FindAll("tbody tr").Count;

        page.FindAll("button").Single(b => b.TextContent.Trim() == "Nuovo").Click();
        page.WaitForElement("#continenteCodice").Change("K");
        page.Find("#continenteDescrizione").Change("Kontinente di prova");
        // Submits the form that encloses the description field.
        page.Find("#continenteDescrizione").ParentElement.Closest("form").Submit();

        page.WaitForAssertion(() =>
        {
            Assert.Contains("Kontinente di prova", Rows(page));
            // The code field's absence shows the form closed after saving.
            Assert.Empty(page.FindAll("#continenteCodice"));
        }, TimeSpan.FromSeconds(30));
        Assert.Equal(before + 1, page.FindAll("tbody tr").Count);

        page.FindAll("tbody tr").Single(r => r.TextContent.Contains("Kontinente di prova")).Click();
        // Elimina stays disabled until a row is selected, so the test waits before clicking it.
        page.WaitForAssertion(() => Assert.False(Button(page, "Elimina").HasAttribute("disabled")), TimeSpan.FromSeconds(30));
        Button(page, "Elimina").Click();
        page.WaitForAssertion(() => Assert.NotNull(Button(page, "OK")), TimeSpan.FromSeconds(30));
        // OK confirms the delete in the dialog that Elimina opened.
        Button(page, "OK").Click();

        page.WaitForAssertion(() => Assert.DoesNotContain("Kontinente di prova", Rows(page)), TimeSpan.FromSeconds(30));
        Assert.Equal(before, page.FindAll("tbody tr").Count);
    }

    [Fact]
    public void A_new_register_ignores_the_previous_arrow()
    {
        // Seeding through the API gives the list an existing register that the arrow could move
        // to.
        Server.CreateClient().PostAsJsonAsync("/api/Registri/InsertRegistro", new RegistroDTO { Codice = "R1", Descrizione = "Registro di prova" }).Result.EnsureSuccessStatusCode();
        SignIn();
        var page = Render<RegistriCertificati>();
        page.WaitForAssertion(() => Assert.Contains("Registro di prova", string.Join("|", page.FindAll("tbody tr").Select(r => r.TextContent))), TimeSpan.FromSeconds(30));

        // A new register is not in the list, so both arrows show beside it.
        page.FindAll("button").Single(b => b.TextContent.Trim() == "Nuovo").Click();
        page.WaitForElement(".previous-record-button").Click();

        // A missing value attribute counts as empty.
        Assert.Equal("", page.Find("#registroCodice").GetAttribute("value") ?? "");
    }
}
