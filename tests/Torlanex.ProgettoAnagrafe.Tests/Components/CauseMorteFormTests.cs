/*
 * Renders the causes-of-death form on the first of three rows. It steps forward twice with the
 * next button, checking the entry shown each time and that the parent's list stays as given.
 */
using Bunit;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.TabelleCodifiche;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>The causes-of-death form: stepping on from an entry that is a row of the parent's ordered list.</summary>
public class CauseMorteFormTests : FormTest
{
    [Fact]
    public void Next_twice_reaches_the_third_entry_and_leaves_the_list_unchanged()
    {
        // Every detail request is answered from its last path segment, so the request for code A
        // loads "Causa A".
        Reply = r => new CauseMorteDTO { Codice = r.RequestUri.Segments[^1], Descrizione = "Causa " + r.RequestUri.Segments[^1] };
        List<CauseMorteRowDTO> rows = [new() { Codice = "A" }, new() { Codice = "B" }, new() { Codice = "C" }];
        var form = Render<CauseMorteForm>(p => p
            .Add(f => f.IsVisible, true)
            .Add(f => f.Selected, rows[0])
            .Add(f => f.OrderedData, rows));
        // Waiting for the first entry lets the initial load finish before the first click.
        form.WaitForAssertion(() => Assert.Contains("Causa di Morte - Causa A", form.Markup));

        form.Find(".next-record-button").Click();
        form.WaitForAssertion(() => Assert.Contains("Causa di Morte - Causa B", form.Markup));
        form.Find(".next-record-button").Click();

        form.WaitForAssertion(() => Assert.Contains("Causa di Morte - Causa C", form.Markup));
        // Stepping only reads OrderedData, so the codes keep their order and values.
        Assert.Equal(["A", "B", "C"], rows.Select(r => r.Codice));
    }
}
