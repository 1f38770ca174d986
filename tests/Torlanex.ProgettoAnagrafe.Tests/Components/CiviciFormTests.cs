/*
 * Checks the house number form on number 7, whose owner and tenant exist only as free-text names.
 * The names must be shown on load, and shown again after an edit is started, the in-archive owner
 * box ticked and the edit ended.
 */
using Bunit;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreeCircolazione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleDefinizioneTerritorio;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>The house number form opened on a number whose owner and tenant are stored only as free-text names.</summary>
public class CiviciFormTests : FormTest
{
    /// <summary>
    /// Shared setup: replies with the number's details and an empty list of internal numbers, and
    /// renders the form on code 7. It waits until the in-archive owner checkbox appears, so each
    /// test starts from a loaded form.
    /// </summary>
    private IRenderedComponent<CiviciForm> RenderNumberWithNamesOnly()
    {
        Replies["api/AreeCircolazioni/Civico/7"] = new DettaglioCiviciDTO { ID = 7, Civico = 12, Proprietario = "Rossi Mario", Conduttore = "Verdi Luca" };
        Replies["api/AreeCircolazioni/CiviciInterni/7"] = new List<AreaCircolazioneCiviciInterniRowDTO>();
        var form = Render<CiviciForm>(p => p
            .Add(f => f.IsVisible, true)
            .Add(f => f.Selected, new AreaCircolazioneCiviciRowDTO { Codice = 7 }));
        form.WaitForAssertion(() => Assert.Contains("civicoProprietarioInArchivio", form.Markup));
        return form;
    }

    [Fact]
    public void The_stored_owner_and_tenant_names_are_shown()
    {
        var form = RenderNumberWithNamesOnly();

        // Retries until the owner is filled. The tenant is checked once after, since both come
        // from the same reply.
        form.WaitForAssertion(() => Assert.Equal("Rossi Mario", form.Find("#civicoProprietario").GetAttribute("value")));
        Assert.Equal("Verdi Luca", form.Find("#civicoConduttore").GetAttribute("value"));
    }

    [Fact]
    public void Cancelling_an_edit_shows_the_stored_owner_name_again()
    {
        var form = RenderNumberWithNamesOnly();
        // Per the test's name, this first HandleEdit call starts the edit and the second one
        // cancels it.
        form.InvokeAsync(form.Instance.HandleEdit);
        // Changing the owner's source during the edit is what cancelling must undo.
        form.Find("#civicoProprietarioInArchivio").Change(true);

        form.InvokeAsync(form.Instance.HandleEdit);

        // The stored name must return, not the state left by the ticked box.
        form.WaitForAssertion(() => Assert.Equal("Rossi Mario", form.Find("#civicoProprietario").GetAttribute("value")));
    }
}
