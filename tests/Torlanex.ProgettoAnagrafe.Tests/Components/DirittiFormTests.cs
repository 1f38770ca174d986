using Bunit;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Diritti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleCertificazione;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>The fee form opened for a new entry, without a selected row, beside a filled list.</summary>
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
        Assert.Empty(form.FindAll(".previous-record-button, .next-record-button"));
    }
}
