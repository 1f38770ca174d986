/*
 * Renders a wizard combo whose item codes differ from their descriptions and picks an item through
 * the select. The combo must store the item's code while the select works with the item's index.
 */
using Bunit;
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine;
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls;
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.WizardControls;

namespace Torlanex.ProgettoAnagrafe.Tests.Wizard;

/// <summary>A wizard combo filled from a data source, whose codes differ from the descriptions it shows.</summary>
public class ComboComponentTests : BunitContext
{
    [Fact]
    public void Chosen_item_is_stored_by_code_and_shown_again_on_reload()
    {
        var combo = new Combo
        {
            Nome = "Sesso",
            Stile = Combo.TipoStile.Vincolato,
            DataSource = new List<ComboItem>
            {
                new() { Codice = "M", Descrizione = "Maschio" },
                new() { Codice = "F", Descrizione = "Femmina" },
            },
        };

        var component = Render<ComboComponent>(p => p.Add(c => c.Control, combo));
        // Option value '1' is the index of the second item, Femmina, so the stored Valore must be
        // its code F.
        component.Find("select").Change("1");

        Assert.Equal("F", combo.Valore);
        var reloaded = Render<ComboComponent>(p => p.Add(c => c.Control, combo));
        // A fresh render of the same combo maps the stored F back to index 1.
        Assert.Equal("1", reloaded.Find("select").GetAttribute("value"));
    }
}
