/*
 * Signs in, renders a subclass of the resident comparison form that starts in edit mode, picks a
 * civil status by its label in the combo box and waits for the model's code to change.
 */
using Bunit;
using Microsoft.AspNetCore.Mvc.Testing;
using Torlanex.ProgettoAnagrafe.Tests.Pages;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Confronto;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>The comparison form of a resident: in editing, the civil status picked in its combo box reaches the model.</summary>
public class ConfrontoFormTests(WebApplicationFactory<Program> server) : PageTest(server)
{
    /// <summary>
    /// The subclass only sets IsEditing at construction, so the editable combo box is present from
    /// the first render.
    /// </summary>
    private class ConfrontoInModifica : ConfrontoForm
    {
        public ConfrontoInModifica() => IsEditing = true;
    }

    [Fact]
    public void The_civil_status_picked_while_editing_is_written_into_the_model()
    {
        SignIn();
        var model = new ConfrontoCittadinoModel { IDStatoCivileAnagrafico = "C" };
        var form = Render<ConfrontoInModifica>(p => p.Add(x => x.Model, model));
        // The combo's options arrive asynchronously, so the change is sent only once the datalist
        // holds options. The wait is generous because PageTest runs against a test server.
        form.WaitForElement("#cittadinoStatoCivile + datalist option", TimeSpan.FromSeconds(30));

        form.Find("#cittadinoStatoCivile").Change("Coniugato/a");

        // Starting from "C", choosing the label "Coniugato/a" must leave the code "M" in the
        // model.
        form.WaitForAssertion(() => Assert.Equal("M", model.IDStatoCivileAnagrafico), TimeSpan.FromSeconds(30));
    }
}
