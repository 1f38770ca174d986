using Bunit;
using Microsoft.AspNetCore.Mvc.Testing;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>The civil-status tab of a citizen's record shows the selected record's details.</summary>
public class StatoCivileCATests(WebApplicationFactory<Program> server) : CannedApiTest(server)
{
    [Fact]
    public void A_civil_union_dissolution_shows_its_united_party()
    {
        SignIn();
        // Citizen 1's only record: the dissolution of a civil union with citizen 2 (Bianchi Anna).
        Replies["/api/CittadiniAnagrafe/DivorziDataSet/1"] = """[{"ID":7,"IDCittadino":1,"IDCittadinoConiuge":2,"Unione":true,"DataSentenza":"2020-05-04T00:00:00"}]""";
        Replies["/api/CittadiniAnagrafe/GetDivorzio/7"] = """{"ID":7,"IDCittadino":1,"IDCittadinoConiuge":2,"UnioneCivile":true}""";

        var tab = Render<StatoCivileCA>(p => p.Add(x => x.CodiceCittadino, 1));

        tab.WaitForAssertion(() => Assert.Equal("Bianchi Anna", tab.Find("#coniuge").GetAttribute("value")), TimeSpan.FromSeconds(30));
    }
}
