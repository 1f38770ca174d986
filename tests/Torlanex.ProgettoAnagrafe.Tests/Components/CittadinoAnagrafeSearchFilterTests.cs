/*
 * Renders the register's citizen search filter and marks it as an AIRE search. It picks France as
 * the state of residence and checks that the search state handler receives the state's code, not
 * its name.
 */
using Bunit;
using Microsoft.Extensions.DependencyInjection;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SearchFilters.Anagrafe;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>The citizen search filter of the register: an AIRE search with the state of residence chosen in its data group.</summary>
public class CittadinoAnagrafeSearchFilterTests : FormTest
{
    [Fact]
    public void The_AIRE_state_chosen_is_sent_with_the_search()
    {
        // The only state offered, so the state list holds one option mapping "Francia" to code
        // "215".
        Replies["api/Stati/Simple"] = new List<StatiRowDTOFiltro> { new() { Stato = "215", Denominazione = "Francia" } };
        var filter = Render<CittadinoAnagrafeSearchFilter>(p => p.Add(f => f.Modulo, TipoModulo.Anagrafe));
        filter.Find("#AIRE").Change(true);
        // Single throws unless exactly one tab carries this label.
        filter.FindAll("button.nav-link").Single(b => b.TextContent == "Altre Impostazioni").Click();
        filter.Find("#VisualizzaAIRE").Change(true);

        // Waits for the list to load. The option's parent is the datalist right after
        // #statoCombobox, so its previous sibling is that input, which is set to "Francia".
        filter.WaitForElement("#statoCombobox + datalist option").ParentElement.PreviousElementSibling.Change("Francia");
        filter.Find("button[title=Cerca]").Click();

        // The chosen state must come through as code 215.
        Assert.Equal("215", Services.GetRequiredService<IStateHandler<RicercheEsteseCittadinoDTO>>().CurrentState.DatiAIRE.Stato);
    }
}
