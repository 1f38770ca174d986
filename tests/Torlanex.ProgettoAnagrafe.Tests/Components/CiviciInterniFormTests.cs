/*
 * Renders the internal-unit form on FormTest's canned HTTP replies for a unit whose owner and
 * tenant are stored only as text. It then checks that both names fill their inputs, and that
 * ticking the archive option during an edit and then cancelling brings the typed owner name back.
 * Both tests start from RenderUnitWithNamesOnly, which registers the reply before the form first
 * asks for the unit.
 */
using Bunit;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleDefinizioneTerritorio;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>The internal unit form opened on a unit whose owner and tenant are stored only as free-text names.</summary>
public class CiviciInterniFormTests : FormTest
{
    /// <summary>
    /// The detail reply is keyed without a leading slash, as FormTest matches PathAndQuery.
    /// Selected's Codice 5 matches the 5 that ends that path.
    /// </summary>
    private IRenderedComponent<CiviciInterniForm> RenderUnitWithNamesOnly()
    {
        Replies["api/AreeCircolazioni/CivicoInterno/5"] = new DettaglioCiviciInterniDTO { ID = 5, Proprietario = "Rossi Mario", Conduttore = "Verdi Luca" };
        var form = Render<CiviciInterniForm>(p => p
            .Add(f => f.IsVisible, true)
            .Add(f => f.Selected, new AreaCircolazioneCiviciInterniRowDTO { Codice = 5 }));
        // Waits until the unit's ID field is in the markup, so callers act on the loaded form and
        // not on one still waiting for its data.
        form.WaitForAssertion(() => Assert.Contains("civicoInternoID", form.Markup));
        return form;
    }

    [Fact]
    public void The_stored_owner_and_tenant_names_are_shown()
    {
        var form = RenderUnitWithNamesOnly();

        form.WaitForAssertion(() => Assert.Equal("Rossi Mario", form.Find("#civicoInternoProprietario").GetAttribute("value")));
        Assert.Equal("Verdi Luca", form.Find("#civicoConduttore").GetAttribute("value"));
    }

    [Fact]
    public void Cancelling_an_edit_shows_the_stored_owner_name_again()
    {
        var form = RenderUnitWithNamesOnly();
        // The first HandleEdit enters editing, so the archive checkbox can be changed. The second
        // call, after the tick, is the cancelling step under test.
        form.InvokeAsync(form.Instance.HandleEdit);
        form.Find("#civicoInternoProprietarioInArchivio").Change(true);

        form.InvokeAsync(form.Instance.HandleEdit);

        form.WaitForAssertion(() => Assert.Equal("Rossi Mario", form.Find("#civicoInternoProprietario").GetAttribute("value")));
    }
}
