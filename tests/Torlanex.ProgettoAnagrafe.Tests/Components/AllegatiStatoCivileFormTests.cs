/*
 * Renders the civil-status attachment form for a signed-in user and checks that its file input is
 * usable. A disabled fieldset around it would block loading a file.
 */
using Bunit;
using Microsoft.AspNetCore.Mvc.Testing;
using Torlanex.ProgettoAnagrafe.Tests.Pages;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>The attachment form of a civil-status deed: a new attachment takes its file.</summary>
public class AllegatiStatoCivileFormTests(WebApplicationFactory<Program> server) : PageTest(server)
{
    [Fact]
    public void A_new_attachment_can_load_its_file()
    {
        SignIn();
        var form = Render<AllegatiStatoCivileForm>(p => p.Add(x => x.IsVisible, true));

        var file = form.Find("#fileInput");

        // Closest returns null when no ancestor matches, so the input sits in no disabled
        // fieldset.
        Assert.Null(file.Closest("fieldset[disabled]"));
    }
}
