/*
 * Renders a DevExpress combo box of civil-status registers loaded from /api/StatoCivileRegistri,
 * with a search button that opens a GenericSearchListModal for the same register type. The combo's
 * value is the selected row's Codice, held in the SelectedRegistroAtti parameter, while the whole
 * chosen row is reported to the parent through HandleSelect. Picks from the dropdown and from the
 * modal both go through OnSelect. The list is first loaded in OnInitializedAsync, the modal can
 * reload it through GetRegistriAtti, and all markup is built by hand in BuildRenderTree.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;

public class RegistroAttiComboBox : ComponentBase
{
    /// <summary>
    /// Injected by the DI container and used only by GetRegistriAtti to fetch the register list.
    /// </summary>
    [Inject] private RestAPI Apis { get; set; } = default!;

    [Parameter] public string InputId { get; set; } = "registroAttiCombobox";

    /// <summary>
    /// Its Codice is both the value the combo displays and the property the combo writes into when
    /// the value changes; it defaults to a new row so BuildRenderTree can read Codice before the
    /// parent supplies one.
    /// </summary>
    [Parameter] public StatoCivileRegistroRowDTO SelectedRegistroAtti { get; set; } =  new();

    /// <summary>
    /// Starts as an empty list so the combo gets non-null Data on the first render, which runs
    /// before the fetch in OnInitializedAsync has finished.
    /// </summary>
    public List<StatoCivileRegistroRowDTO> RegistroAttiList { get; set; } = new();

    /// <summary>
    /// Permette di decide se il campo è abilitato o no.
    /// </summary>
    [Parameter] public bool IsEnabled { get; set; }

    /// <summary>
    /// Evento che viene scatenato quando si seleziona la riga.
    /// </summary>
    [Parameter] public EventCallback<StatoCivileRegistroRowDTO> HandleSelect { get; set; }

    /// <summary>
    /// Apre la modal della tabella.
    /// </summary>
    protected bool IsTableModalOpen { get; set; } = false;

    protected override async Task OnInitializedAsync()
    {
        // Blazor renders once while this await is pending and again after it completes, so the
        // combo first shows an empty list and then the fetched rows.
        await GetRegistriAtti();
    }

    private async Task GetRegistriAtti()
    {
        // Replaces the whole list rather than merging into it, so a reload from the modal also
        // drops rows the server no longer returns.
        RegistroAttiList = await Apis.Get<List<StatoCivileRegistroRowDTO>>($"/api/StatoCivileRegistri");
    }

    public async Task OnSelect(StatoCivileRegistroRowDTO registroAtti)
    {
        // If the parent bound no HandleSelect, the default EventCallback makes this call do
        // nothing.
        await HandleSelect.InvokeAsync(registroAtti);
    }

    /// <summary>
    /// Gives the Func&lt;T, Task&gt; shape the modal's SelectElement callback is built from, so
    /// modal picks take the same path as dropdown picks.
    /// </summary>
    protected async Task OnTableSelect(StatoCivileRegistroRowDTO element)
    {
        await OnSelect(element);
    }

    /// <summary>
    /// Sequence numbers are fixed literals so Blazor's diff can match frames across renders; keep
    /// them constant and unique when adding parameters.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxComboBox<StatoCivileRegistroRowDTO, string>>(0);
        builder.AddComponentParameter(1, "AllowUserInput", true);
        builder.AddComponentParameter(2, "ShowValidationIcon", true);
        builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
        builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
        builder.AddComponentParameter(5, "Data", RegistroAttiList);
        // The combo's value is the Codice string, while Descrizione is the text the user sees and
        // filters against.
        builder.AddComponentParameter(6, "ValueFieldName", "Codice");
        builder.AddComponentParameter(7, "TextFieldName", "Descrizione");
        builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
        builder.AddComponentParameter(9, "CssClass", "cw-480");
        builder.AddComponentParameter(10, "Enabled", IsEnabled);
        // Fires with the full row, which is what the parent receives; ValueChanged below only
        // updates the code string.
        builder.AddComponentParameter(11, "SelectedItemChanged",
            EventCallback.Factory.Create<StatoCivileRegistroRowDTO>(this, (StatoCivileRegistroRowDTO registro) => OnSelect(registro)));
        builder.AddComponentParameter(12, "InputId", InputId);
        builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
        builder.AddComponentParameter(14, "Value", SelectedRegistroAtti.Codice);
        builder.AddComponentParameter(15, "ValueChanged",
            EventCallback.Factory.Create<string>(this, (string value) => { SelectedRegistroAtti.Codice = value; }));
        // Points validation at the same Codice property that Value and ValueChanged use.
        builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<string>>)(() => SelectedRegistroAtti.Codice));
        builder.AddComponentParameter(17, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxListEditorColumn>(18);
            columns.AddComponentParameter(19, "FieldName", "Codice");
            columns.AddComponentParameter(20, "Caption", CustomUtils.GetDisplayName<StatoCivileRegistroRowDTO>("Codice"));
            columns.AddComponentParameter(21, "Width", "50px");
            columns.CloseComponent();
            columns.OpenComponent<DxListEditorColumn>(23);
            columns.AddComponentParameter(24, "FieldName", "Descrizione");
            columns.AddComponentParameter(25, "Caption", CustomUtils.GetDisplayName<StatoCivileRegistroRowDTO>("Descrizione"));
            columns.AddComponentParameter(26, "Width", "50px");
            columns.CloseComponent();
        }));
        builder.AddComponentParameter(27, "Buttons", (RenderFragment)(buttons =>
        {
            buttons.OpenComponent<DxEditorButton>(28);
            buttons.AddComponentParameter(29, "IconCssClass", "kibernetes-button search");
            buttons.AddComponentParameter(30, "Tooltip", "Cerca Registro Atto");
            buttons.AddComponentParameter(31, "Click",
                EventCallback.Factory.Create<MouseEventArgs>(this, (MouseEventArgs _) => { IsTableModalOpen = true; }));
            buttons.CloseComponent();
        }));
        builder.CloseComponent();

        // The modal is in the render tree only while the flag is set; closing removes it, so it is
        // built anew each time it reopens.
        if (IsTableModalOpen)
        {
            builder.OpenComponent<GenericSearchListModal<StatoCivileRegistroRowDTO>>(32);
            // The modal's Close callback is the only place that clears the flag.
            builder.AddComponentParameter(33, "Close", EventCallback.Factory.Create(this, (object _) => { IsTableModalOpen = false; }));
            builder.AddComponentParameter(34, "DynamicListType", ListType.REGISTRO_ATTI);
            builder.AddComponentParameter(35, "IsVisible", IsTableModalOpen);
            builder.AddComponentParameter(36, "Title", "Registri Atti");
            builder.AddComponentParameter(37, "SelectElement",
                EventCallback.Factory.Create<StatoCivileRegistroRowDTO>(this, (Func<StatoCivileRegistroRowDTO, Task>)OnTableSelect));
            // Lets the modal trigger GetRegistriAtti; the new list reaches the combo on the
            // re-render that follows the callback.
            builder.AddComponentParameter(38, "UpdateList", EventCallback.Factory.Create(this, (Func<Task>)GetRegistriAtti));
            builder.CloseComponent();
        }
    }
}
