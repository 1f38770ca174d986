using Bunit;
using Microsoft.AspNetCore.Mvc.Testing;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read;

namespace Torlanex.ProgettoAnagrafe.Tests.Pages;

/// <summary>Job 2: a citizen the search lists opens in the read-only detail window (ReadCittadinoAnagrafe).</summary>
public class RicercaCittadiniTests(WebApplicationFactory<Program> server) : PageTest(server)
{
    [Fact]
    public void Opening_a_seeded_citizen_shows_its_detail()
    {
        SignIn();
        var detail = Render<ReadCittadinoAnagrafe>(p => p.Add(x => x.Codice, 1).Add(x => x.IsVisible, true));

        detail.WaitForAssertion(() => Assert.Contains("Anagrafe Cittadino - Mario Rossi", detail.Markup), TimeSpan.FromSeconds(10));
    }
}
