/*
 * Exercises the roll-reason form's record navigation with FormTest's handler. Reply builds each
 * detail from the last URL segment, so stepping through an ordered list shows each code's
 * description. The other tests cover a new record: Previous on a blank code makes no request,
 * Annulla with no selection raises Close, and no selection renders no arrows.
 */
using Bunit;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AlbiMotivo;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.ImpostazioniNewEdit.TabelleCodifiche;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>The electoral roll reasons form: stepping through the parent's ordered list, and a new record.</summary>
public class MotiviAlbiFormTests : FormTest
{
    [Fact]
    public void Next_twice_reaches_the_third_entry_and_leaves_the_list_unchanged()
    {
        // Segments[^1] is the last path segment, so a request ending in /B returns Codice "B" with
        // Descrizione "Motivo B".
        Reply = r => new AlbiMotivoDTO { Codice = r.RequestUri.Segments[^1], Descrizione = "Motivo " + r.RequestUri.Segments[^1] };
        List<AlbiMotiviRowDTO> rows = [new() { Codice = "A" }, new() { Codice = "B" }, new() { Codice = "C" }];
        var form = Render<MotiviAlbiForm>(p => p
            .Add(f => f.IsVisible, true)
            .Add(f => f.Selected, rows[0])
            .Add(f => f.OrderedData, rows));
        // The heading carries the loaded description, so "Motivo A" shows that rows[0] was loaded.
        form.WaitForAssertion(() => Assert.Contains("Motivo Albi - Motivo A", form.Markup));

        form.Find(".next-record-button").Click();
        form.WaitForAssertion(() => Assert.Contains("Motivo Albi - Motivo B", form.Markup));
        form.Find(".next-record-button").Click();

        form.WaitForAssertion(() => Assert.Contains("Motivo Albi - Motivo C", form.Markup));
        // Navigation must only read the parent's list: the codes stay A, B, C in that order.
        Assert.Equal(["A", "B", "C"], rows.Select(r => r.Codice));
    }

    [Fact]
    public void Previous_on_a_new_record_with_a_blank_code_keeps_the_record()
    {
        var form = Render<MotiviAlbiForm>(p => p
            .Add(f => f.IsVisible, true)
            .Add(f => f.Selected, new AlbiMotiviRowDTO { Codice = "" })
            .Add(f => f.OrderedData, [new AlbiMotiviRowDTO { Codice = "A" }, new AlbiMotiviRowDTO { Codice = "B" }]));
        form.WaitForElement("#motiviAlbiCodice");

        form.Find(".previous-record-button").Click();

        // Empty Requests means nothing was loaded for the blank record and Previous did not move
        // to a row.
        Assert.Empty(Requests);
    }

    [Fact]
    public void Cancel_on_a_new_record_without_a_selected_row_closes_the_form()
    {
        var closed = false;
        var form = Render<MotiviAlbiForm>(p => p
            .Add(f => f.IsVisible, true)
            .Add(f => f.Selected, null)
            .Add(f => f.Close, () => closed = true));

        // Single requires exactly one button reading "Annulla".
        form.FindAll("button").Single(b => b.TextContent.Trim() == "Annulla").Click();

        Assert.True(closed);
    }

    [Fact]
    public void A_new_record_without_a_selected_row_renders_without_navigation_arrows()
    {
        var form = Render<MotiviAlbiForm>(p => p
            .Add(f => f.IsVisible, true)
            .Add(f => f.Selected, null)
            .Add(f => f.OrderedData, [new AlbiMotiviRowDTO { Codice = "A" }, new AlbiMotiviRowDTO { Codice = "B" }]));

        // Waiting for the code field ensures the form has rendered before arrows are looked for.
        form.WaitForElement("#motiviAlbiCodice");
        Assert.Empty(form.FindAll(".previous-record-button, .next-record-button"));
    }
}
