/*
 * Gives FormTest a one-row consulate list and renders the consulate combo box enabled, with a
 * cascading search-modal parameter object. It then clicks the search button and expects exactly
 * that row in the opened table.
 */
using Bunit;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>
/// The consulate picker's search button opens the list of consulates to choose from.
/// </summary>
public class ConsolatiComboBoxTests : FormTest
{
    [Fact]
    public void The_search_button_lists_the_consulates()
    {
        Replies["api/Consolati"] = new List<ConsolatoRowDTO> { new() { Codice = 7, Sede = "Parigi", Stato = "Francia" } };

        var combo = Render<ConsolatiComboBox>(p => p
            .AddCascadingValue(new GenericSearchListModalParametersDTO())
            .Add(c => c.IsEnabled, true));
        combo.Find("button[title='Cerca Comune']").Click();

        // Assert.Single fails unless the table body holds only the one canned consulate, the
        // Parigi row.
        combo.WaitForAssertion(() => Assert.Contains("Parigi", Assert.Single(combo.FindAll("tbody tr")).TextContent));
    }
}
