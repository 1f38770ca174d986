using Bunit;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>
/// The grouping pickers of a certificate practice (PraticheDetail): the second one, flagged IsRaggruppamento2,
/// offers the second grouping list.
/// </summary>
public class RaggruppamentiComboBoxTests : FormTest
{
    [Fact]
    public void The_second_grouping_picker_offers_the_second_list()
    {
        Replies["api/PraticheCertificazioni/Raggruppamenti1"] = new List<string> { "Anagrafe" };
        Replies["api/PraticheCertificazioni/Raggruppamenti2"] = new List<string> { "Sportello" };

        var combo = Render<RaggruppamentiComboBox>(p => p.Add(c => c.IsRaggruppamento2, true));

        combo.WaitForAssertion(() => Assert.Equal("Sportello", Assert.Single(combo.FindAll("datalist option")).GetAttribute("value")));
    }
}
