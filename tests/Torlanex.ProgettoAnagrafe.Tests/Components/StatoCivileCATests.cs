/*
 * Renders citizen 1's civil-status tab against canned API replies and checks the fields shown for
 * the record selected. Most tests go through RenderAfterCodedMarriage, which lists a 2015 marriage
 * with coded spouse 2 first and an older row below it. They then click that row's button and check
 * that the spouse, date or type shown belong to the clicked row and are not carried over from the
 * marriage. Replies are set before Render, since the tab asks for its lists while loading.
 */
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

        // Neither reply holds a name, so Bianchi Anna is found through the spouse's ID 2.
        tab.WaitForAssertion(() => Assert.Equal("Bianchi Anna", tab.Find("#coniuge").GetAttribute("value")), TimeSpan.FromSeconds(30));
    }

    [Fact]
    public void A_marriage_without_a_coded_spouse_shows_no_spouse_after_one_with_a_coded_spouse()
    {
        // Only the extra marriage row is given; its data has no spouse ID or names.
        var tab = RenderAfterCodedMarriage("""{"ID":9,"IDCittadino":1,"DataMatrimonio":"1995-06-10T00:00:00"}""", null, null);

        // Single fails unless exactly one button carries that label.
        tab.FindAll("button").Single(b => b.TextContent.Contains("Coniuge Sconosciuto")).Click();

        tab.WaitForAssertion(() => Assert.True(string.IsNullOrEmpty(tab.Find("#coniuge").GetAttribute("value"))), TimeSpan.FromSeconds(30));
        // With no coded spouse there is no link to a citizen's record.
        Assert.Empty(tab.FindAll("[title='Visualizza Scheda Cittadino']"));
    }

    [Fact]
    public void A_widowhood_without_a_coded_spouse_shows_its_stored_spouse_after_a_marriage_with_a_coded_spouse()
    {
        // The widowhood holds names but no coded spouse ID.
        var tab = RenderAfterCodedMarriage(null, """{"ID":10,"IDCittadino":1,"ConiugeCognome":"Verdi","ConiugeNome":"Luca","Data":"1995-06-10T00:00:00"}""", null);

        tab.FindAll("button").Single(b => b.TextContent.Contains("Vedovanza con Verdi Luca")).Click();

        tab.WaitForAssertion(() => Assert.Equal("Verdi Luca", tab.Find("#coniuge").GetAttribute("value")), TimeSpan.FromSeconds(30));
        Assert.Empty(tab.FindAll("[title='Visualizza Scheda Cittadino']"));
    }

    [Fact]
    public void A_widowhood_shows_its_own_completion_date_after_a_marriage_without_one()
    {
        // The 2015 marriage has no completion date, so 1995 appears only if the field is filled
        // from the clicked widowhood.
        var tab = RenderAfterCodedMarriage(null, """{"ID":10,"IDCittadino":1,"ConiugeCognome":"Verdi","ConiugeNome":"Luca","Data":"1995-06-10T00:00:00","DataPerfezionamento":"1995-07-01T00:00:00"}""", null);

        tab.FindAll("button").Single(b => b.TextContent.Contains("Vedovanza con Verdi Luca")).Click();

        tab.WaitForAssertion(() => Assert.Contains("1995", tab.Find("#dataPerfez").GetAttribute("value")), TimeSpan.FromSeconds(30));
    }

    [Fact]
    public void A_divorce_without_a_coded_spouse_shows_its_uncoded_spouse_after_a_marriage_with_a_coded_spouse()
    {
        // The spouse is only named in ConiugeNonCodificato.
        var tab = RenderAfterCodedMarriage(null, null, """{"ID":11,"IDCittadino":1,"ConiugeNonCodificato":"Gialli Marco","DataSentenza":"1995-06-10T00:00:00"}""");

        tab.FindAll("button").Single(b => b.TextContent.Contains("Divorzio con Gialli Marco")).Click();

        tab.WaitForAssertion(() => Assert.Equal("Gialli Marco", tab.Find("#coniuge").GetAttribute("value")), TimeSpan.FromSeconds(30));
        Assert.Empty(tab.FindAll("[title='Visualizza Scheda Cittadino']"));
    }

    [Fact]
    public void A_divorce_whose_coded_spouse_is_not_found_offers_no_citizen_after_a_marriage_with_a_coded_spouse()
    {
        // A null reply for citizen 99 means the coded spouse is not found.
        Replies["/api/CittadiniAnagrafe/99"] = "null";
        var tab = RenderAfterCodedMarriage(null, null, """{"ID":11,"IDCittadino":1,"IDCittadinoConiuge":99,"ConiugeNonCodificato":"Gialli Marco","DataSentenza":"1995-06-10T00:00:00"}""");

        tab.FindAll("button").Single(b => b.TextContent.Contains("Divorzio con Gialli Marco")).Click();

        // The tab falls back to the uncoded name.
        tab.WaitForAssertion(() => Assert.Equal("Gialli Marco", tab.Find("#coniuge").GetAttribute("value")), TimeSpan.FromSeconds(30));
        Assert.Empty(tab.FindAll("[title='Visualizza Scheda Cittadino']"));
    }

    [Fact]
    public void A_civil_union_dissolution_shows_its_dissolution_data_and_no_completion_date()
    {
        var tab = RenderAfterCodedMarriage(null, null, """{"ID":11,"IDCittadino":1,"Unione":true,"ConiugeNonCodificato":"Gialli Marco","DataSentenza":"1995-06-10T00:00:00"}""");
        // Setting this after Render works because the detail of row 11 is asked for only on the
        // click; it replaces the helper's reply for 11.
        Replies["/api/CittadiniAnagrafe/GetDivorzio/11"] = """{"ID":11,"UnioneCivile":true,"Tipo":14}""";

        tab.FindAll("button").Single(b => b.TextContent.Contains("Scioglimento Unione Civile con Gialli Marco")).Click();

        tab.WaitForAssertion(() => Assert.Equal("Sentenza", tab.Find("#divorzioTipo").GetAttribute("value")), TimeSpan.FromSeconds(30));
        // A dissolution shows no completion-date field at all.
        Assert.Empty(tab.FindAll("#dataPerfez"));
    }

    [Fact]
    public void A_civil_union_dissolved_by_death_shows_its_own_type_after_a_divorce()
    {
        SignIn();
        // The 2020 divorce comes before the 2010 dissolution, so it is the record shown first.
        Replies["/api/CittadiniAnagrafe/DivorziDataSet/1"] = """[{"ID":12,"IDCittadino":1,"DataSentenza":"2020-05-04T00:00:00"},{"ID":13,"IDCittadino":1,"Unione":true,"DataSentenza":"2010-05-04T00:00:00"}]""";
        Replies["/api/CittadiniAnagrafe/GetDivorzio/12"] = """{"ID":12,"Tipo":1}""";
        Replies["/api/CittadiniAnagrafe/GetDivorzio/13"] = """{"ID":13,"UnioneCivile":true,"Tipo":19}""";
        var tab = Render<StatoCivileCA>(p => p.Add(x => x.CodiceCittadino, 1));
        // Waiting for the first record's type means the later check can pass only once the type
        // has been replaced.
        tab.WaitForAssertion(() => Assert.Equal("Cessazione", tab.Find("#divorzioTipo").GetAttribute("value")), TimeSpan.FromSeconds(30));

        tab.FindAll("button").Single(b => b.TextContent.Contains("Scioglimento Unione Civile")).Click();

        tab.WaitForAssertion(() => Assert.Equal("Decesso", tab.Find("#divorzioTipo").GetAttribute("value")), TimeSpan.FromSeconds(30));
    }

    /// <summary>
    /// Citizen 1's tab showing its newest record, a 2015 marriage to citizen 2 (Bianchi Anna), with the older
    /// marriage, widowhood or divorce row given listed below it.
    /// </summary>
    private IRenderedComponent<StatoCivileCA> RenderAfterCodedMarriage(string matrimonio, string vedovanza, string divorzio)
    {
        SignIn();
        // The 2015 marriage is always first; a null argument is dropped by the Where, leaving a
        // one-row list.
        Replies["/api/CittadiniAnagrafe/MatrimonioDataSet/1"] = "[" + string.Join(",", new[] { """{"ID":8,"IDCittadino":1,"IDCittadinoConiuge":2,"Cognome":"Bianchi","Nome":"Anna","DataMatrimonio":"2015-09-12T00:00:00"}""", matrimonio }.Where(r => r != null)) + "]";
        // A null argument interpolates as nothing, giving an empty list.
        Replies["/api/CittadiniAnagrafe/VedovanzaDataSet/1"] = $"[{vedovanza}]";
        Replies["/api/CittadiniAnagrafe/DivorziDataSet/1"] = $"[{divorzio}]";
        // Details are given for every ID the rows may use, so any clicked row gets a reply.
        Replies["/api/CittadiniAnagrafe/Matrimonio/8"] = """{"ID":8}""";
        Replies["/api/CittadiniAnagrafe/Matrimonio/9"] = """{"ID":9}""";
        Replies["/api/CittadiniAnnotazioni"] = "[]";
        Replies["/api/CittadiniAnagrafe/Vedovanza/10"] = """{"ID":10}""";
        Replies["/api/CittadiniAnagrafe/GetDivorzio/11"] = """{"ID":11}""";

        var tab = Render<StatoCivileCA>(p => p.Add(x => x.CodiceCittadino, 1));
        // Callers click only after the newest record is on screen.
        tab.WaitForAssertion(() => Assert.Equal("Bianchi Anna", tab.Find("#coniuge").GetAttribute("value")), TimeSpan.FromSeconds(30));
        return tab;
    }
}
