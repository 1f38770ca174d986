/*
 * Renders a new penal record for citizen 7 and picks Torino through the court municipality combo
 * box's OnSelect. It ticks the perpetual flag and submits; the single POST body must carry
 * ComuneTribunale 1272. Only POSTs get a successful ResponseInfoDTO, and other requests receive
 * null data.
 */
using Bunit;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliCittadinoPenale;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Penale;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>The penal record form: a new penal record of a citizen, saved with a court municipality picked in its combo.</summary>
public class PenaleFormTests : FormTest
{
    [Fact]
    public void The_picked_court_municipality_is_saved()
    {
        Reply = r => r.Method == HttpMethod.Post ? new ResponseInfoDTO { Eseguito = true } : null;
        var form = Render<PenaleForm>(p => p
            .Add(f => f.IsVisible, true)
            .Add(f => f.CittadinoCodice, 7)
            .Add(f => f.Selected, new CittadinoPenaleByCittadinoRowDTO()));
        var combo = form.FindComponent<ComuniComboBox>();

        // OnSelect runs on the renderer's dispatcher, so the form updates as it would from a pick
        // in the list.
        form.InvokeAsync(() => combo.Instance.OnSelect(new ComuniDTO { Codice = 1272, Descrizione = "Torino" }));
        // The perpetual checkbox is ticked before submitting, together with the picked
        // municipality.
        form.Find("#perpetuo").Change(true);
        form.Find("form").Submit();

        // Single throws unless exactly one POST was sent. The body must hold the code as an
        // unquoted number.
        form.WaitForAssertion(() => Assert.Contains("\"ComuneTribunale\":1272", Requests.Single(r => r.Method == "POST").Body));
    }
}
