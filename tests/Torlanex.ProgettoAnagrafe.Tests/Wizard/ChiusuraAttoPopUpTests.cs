using Bunit;
using Microsoft.AspNetCore.Components;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Tests.Components;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Stampe;
using Torlanex.ProgettoAnagrafe.WizardCore.Models;
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls;

namespace Torlanex.ProgettoAnagrafe.Tests.Wizard;

/// <summary>
/// The wizard's closing popups for an act and for an annotation: shown, then confirmed with OK.
/// Show sets the popup up on a task of its own, whose re-render a test renderer refuses, so each
/// case waits for the setup it reads and renders the popup again itself. Requests is read
/// through a copy, since that task adds to it meanwhile.
/// </summary>
public class ChiusuraAttoPopUpTests : FormTest
{
    public ChiusuraAttoPopUpTests() => Replies["api/Parametri"] = new StatoCivileParametroDTO();

    private static async Task<StampaChiudiAttoReturnModel> ConfirmWithOk<T>(IRenderedComponent<T> popup, Func<T, Task<StampaChiudiAttoReturnModel>> show, Func<bool> setUp)
        where T : IComponent
    {
        Task<StampaChiudiAttoReturnModel> shown = null;
        await popup.InvokeAsync(() => { shown = show(popup.Instance); });
        Assert.True(SpinWait.SpinUntil(setUp, TimeSpan.FromSeconds(30)));
        popup.Render(ParameterView.FromDictionary(new Dictionary<string, object> { ["IsPopUpVisible"] = true }));
        popup.FindAll("button").Single(b => b.TextContent.Trim() == "OK").Click();
        return await shown;
    }

    private Func<bool> ParametriRead(int times) => () => Requests.ToArray().Count(r => r.Path == "/api/Parametri") == times;

    [Fact]
    public async Task Confirming_an_act_already_printed_in_final_form_reports_it_printed()
    {
        var popup = Render<ChiusuraAttoPopUp>(p => p.Add(c => c.IsPopUpVisible, true));

        var result = await ConfirmWithOk(popup,
            c => c.Show(TipoFunzioni.Entrambi, true, null, "Atto di nascita", DateTime.Today, 1, "", 0, ForzaGiaSTampatoDefinitivo: true),
            () => popup.Instance.Chiusura.TipoPredisposizioneChiusura == PredisposizioneChiusura.ConfermaDefinitiva);

        Assert.Equal(PredisposizioneChiusura.ConfermaDefinitiva, result.TipoPredisposizioneChiusura);
        Assert.True(result.Stampato);
    }

    [Fact]
    public async Task Confirming_a_margin_annotation_reports_it_printed()
    {
        var popup = Render<ChiusuraAttoPopUpAnnotazioni>(p => p.Add(c => c.IsPopUpVisible, true));

        var result = await ConfirmWithOk(popup,
            c => c.Show(TipoFunzioni.Memorizza, true, null, "Annotazione", TipoProcedimento.AnnotazioneAtto, null), ParametriRead(1));

        Assert.True(result.Stampato);
    }

    [Fact]
    public async Task A_marriage_shown_after_a_margin_annotation_is_not_reported_printed()
    {
        var popup = Render<ChiusuraAttoPopUpAnnotazioni>(p => p.Add(c => c.IsPopUpVisible, true));
        await ConfirmWithOk(popup,
            c => c.Show(TipoFunzioni.Memorizza, true, null, "Annotazione", TipoProcedimento.AnnotazioneAtto, null), ParametriRead(1));

        var result = await ConfirmWithOk(popup,
            c => c.Show(TipoFunzioni.Memorizza, true, null, "Matrimonio", TipoProcedimento.Matrimonio, null), ParametriRead(2));

        Assert.False(result.Stampato);
    }
}
