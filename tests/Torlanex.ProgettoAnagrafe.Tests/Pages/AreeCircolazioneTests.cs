using System.Net.Http.Json;
using Bunit;
using Microsoft.AspNetCore.Mvc.Testing;
using Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleDefinizioneTerritorio.AreeCircolazione;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;

namespace Torlanex.ProgettoAnagrafe.Tests.Pages;

/// <summary>Job 6: a civico of an area is selected in the form's civici table (single selection) and deleted.</summary>
public class AreeCircolazioneTests(WebApplicationFactory<Program> server) : PageTest(server)
{
    [Fact]
    public void A_civico_selected_in_the_area_form_is_deleted()
    {
        var api = Server.CreateClient();
        api.GetAsync("/api/AreeCircolazioni/CiviciByNuclei").Result.EnsureSuccessStatusCode();
        SignIn();
        var page = Render<AreeCircolazione>();
        // The page and the form keep rendering while their lists load, so each click is retried on the next render.
        page.WaitForAssertion(() => page.FindAll("tbody tr").First(r => r.TextContent.Contains("Roma")).Click(), TimeSpan.FromSeconds(30));
        page.WaitForAssertion(() => page.FindAll("button").Last(b => b.TextContent.Trim() == "Apri").Click(), TimeSpan.FromSeconds(30));

        // The form lists the area's civico 12 (Codice 1).
        page.WaitForAssertion(() => page.FindAll(".DetailView tbody tr").Single(r => r.TextContent.StartsWith("112")).Click(), TimeSpan.FromSeconds(30));
        page.WaitForAssertion(() =>
        {
            var elimina = page.Find(".DetailView").QuerySelectorAll("button").Single(b => b.TextContent.Trim() == "Elimina");
            Assert.False(elimina.HasAttribute("disabled"));
            elimina.Click();
        }, TimeSpan.FromSeconds(30));

        page.WaitForAssertion(() => Assert.DoesNotContain(page.FindAll("tbody tr"), r => r.TextContent.StartsWith("112")), TimeSpan.FromSeconds(30));
        Assert.Empty(api.GetFromJsonAsync<ResponseBase<List<AreaCircolazioneCiviciRowDTO>>>("/api/AreeCircolazioni/Civici/1").Result.Data);
    }

    [Fact]
    public void The_previous_button_of_a_new_area_keeps_the_form_open()
    {
        SignIn();
        var page = Render<AreeCircolazione>();
        page.WaitForAssertion(() => Assert.Contains(page.FindAll("tbody tr"), r => r.TextContent.Contains("Roma")), TimeSpan.FromSeconds(30));
        page.FindAll("button").First(b => b.TextContent.Trim() == "Nuovo").Click();

        // A new area is in no row of the list, so both arrows show.
        page.WaitForElement(".previous-record-button").Click();
        Assert.Single(page.FindAll(".previous-record-button"));
    }
}
