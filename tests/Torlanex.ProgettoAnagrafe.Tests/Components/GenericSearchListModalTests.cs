/*
 * Renders the generic search-list modal for a list type on FormTest's canned replies, presses its
 * "Nuovo" button and checks which editor component opens. ClickNew holds the shared setup and can
 * pass filter content as ChildContent. It can also pass a search action to run before the click;
 * the birth-act case uses it to raise the filter state's change, as its filter panel would.
 */
using Bunit;
using Microsoft.AspNetCore.Components;
using Microsoft.Extensions.DependencyInjection;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RelazioniParentela;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.InformazioniFamiglieECittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.TabelleCodifiche;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;

namespace Torlanex.ProgettoAnagrafe.Tests.Components;

/// <summary>
/// The search-list modal's "Nuovo" opens the editor form of its list type, found by name.
/// </summary>
public class GenericSearchListModalTests : FormTest
{
    /// <summary>
    /// T is the row type of the list, and it must be a class with a parameterless constructor, as
    /// the modal's generic parameter requires. When search is given, it runs on the renderer's
    /// dispatcher before the button is looked for.
    /// </summary>
    private IRenderedComponent<GenericSearchListModal<T>> ClickNew<T>(ListType type, RenderFragment filters = null, Action search = null) where T : class, new()
    {
        var modal = Render<GenericSearchListModal<T>>(p => p
            .AddCascadingValue(new GenericSearchListModalParametersDTO())
            .Add(m => m.DynamicListType, type)
            .Add(m => m.IsVisible, true)
            .Add(m => m.ChildContent, filters));
        if (search != null)
            modal.InvokeAsync(search);
        // First throws while no button reads "Nuovo". WaitForAssertion treats that as a failed
        // attempt and retries, so the click happens as soon as the button exists.
        modal.WaitForAssertion(() => modal.FindAll("button").First(b => b.TextContent.Trim() == "Nuovo").Click());
        return modal;
    }

    [Fact]
    public void New_on_a_birth_act_list_opens_the_fallback_form()
    {
        // The key has no leading slash, matching FormTest's lookup by path and query.
        Replies["api/AttiStatoCivile/RicercaAtti"] = new List<AttiStatoCivileRowDTO> { new() { ID = 1, Tipo = "Nascita" } };

        // The filter panel's search raises the state's change, as its "Cerca" does.
        var atti = Services.GetRequiredService<IStateHandler<AttiStatoCivileRowDTOFiltro>>();
        // The filter fragment is plain text. The search action is the state handler's
        // NotifyStateChanged, taken from the same services the modal is rendered with.
        var modal = ClickNew<AttiStatoCivileRowDTO>(ListType.ATTI_NASCITA, b => b.AddContent(0, "Filtri"), atti.NotifyStateChanged);

        // FindComponent throws if no RitiMatrimonioForm is rendered, so this line is the
        // assertion. For a birth-act list, that form is the expected fallback.
        modal.FindComponent<RitiMatrimonioForm>();
    }

    [Fact]
    public void New_on_the_relationship_list_opens_the_relationship_form()
    {
        // The query string is part of the key because FormTest matches on PathAndQuery.
        Replies["api/RelazioniParentela/Simple/?Sesso=NonDefinito"] =
            new List<RelazioneParentelaSimpleRowDTO> { new() { Codice = 3, Descrizione = "Figlio" } };

        var modal = ClickNew<RelazioneParentelaSimpleRowDTO>(ListType.RELAZIONI_PARENTELA);

        // As above, FindComponent is the assertion: it throws unless the relationship form opened
        // inside the modal.
        modal.FindComponent<RelazioniParentelaForm>();
    }
}
