using Bunit;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>
/// The identity card section of a citizen being edited: a card issued by a consulate shows that consulate in its
/// picker.
/// </summary>
public class CartaIdentitàTests : FormTest
{
    [Fact]
    public void A_card_issued_by_a_consulate_shows_that_consulate()
    {
        Replies["api/Consolati/Description/7"] = "Consolato Generale d'Italia a Parigi";

        var form = Render<CartaIdentità>(p => p
            .Add(c => c.Model, new CittadinoInsertDTO { RilascioDaConsolato = true, RilascioIDConsolato = 7 }));

        form.WaitForAssertion(() => Assert.Equal("Consolato Generale d'Italia a Parigi", form.Find("input#consolato").GetAttribute("value")));
    }
}
