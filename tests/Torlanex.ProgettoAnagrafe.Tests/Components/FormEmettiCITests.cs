using System.Text.Json.Nodes;
using Bunit;
using Microsoft.AspNetCore.Mvc.Testing;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Certificazione.FormEmettiCartaIdentita;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>Issuing an identity card: the print outcome confirmed after the card is generated is recorded on that card.</summary>
public class FormEmettiCITests(WebApplicationFactory<Program> server) : CannedApiTest(server)
{
    [Fact]
    public void Confirming_a_correct_print_sets_the_card_issued()
    {
        SignIn();
        var form = Render<FormEmettiCI>(p => p.Add(x => x.IdCittadino, 1).Add(x => x.IsVisible, true));
        form.WaitForAssertion(() => Assert.Equal("CA00001", form.Find("#numeroCI").GetAttribute("value")), TimeSpan.FromSeconds(30));
        form.Find("#capelliComboBox").Change("Castani");
        form.Find("#occhiComboBox").Change("Marroni");
        form.Find("#statura").Change("178");
        form.FindAll("input[name=ricevutaRadioGroup]")[0].Change(true);

        form.Find("form[id='EmettiCartaIdentitàForm']").Submit();
        form.WaitForAssertion(() => Assert.Contains("Stampa Avvenuta Correttamente", form.Markup), TimeSpan.FromSeconds(30));
        ConfermaStampa(form).QuerySelector("input[name=ricevutaRadioGroup]").Change(true);
        ConfermaStampa(form).Submit();

        Assert.True(SpinWait.SpinUntil(() => Stato("CA00001") == (int)StatusCarta.Emessa, TimeSpan.FromSeconds(30)));
    }

    /// <summary>The status of a card as the server keeps it.</summary>
    private int Stato(string numero) =>
        (int)JsonNode.Parse(server.CreateClient().GetStringAsync("/api/CittadiniAnagrafe/CartaIdentita/" + numero).Result)!["Data"]!["Stato"]!;

    /// <summary>The form that the popup's Salva button submits: the one with the id it names.</summary>
    private static AngleSharp.Dom.IElement ConfermaStampa(IRenderedComponent<FormEmettiCI> form) =>
        form.Find($"form#{form.FindComponent<SmallFormModal>().Instance.FormID}");
}
