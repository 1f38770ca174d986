using Bunit;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Forms.Rettifiche;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>The correction form: an electoral correction submitted without a procedure, which is then chosen.</summary>
public class RettificheFormTests : FormTest
{
    [Fact]
    public void Choosing_the_procedure_clears_its_required_message()
    {
        var form = Render<RettificheForm>(p => p.Add(f => f.Modulo, TipoModulo.Elettorale));
        form.Find("form#Rettifica").Submit();
        var messages = form.FindAll(".validation-message").Count;
        var combo = form.FindComponent<ProcedimentiAmministrativiComboBox>();

        form.InvokeAsync(() => combo.Instance.OnSelect(new ProcedimentoRowDTO { ID = 4, Descrizione = "Rettifica" }));

        Assert.Equal(messages - 1, form.FindAll(".validation-message").Count);
    }
}
