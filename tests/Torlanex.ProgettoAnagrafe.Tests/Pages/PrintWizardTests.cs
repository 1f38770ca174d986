using System.Text.Json;
using Bunit;
using Microsoft.AspNetCore.Mvc.Testing;
using Torlanex.ProgettoAnagrafe.Anagrafe.Pages;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Tests.Pages;

/// <summary>Job 5: the print wizard of Anagrafe → Stampe lists the menu's reports, and a chosen one is shown with the register's rows, in the viewer and in its PDF.</summary>
public class PrintWizardTests(WebApplicationFactory<Program> server) : PageTest(server)
{
    [Fact]
    public void Stampe_lists_the_reports_and_shows_the_chosen_one()
    {
        SignIn();
        var page = Render<PrintWizardPage>(p => p.Add(x => x.Tipo, (int)ReportXPath.AnagrafeStampe));

        page.WaitForAssertion(() => Assert.Contains(page.FindAll("button"), b => b.TextContent.Trim() == "Popolazione"),
            TimeSpan.FromSeconds(30));
        // In the browser a read of the session storage answers only after its caller has yielded, so the report view has
        // rendered its viewer (RefreshData reads it) before it fetches the report.
        JSInterop.AddInvocationHandler(new BrowserSessionStorage(Token));
        _ = page.FindAll("button").First(b => b.TextContent.Trim() == "Elenco delle famiglie").ClickAsync(new());

        page.WaitForAssertion(() =>
        {
            var document = page.Find("iframe.dxbrv-document").GetAttribute("srcdoc");
            Assert.Contains("Elenco delle famiglie", document);
            Assert.Contains("Rossi", document);
            Assert.Contains("Bianchi", document);
        }, TimeSpan.FromSeconds(30));

        // The viewer's PDF (the document that is signed, registered or downloaded) holds what it shows.
        _ = page.InvokeAsync(() => page.Find(".dxbrv-toolbar button[title='PDF']").Click());
        var pdf = System.Text.Encoding.Latin1.GetString(Convert.FromBase64String(page.WaitForElement("a[download]", TimeSpan.FromSeconds(30)).GetAttribute("href").Split(',')[1]));
        Assert.Contains("(Elenco delle famiglie)", pdf);
        Assert.Contains("(Famiglia  Intestatario  Indirizzo  Componenti)", pdf);
        Assert.Contains("(1001  Rossi  Mario  Via  Roma  12  3)", pdf);
        Assert.Contains("(1002  Bianchi  Anna  Corso  Francia  5  12)", pdf);
    }

    /// <summary>The browser's session storage: the token comes back after the caller has yielded, as a JS call does.</summary>
    private sealed class BrowserSessionStorage : JSRuntimeInvocationHandlerBase<string>
    {
        public BrowserSessionStorage(string token) : base(i => i.Identifier == "sessionStorage.getItem", false) =>
            SetResultBase(JsonSerializer.Serialize(token));

        protected override async Task<string> HandleAsync(JSRuntimeInvocation invocation)
        {
            var token = await base.HandleAsync(invocation);
            await Task.Yield();
            return token;
        }
    }
}
