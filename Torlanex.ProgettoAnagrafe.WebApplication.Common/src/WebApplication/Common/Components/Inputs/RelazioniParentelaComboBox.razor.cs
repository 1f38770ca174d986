/*
 * Renders a DevExpress combo box of kinship relations loaded from the simple relations endpoint,
 * with a search button that opens a GenericSearchListModal for the same relation type. The combo's
 * value is the whole RelazioneParentelaSimpleRowDTO, held in SelectedRelazioneParentela, and its
 * text comes from formatting the item itself. Picks from the dropdown and from the modal both
 * reach the parent through OnSelect and HandleSelect. The list is loaded in OnInitializedAsync and
 * can be reloaded from the modal through GetRelazioniParentela, with all markup built by hand in
 * BuildRenderTree.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RelazioniParentela;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;

public class RelazioniParentelaComboBox : ComponentBase
{
    /// <summary>
    /// Injected by the DI container and used only by GetRelazioniParentela.
    /// </summary>
    [Inject] private RestAPI Apis { get; set; } = default!;

    [Parameter] public string InputId { get; set; } = "relazioniParentelaCombobox";

    /// <summary>
    /// Initialized empty so Data is non-null on the render that runs before the fetch completes.
    /// </summary>
    public List<RelazioneParentelaSimpleRowDTO> RelazioniParentelaList { get; set; } = new();

    /// <summary>
    /// Has no default, so it stays null until the parent passes an item or the combo raises
    /// ValueChanged.
    /// </summary>
    [Parameter] public RelazioneParentelaSimpleRowDTO SelectedRelazioneParentela { get; set; }

    [Parameter] public bool IsInputAllowed { get; set; } = true;

    /// <summary>
    /// Permette di decide se il campo è abilitato o no.
    /// </summary>
    [Parameter] public bool IsEnabled { get; set; }

    /// <summary>
    /// Evento che viene scatenato quando si seleziona la riga.
    /// </summary>
    [Parameter] public EventCallback<RelazioneParentelaSimpleRowDTO> HandleSelect { get; set; }

    /// <summary>
    /// Apre la modal della tabella.
    /// </summary>
    protected bool IsTableModalOpen { get; set; } = false;

    protected override async Task OnInitializedAsync()
    {

        // The first render happens while this await is pending, showing the empty list; Blazor
        // renders again once it completes.
        await GetRelazioniParentela();
 
        await base.OnInitializedAsync();
    }

    private async Task GetRelazioniParentela()
    {
        // Only relationships for TipoSesso.Maschile are requested. The enum is written into the
        // query string by its member name.
        var result = await Apis.Get<List<RelazioneParentelaSimpleRowDTO>>($"/api/RelazioniParentela/Simple?Sesso={TipoSesso.Maschile}");

        // Replaces the list as a whole, so a reload from the modal also discards rows that are no
        // longer returned.
        RelazioniParentelaList = result;
    }

    public async Task OnSelect(RelazioneParentelaSimpleRowDTO relazioneParentela)
    {
        // If the parent bound no HandleSelect, the default EventCallback makes this call do
        // nothing.
        await HandleSelect.InvokeAsync(relazioneParentela);
    }

    /// <summary>
    /// Matches the Func&lt;T, Task&gt; shape used for the modal's SelectElement, routing modal
    /// picks through the same OnSelect path.
    /// </summary>
    protected async Task OnTableSelect(RelazioneParentelaSimpleRowDTO element)
    {
        await OnSelect(element);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Both type arguments are the DTO, so the selected item itself is the value and no
        // ValueFieldName is set.
        builder.OpenComponent<DxComboBox<RelazioneParentelaSimpleRowDTO, RelazioneParentelaSimpleRowDTO>>(0);
        builder.AddComponentParameter(1, "AllowUserInput", true);
        builder.AddComponentParameter(2, "ShowValidationIcon", true);
        builder.AddComponentParameter(3, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
        builder.AddComponentParameter(4, "Data", RelazioniParentelaList);
        // With no TextFieldName, the editor's text comes from formatting the item with {0}, that
        // is, from the DTO's string conversion.
        builder.AddComponentParameter(5, "EditFormat", "{0}");
        builder.AddComponentParameter(6, "DisplayFormat", "{0}");
        builder.AddComponentParameter(7, "FilteringMode", DataGridFilteringMode.Contains);
        builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
        builder.AddComponentParameter(9, "CssClass", "cw-480");
        builder.AddComponentParameter(10, "Enabled", IsEnabled);
        builder.AddComponentParameter(11, "SelectedItemChanged",
            EventCallback.Factory.Create<RelazioneParentelaSimpleRowDTO>(this, (RelazioneParentelaSimpleRowDTO relazioneParentela) => OnSelect(relazioneParentela)));
        builder.AddComponentParameter(12, "InputId", InputId);
        builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
        builder.AddComponentParameter(14, "Value", SelectedRelazioneParentela);
        builder.AddComponentParameter(15, "ValueChanged",
            EventCallback.Factory.Create<RelazioneParentelaSimpleRowDTO>(this, (RelazioneParentelaSimpleRowDTO value) => { SelectedRelazioneParentela = value; }));
        // Points validation at the same property that Value and ValueChanged use.
        builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<RelazioneParentelaSimpleRowDTO>>)(() => SelectedRelazioneParentela));
        builder.AddComponentParameter(17, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxListEditorColumn>(18);
            columns.AddComponentParameter(19, "FieldName", "Descrizione");
            // The caption is a fixed string here rather than a display-name lookup.
            columns.AddComponentParameter(20, "Caption", "Descrizione");
            columns.AddComponentParameter(21, "Width", "50px");
            columns.CloseComponent();
        }));
        builder.AddComponentParameter(22, "Buttons", (RenderFragment)(buttons =>
        {
            buttons.OpenComponent<DxEditorButton>(23);
            buttons.AddComponentParameter(24, "IconCssClass", "kibernetes-button search");
            buttons.AddComponentParameter(25, "Tooltip", "Cerca Ufficio");
            buttons.AddComponentParameter(26, "Click",
                EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => { IsTableModalOpen = true; }));
            buttons.CloseComponent();
        }));
        builder.CloseComponent();

        // The modal is in the render tree only while the flag is set; closing removes it, so it is
        // built anew on each reopening.
        if (IsTableModalOpen)
        {
            builder.OpenComponent<GenericSearchListModal<RelazioneParentelaSimpleRowDTO>>(27);
            // The modal's Close callback is the only place that clears the flag.
            builder.AddComponentParameter(28, "Close", EventCallback.Factory.Create(this, (object _) => { IsTableModalOpen = false; }));
            builder.AddComponentParameter(29, "DynamicListType", ListType.RELAZIONI_PARENTELA);
            builder.AddComponentParameter(30, "IsVisible", IsTableModalOpen);
            builder.AddComponentParameter(31, "Title", "Relazioni Parentela");
            builder.AddComponentParameter(32, "SelectElement",
                EventCallback.Factory.Create<RelazioneParentelaSimpleRowDTO>(this, (Func<RelazioneParentelaSimpleRowDTO, Task>)OnTableSelect));
            // Lets the modal trigger GetRelazioniParentela; the refreshed list reaches the combo
            // on the re-render after the callback.
            builder.AddComponentParameter(33, "UpdateList", EventCallback.Factory.Create(this, (Func<Task>)GetRelazioniParentela));
            builder.CloseComponent();
        }
    }
}
