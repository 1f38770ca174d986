/*
 * Gives FormTest one relationship row for the Sesso=NonDefinito query and renders the relationship
 * combo box enabled, with a cascading search parameter object. It then presses the editor button
 * and expects that single row in the table.
 */
using Bunit;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RelazioniParentela;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>
/// The family relationship picker's search button opens the list of relationships to choose from.
/// </summary>
public class RelazioniParentelaComboBoxTests : FormTest
{
    [Fact]
    public void The_search_button_lists_the_relationships()
    {
        // The key includes the query string because FormTest looks up path and query together.
        Replies["api/RelazioniParentela/Simple/?Sesso=NonDefinito"] =
            new List<RelazioneParentelaSimpleRowDTO> { new() { Codice = 3, Descrizione = "Figlio" } };

        var combo = Render<RelazioniParentelaComboBox>(p => p
            .AddCascadingValue(new GenericSearchListModalParametersDTO())
            .Add(c => c.IsEnabled, true));
        // The search button is found by the DevExpress editor-button class.
        combo.Find("button.dx-editor-button").Click();

        // Assert.Single fails unless the table body holds only the canned relationship.
        combo.WaitForAssertion(() => Assert.Contains("Figlio", Assert.Single(combo.FindAll("tbody tr")).TextContent));
    }
}
