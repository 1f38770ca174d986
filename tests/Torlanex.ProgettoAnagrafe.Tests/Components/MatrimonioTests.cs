/*
 * Renders the marriage section on a CittadinoInsertDTO and checks the bindings directly on the
 * model. A typed surname fills only the marriage spouse surname. Switching the radio to the
 * archive clears that surname and leaves the widowhood one.
 */
using Bunit;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>The marriage section of a new voter: the spouse typed in, not picked from the archive.</summary>
public class MatrimonioTests : FormTest
{
    [Fact]
    public void The_typed_surname_is_the_marriage_spouse_surname()
    {
        var model = new CittadinoInsertDTO();
        var form = Render<Matrimonio>(p => p.Add(f => f.Model, model));

        // This section uses the input id padreCognome for the typed spouse surname.
        form.Find("#padreCognome").Change("Rossi");

        Assert.Equal("Rossi", model.MatrimonioConiugeCognome);
        Assert.Null(model.VedovanzaConiugeCognome);
    }

    [Fact]
    public void Choosing_the_archive_clears_the_typed_surname_and_keeps_the_widowhood_one()
    {
        var model = new CittadinoInsertDTO { MatrimonioConiugeCognome = "Rossi", VedovanzaConiugeCognome = "Bianchi" };
        var form = Render<Matrimonio>(p => p.Add(f => f.Model, model));

        // Ticks the second radio of coniugeRadioGroup, which the test treats as the archive
        // choice.
        form.FindAll("input[name=coniugeRadioGroup]")[1].Change(true);

        Assert.Null(model.MatrimonioConiugeCognome);
        Assert.Equal("Bianchi", model.VedovanzaConiugeCognome);
    }
}
