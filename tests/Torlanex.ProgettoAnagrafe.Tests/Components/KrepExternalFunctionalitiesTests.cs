/*
 * Signs in and renders two report toolbars on the same report, which holds one protocol stamp
 * control. After the first toolbar asks for a registration through the TARI.nuovoProtocollo script
 * call, the test feeds a result into the static ProtocollaFinishJS entry point. Only the asking
 * toolbar may show the returned number; the other must not show the registered message, so the
 * static callback has to reach one instance only.
 */
using Bunit;
using DevExpress.XtraReports.UI;
using Microsoft.AspNetCore.Mvc.Testing;
using Torlanex.ProgettoAnagrafe.frmReportDesignerBase;
using Torlanex.ProgettoAnagrafe.Tests.Pages;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Stampe.KRepFunc;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>The toolbar of a printed report: the portal's registration result comes back by script.</summary>
public class KrepExternalFunctionalitiesTests(WebApplicationFactory<Program> server) : PageTest(server)
{
    [Fact]
    public void Registration_result_reaches_the_toolbar_that_asked_for_it()
    {
        SignIn();
        var report = new XtraReport();
        var band = new DetailBand();
        // The report is built in code with a single TimbroProtocollo control in a detail band, and
        // both toolbars share it.
        band.Controls.Add(new TimbroProtocollo { Name = "TimbroProtocollo1", Oggetto = "Certificato" });
        report.Bands.Add(band);
        var asking = Render<KrepExternalFunctionalities>(p => p.Add(k => k.Report, report));
        // A second render follows the end of the initialization, which reads the settings.
        asking.WaitForState(() => asking.RenderCount > 1, TimeSpan.FromSeconds(30));
        // The second toolbar also finishes initializing, so it is a live instance when the result
        // arrives.
        var other = Render<KrepExternalFunctionalities>(p => p.Add(k => k.Report, report));
        other.WaitForState(() => other.RenderCount > 1, TimeSpan.FromSeconds(30));

        asking.FindAll("button").First(b => b.TextContent.Trim() == "Protocolla").Click();
        // bUnit's JS interop only records the script call, so the test waits for the record before
        // simulating the answer.
        asking.WaitForAssertion(() => Assert.Contains(JSInterop.Invocations, i => i.Identifier == "TARI.nuovoProtocollo"), TimeSpan.FromSeconds(30));
        // The third argument, 7, is the number the markup check below looks for. The other
        // arguments are passed as given.
        KrepExternalFunctionalities.ProtocollaFinishJS("P1", 2024, 7, "U");

        asking.WaitForAssertion(() => Assert.Contains("Numero: 7", asking.Markup), TimeSpan.FromSeconds(10));
        Assert.DoesNotContain("Documento Protocollato", other.Markup);
    }
}
