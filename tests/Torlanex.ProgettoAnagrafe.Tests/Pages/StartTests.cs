using Bunit;
using Microsoft.AspNetCore.Mvc.Testing;
using Torlanex.ProgettoAnagrafe.Anagrafe;

namespace Torlanex.ProgettoAnagrafe.Tests.Pages;

/// <summary>Job 1: the app starts, signs in through the portal's token and shows layout, menu and Home.</summary>
public class StartTests(WebApplicationFactory<Program> server) : PageTest(server)
{
    [Fact]
    public void App_signs_in_with_the_portal_token_and_shows_menu_title_and_home()
    {
        // framed by the portal
        JSInterop.Setup<bool>("eval", "window.self !== window.top").SetResult(true);
        var app = Render<App>();

        // before the token arrives only the layout's frame is there
        Assert.DoesNotContain("Istruttorie in corso", app.Markup);

        // the portal's answer: the token written in the hidden field, then "change"
        app.Find("#portalTokenField").Change(Token);

        app.WaitForAssertion(() =>
        {
            Assert.Contains("Istruttorie in corso", app.Markup);
            Assert.Equal("Benvenuto in Anagrafe", app.Find(".page-title").TextContent);
            Assert.Contains("Anagrafe", app.Find(".main-navigation-menu").TextContent);
        }, TimeSpan.FromSeconds(30));
    }
}
