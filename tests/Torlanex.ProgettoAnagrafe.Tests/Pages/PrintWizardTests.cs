using System.Text.Json;
using Bunit;
using Microsoft.AspNetCore.Mvc.Testing;
using Torlanex.ProgettoAnagrafe.Anagrafe.Pages;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Stampe;

namespace Torlanex.ProgettoAnagrafe.Tests.Pages;

/// <summary>Job 5: the print wizard of Anagrafe → Stampe lists the menu's reports, and a chosen one is shown with the register's rows.</summary>
public class PrintWizardTests(WebApplicationFactory<Program> server) : PageTest(server)
{
    [Fact]
    public void Stampe_lists_the_reports_and_shows_the_chosen_one()
    {
        SignIn();
        var page = Render<PrintWizardPage>(p => p.Add(x => x.Tipo, (int)ReportXPath.AnagrafeStampe));

        page.WaitForAssertion(() => Assert.Contains(page.FindAll("button"), b => b.TextContent.Trim() == "Popolazione"),
            TimeSpan.FromSeconds(30));
        // In the browser the session storage answers later, so the report view has rendered its viewer (RefreshData
        // reads it) before it fetches the report: the token is read once for the report's path, then held back until then.
        var forPath = JSInterop.Setup<string>("sessionStorage.getItem", "authToken");
        _ = page.FindAll("button").First(b => b.TextContent.Trim() == "Elenco delle famiglie").ClickAsync(new());
        var forReport = JSInterop.Setup<string>("sessionStorage.getItem", "authToken");
        forPath.SetResult(JsonSerializer.Serialize(Token));
        page.WaitForState(() => page.FindComponents<KRepViewComponent>().Count == 1, TimeSpan.FromSeconds(30));
        forReport.SetResult(JsonSerializer.Serialize(Token));

        page.WaitForAssertion(() =>
        {
            var document = page.Find("iframe.dxbrv-document").GetAttribute("srcdoc");
            Assert.Contains("Elenco delle famiglie", document);
            Assert.Contains("Rossi", document);
            Assert.Contains("Bianchi", document);
        }, TimeSpan.FromSeconds(30));
    }
}
