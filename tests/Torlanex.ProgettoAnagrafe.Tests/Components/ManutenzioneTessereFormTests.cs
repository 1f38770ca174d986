/*
 * Tests the electoral card maintenance form on FormTest's canned handler in four cases. Cancelling
 * an edit of loaded card 500 restores its unchecked duplicate flag. Saving a new card posts its
 * number. A new card with no selection shows no arrows, and with no number Previous requests no
 * card.
 */
using Bunit;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Tessere.ManutenzionTessere;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>The electoral card maintenance form: a card loaded, edited, then the edit cancelled; a new card beside a filled list, and saved.</summary>
public class ManutenzioneTessereFormTests : FormTest
{
    [Fact]
    public void Cancel_restores_the_loaded_values()
    {
        // Only the detail of card 500 gets data. Every other request receives a Success envelope
        // with null Data.
        Reply = r => r.RequestUri.AbsolutePath == "/api/ElettoraliTessere/500"
            ? new ElettoraleTesseraDTO { NrTessera = "500", Duplicato = false, IDCittadino = 3 }
            : null;
        var form = Render<ManutenzioneTessereForm>(p => p
            .Add(f => f.IsVisible, true)
            .Add(f => f.Selected, new ElettoraleTesseraDTO { NrTessera = "500" }));
        // The title with the card number appears once the detail has loaded, so editing starts
        // from the loaded values.
        form.WaitForAssertion(() => Assert.Contains("Manutenzione Tessera Nr.500", form.Markup));
        form.InvokeAsync(form.Instance.HandleEdit);
        form.Find("#manutenzioneTessereDuplicato").Change(true);

        // After Annulla, the checkbox must lose its checked attribute again, matching Duplicato
        // false from the reply.
        form.FindAll("button").Single(b => b.TextContent.Trim() == "Annulla").Click();

        Assert.False(form.Find("#manutenzioneTessereDuplicato").HasAttribute("checked"));
    }

    [Fact]
    public void Saving_a_new_card_posts_it()
    {
        var form = Render<ManutenzioneTessereForm>(p => p
            .Add(f => f.IsVisible, true)
            .Add(f => f.Selected, null));
        // Only the code field is filled; the rest of the new card stays at its defaults.
        form.Find("#manutenzioneTessereCodice").Change("700");

        form.Find("form").Submit();

        // The body must contain the quoted "700", so the number is sent as a JSON string in a POST
        // to /api/ElettoraliTessere. Path here is AbsolutePath, with its leading slash.
        form.WaitForAssertion(() => Assert.Contains(Requests, r => r.Method == "POST" && r.Path == "/api/ElettoraliTessere" && r.Body.Contains("\"700\"")));
    }

    [Fact]
    public void A_new_card_without_a_selected_card_renders_without_navigation_arrows()
    {
        var form = Render<ManutenzioneTessereForm>(p => p
            .Add(f => f.IsVisible, true)
            .Add(f => f.Selected, null)
            .Add(f => f.OrderedData, [new ElettoraliTessereRowDTO { NrTessera = 1 }, new ElettoraliTessereRowDTO { NrTessera = 2 }]));

        form.WaitForElement("#manutenzioneTessereCodice");
        // Both arrow classes are queried together, so any arrow fails the test.
        Assert.Empty(form.FindAll(".previous-record-button, .next-record-button"));
    }

    [Fact]
    public void Previous_on_a_new_card_without_a_number_keeps_the_card()
    {
        // An empty ElettoraleTesseraDTO is selected, so the new card has no number.
        var form = Render<ManutenzioneTessereForm>(p => p
            .Add(f => f.IsVisible, true)
            .Add(f => f.Selected, new ElettoraleTesseraDTO())
            .Add(f => f.OrderedData, [new ElettoraliTessereRowDTO { NrTessera = 1 }, new ElettoraliTessereRowDTO { NrTessera = 2 }]));

        form.Find(".previous-record-button").Click();

        // Only card paths are checked, so other requests the form may make do not fail the test.
        Assert.DoesNotContain(Requests, r => r.Path.StartsWith("/api/ElettoraliTessere"));
    }
}
