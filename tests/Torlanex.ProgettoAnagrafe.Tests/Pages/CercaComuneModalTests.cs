using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Mvc.Testing;
using Torlanex.Blazor.Components.Auth;
using Torlanex.ProgettoAnagrafe.Anagrafe.Layout;
using Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Cittadini;

namespace Torlanex.ProgettoAnagrafe.Tests.Pages;

/// <summary>
/// The search-list modals read their window switches as a cascading value that MainLayout hands on: in the page as the
/// layout shows it, the new citizen's "Cerca Comune Italiano" opens the list of municipalities.
/// </summary>
public class CercaComuneModalTests(WebApplicationFactory<Program> server) : PageTest(server)
{
    [Fact]
    public void The_birth_town_search_list_opens_inside_the_layout()
    {
        // Inside the portal's frame, where AuthComponent waits for the token.
        JSInterop.Setup<bool>("eval", "window.self !== window.top").SetResult(true);
        var layout = Render<MainLayout>(p => p.Add(x => x.Body, (RenderFragment)(b =>
        {
            b.OpenComponent<RicercaCittadiniAnagrafe>(0);
            b.CloseComponent();
        })));
        // The portal hands the token to AuthComponent, whose sign-in lets the layout show the page.
        layout.InvokeAsync(() => layout.FindComponent<AuthComponent>().Instance.PortalToken = Token);

        layout.WaitForAssertion(() => layout.FindAll("button").First(b => b.TextContent.Trim() == "Nuovo").Click(), TimeSpan.FromSeconds(30));
        layout.WaitForElement("#cittadinoCittadinanza + datalist option", TimeSpan.FromSeconds(30));
        layout.Find("button[title='Cerca Comune Italiano']").Click();
        layout.WaitForAssertion(() => Assert.Contains(layout.FindAll("tbody tr"), r => r.TextContent.Contains("Bologna")),
            TimeSpan.FromSeconds(30));
    }
}
