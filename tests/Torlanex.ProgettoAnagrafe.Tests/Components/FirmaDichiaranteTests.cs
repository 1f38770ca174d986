/*
 * Drives the declarants' signature step against CannedApiTest, with the file-validation and
 * digital-signature endpoints answering success. The deed has two signing parents, and the closing
 * model already holds an uploaded scan. After one declarant is marked as a digital signer and the
 * form is submitted, the step must first validate the scan, then request the digital signatures,
 * and only then call OnForward. Posted is compared in that exact order.
 */
using Bunit;
using Microsoft.AspNetCore.Mvc.Testing;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls.ChiusuraAttoANSC.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls.ChiusuraAttoANSC.WizardSteps;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>The declarants' signature step of a deed's closing: signers on paper share a scan, the digital ones get their own request.</summary>
public class FirmaDichiaranteTests(WebApplicationFactory<Program> server) : CannedApiTest(server)
{
    [Fact]
    public void Once_the_scan_is_confirmed_the_digital_signers_get_their_request()
    {
        SignIn();
        // These keys are absolute paths with a leading slash, the form this base class's Replies
        // uses, and the replies are raw JSON strings.
        const string validaFile = "/api/AttiStatoCivile/ProcedimentoInCorsoANSCValidaFile";
        const string firmaDigitale = "/api/AttiStatoCivile/ProcedimentoInCorsoANSCFirmaDichiarantiDigitale";
        // The validation reply names the same attachment, A1, that the closing model holds in
        // _IdAllegatoFirma.
        Replies[validaFile] = """{"IdAllegato":"A1","IdStatoAllegato":"3"}""";
        Replies[firmaDigitale] = """{"Eseguito":true}""";
        var atto = new AttoStatoCivileDTO
        {
            DatiANSC = new ANSCDTO
            {
                Evento = new ModelEventoDTO
                {
                    Padre = new ModelSoggettoDTO { Cognome = "Rossi", Nome = "Mario", FlagFirmatario = true },
                    Madre = new ModelSoggettoDTO { Cognome = "Bianchi", Nome = "Anna", FlagFirmatario = true },
                },
            },
        };
        // The father's scan was uploaded on the previous submit and waits for ANSC's confirmation.
        var chiusura = new ChiusuraANSCWizardModel { _HasFirma = true, _IdAllegatoFirma = "A1" };
        var forwarded = false;
        var step = Render<FirmaDichiarante>(p => p
            .Add(x => x.FormId, "FirmaForm")
            .Add(x => x.DatiProcedimentoInCorso, atto)
            .Add(x => x.ChiusuraObj, chiusura)
            .Add(x => x.OnForward, () => forwarded = true));
        // The list is changed on the rendered instance after rendering, so the step's own
        // declarant list is edited. The second entry becomes a digital signer with an address for
        // the request.
        step.Instance.DichiarantiList[1].Digitale = true;
        step.Instance.DichiarantiList[1].Email = "anna.bianchi@example.org";

        step.Find("form#FirmaForm").Submit();

        // OnForward sets the local flag. Waiting for it covers both HTTP calls, which can take
        // time against the test server.
        step.WaitForAssertion(() => Assert.True(forwarded), TimeSpan.FromSeconds(30));
        // The order is checked: the digital-signature request must follow the scan's validation.
        Assert.Equal([validaFile, firmaDigitale], Posted);
    }
}
