using System.Net.Http.Json;
using Bunit;
using Microsoft.AspNetCore.Mvc.Testing;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;
using Torlanex.ProgettoAnagrafe.SOAPServices;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read;

namespace Torlanex.ProgettoAnagrafe.Tests.Pages;

/// <summary>
/// Issue 16: the household side of a citizen's record. The stand-in answers the household calls of ReadCittadinoAnagrafe
/// in their DTOs' shape (Rest/NucleiCittadino.cs), so the record shows the household's address and codes and its tab
/// "Nucleo Attuale" lists the household's members.
/// </summary>
public class NucleoCittadinoTests(WebApplicationFactory<Program> server) : PageTest(server)
{
    private T Get<T>(string url) => Server.CreateClient().GetFromJsonAsync<ResponseBase<T>>(url).Result.Data;

    private T Post<T>(string url, object body) =>
        Server.CreateClient().PostAsJsonAsync(url, body).Result.Content.ReadFromJsonAsync<ResponseBase<T>>().Result.Data;

    [Fact]
    public void The_household_endpoints_answer_the_seeded_households_in_their_DTOs_shape()
    {
        // Rossi heads household 1 (family 1001) at Via Roma 12; Bianchi heads the cohabitation 2 (1002) at Corso Francia 5.
        var rossi = Get<NucleoDTO>("/api/Nuclei/ReadNucleoComponente/1");
        Assert.Equal((1, 1001, TipoNucleo.NucleoGenerico), (rossi.Codice, rossi.CodiceFamiglia, rossi.Tipo));
        Assert.Equal("Rossi", rossi.IntestatarioScheda?.Cognome);
        var bianchi = Get<NucleoDTO>("/api/Nuclei/ReadNucleoComponente/2");
        Assert.Equal((2, 1002, TipoNucleo.NucleoConvivenza), (bianchi.Codice, bianchi.CodiceFamiglia, bianchi.Tipo));
        Assert.Equal(2, Get<int>("/api/Nuclei/NucleoUltimo/2"));

        var indirizzo = Get<AreaCircolazioneDefinizioneDTO>("/api/Nuclei/IndirizzoAttuale/1");
        Assert.Equal((1, "Roma", 12), (indirizzo.AreaCircolazione.Codice, indirizzo.AreaCircolazione.Denominazione, indirizzo.Civico));
        Assert.Equal(5, Get<AreaCircolazioneDefinizioneDTO>("/api/Nuclei/IndirizzoUltimo/2").Civico);
        Assert.Equal("Via Roma, 12", Post<string>("/api/AreeCircolazioni/ComoponiDescrizioneDopoToponomastica",
            new AreaCircolazioneDopoToponomasticaRequestDTO { Codice = 1, Civico = 12, IDNucleo = 1 }));
        Assert.Equal("Corso Francia, 5/B Scala A Int. 3", Post<string>("/api/AreeCircolazioni/ComoponiDescrizioneAreaCircolazioneEx",
            new AreaCircolazioneComponiDescrizioneRequestDTO { Codice = 2, Civico = 5, Barrato = "B", Scala = "A", CivicoInterno = "3" }));

        var membri = Post<MovimentazioneNulceoAllaDataWrapperDTO>("/api/Nuclei/ComposizioneNucleoAllaData",
            new NucleoAllaDataRequestDTO { IDNucleo = 1, DataDal = DateTime.Now, DataAl = new DateTime(9999, 12, 31) });
        Assert.False(membri.CreazionePraticaInCorso);
        Assert.Equal("Rossi", Assert.Single(membri.Lista).Cognome);
        // Before the household was made it had no members.
        Assert.Empty(Post<MovimentazioneNulceoAllaDataWrapperDTO>("/api/Nuclei/ComposizioneNucleoAllaData",
            new NucleoAllaDataRequestDTO { IDNucleo = 1, DataDal = new DateTime(1990, 1, 1), DataAl = new DateTime(1995, 1, 1) }).Lista);
        var attuale = Assert.Single(Get<List<ComposizioneNucleoNoPraticheRowDTO>>("/api/Nuclei/ComposizioneNucleoAttuale/2"));
        Assert.Equal((2, "Bianchi", "Intestatario Scheda"), (attuale.IDCittadino, attuale.Cognome, attuale.RP));
        Assert.Empty(Get<List<ComposizioneNucleoNoPraticheRowDTO>>("/api/Nuclei/ComposizioneNucleoAttuale/0"));

        // A citizen in no household: no household (null, which RestAPI reads as an empty NucleoDTO) and no last address.
        Assert.Null(Get<NucleoDTO>("/api/Nuclei/ReadNucleoComponente/99"));
        Assert.Null(Get<AreaCircolazioneDefinizioneDTO>("/api/Nuclei/IndirizzoUltimo/99"));
    }

    [Theory]
    [InlineData(1, "Via Roma, 12", "1001", "Rossi", null)]
    [InlineData(2, "Corso Francia, 5", "1002", "Bianchi", "Casa di riposo San Giuseppe")]
    public void The_record_shows_the_household_and_its_Nucleo_Attuale_tab_lists_the_members(
        int codice, string indirizzo, string famiglia, string cognome, string convivenza)
    {
        SignIn();
        var record = Render<ReadCittadinoAnagrafe>(p => p.Add(x => x.Codice, codice).Add(x => x.IsVisible, true));

        record.WaitForAssertion(() =>
        {
            Assert.Equal(indirizzo, record.Find("#cittadinoResidenzaIndirizzo").GetAttribute("value"));
            Assert.Equal(famiglia, record.Find("#cittadinoCodiceFamiglia").GetAttribute("value"));
            Assert.Equal(codice.ToString(), record.Find("#cittadinoIdNucleo").GetAttribute("value"));
        }, TimeSpan.FromSeconds(30));

        // The tabs' select: its options are the tabs' indexes.
        AngleSharp.Dom.IElement Tabs() => record.FindAll("select").First(s => s.QuerySelectorAll("option").Any(o => o.TextContent == "Nucleo Attuale"));
        record.WaitForAssertion(() => Assert.Null(Tabs().GetAttribute("disabled")), TimeSpan.FromSeconds(30));
        Tabs().Change(Tabs().QuerySelectorAll("option").First(o => o.TextContent == "Nucleo Attuale").GetAttribute("value"));

        record.WaitForAssertion(() =>
        {
            Assert.Equal(indirizzo, record.Find("#indirizzoAttuale").GetAttribute("value"));
            Assert.Equal(famiglia, record.Find("#codiceFamigliaAttuale").GetAttribute("value"));
            if (convivenza != null)
                Assert.Equal(convivenza, record.Find("#denomConvivenzaAttuale").GetAttribute("value"));
            var membro = Assert.Single(record.FindAll("tbody tr")).TextContent;
            Assert.Contains(cognome, membro);
            Assert.Contains("Intestatario Scheda", membro);
        }, TimeSpan.FromSeconds(30));
    }
}
