/*
 * Renders the fee form beside a two-row ordered list and checks two new-entry cases. With no
 * selected row, no previous or next buttons appear. With a blank-code row, the previous button
 * sends no request through FormTest's handler.
 */
using Bunit;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Diritti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleCertificazione;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>The fee form opened for a new entry, without a selected row or with a blank code, beside a filled list.</summary>
public class DirittiFormTests : FormTest
{
    [Fact]
    public void A_new_entry_without_a_selected_row_renders_without_navigation_arrows()
    {
        var form = Render<DirittiForm>(p => p
            .Add(f => f.IsVisible, true)
            .Add(f => f.Selected, null)
            .Add(f => f.OrderedData, [new DirittoRowDTO { Codice = "A" }, new DirittoRowDTO { Codice = "B" }]));

        form.WaitForElement("#dirittoCodice");
        // Both arrow classes are queried at once, so any arrow at all fails the test.
        Assert.Empty(form.FindAll(".previous-record-button, .next-record-button"));
    }

    [Fact]
    public void Previous_on_a_new_entry_with_a_blank_code_keeps_the_entry()
    {
        var form = Render<DirittiForm>(p => p
            .Add(f => f.IsVisible, true)
            .Add(f => f.Selected, new DirittoRowDTO { Codice = "" })
            .Add(f => f.OrderedData, [new DirittoRowDTO { Codice = "A" }, new DirittoRowDTO { Codice = "B" }]));
        form.WaitForElement("#dirittoCodice");

        form.Find(".previous-record-button").Click();

        // Requests records every call the form's HttpClient makes. An empty list means the form
        // neither loaded anything nor moved to another row.
        Assert.Empty(Requests);
    }
}
