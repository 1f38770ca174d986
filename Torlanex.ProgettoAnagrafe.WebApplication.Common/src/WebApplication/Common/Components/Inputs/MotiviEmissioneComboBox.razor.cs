/*
 * Wraps a DevExpress combo box for choosing a motivo emissione by its Descrizione while its Codice
 * is the value, and loads the options once from the API when the component initializes. A pick in
 * the drop-down and a pick in the search modal both end in OnSelect, which passes a simple row to
 * the parent through HandleSelect. The search button only sets IsTableModalOpen, and the next
 * render adds the modal. The modal can reload MotiviList through UpdateList and removes itself
 * through Close.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.MotiviEmissione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;

public class MotiviEmissioneComboBox : ComponentBase
{
    [Inject] private RestAPI Apis { get; set; }

    /// <summary>
    /// Starts empty, so the first render shows no items until the awaited load in
    /// OnInitializedAsync completes and Blazor renders again; each reload replaces the list rather
    /// than adding to it.
    /// </summary>
    public List<MotivoEmissioneSimpleRowDTO> MotiviList { get; set; } = new();

    /// <summary>
    /// The combo box's change callbacks write these two values back here and nowhere else. No
    /// paired callback reports them to the parent, and a parent re-render that passes these
    /// parameters again overwrites what was typed.
    /// </summary>
    [Parameter] public string BindedText { get; set; } = "";
    [Parameter] public string InputId { get; set; } = "motiviEmissioneCombobox";

    [Parameter] public bool IsEnabled { get; set; }
    [Parameter] public string BindedValue { get; set; }

    [Parameter] public EventCallback<MotivoEmissioneSimpleRowDTO> HandleSelect { get; set; }


    public bool IsTableModalOpen { get; set; }

    protected override async Task OnInitializedAsync()
    {
        await GetMotivi();
    }

    private async Task GetMotivi()
    { 
        MotiviList = await Apis.Get<List<MotivoEmissioneSimpleRowDTO>>("/api/MotiviEmissione/Simple");
    }

    /// <summary>
    /// Every route to a choice ends here. With no delegate bound, HandleSelect does nothing; with
    /// one bound, the parent re-renders after it runs.
    /// </summary>
    public async Task OnSelect(MotivoEmissioneSimpleRowDTO motivo)
    {
        
        await HandleSelect.InvokeAsync(motivo);
    }

    /// <summary>
    /// Turns the modal's full row into the simple row type the drop-down uses, copying only Codice
    /// and Descrizione; no other field of the selected row reaches the parent.
    /// </summary>
    public async Task OnTableSelect(MotivoEmissioneRowDTO selectedObj)
    { 
        var motivo = new MotivoEmissioneSimpleRowDTO()
        {
            Codice = selectedObj.Codice,
            Descrizione = selectedObj.Descrizione
        };

        await OnSelect(motivo);
    }

    /// <summary>
    /// Each call site has a fixed literal sequence number, which Blazor's diffing depends on. The
    /// conditional modal block uses its own range, 30 to 36, so adding or removing it does not
    /// shift the combo box entries.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxComboBox<MotivoEmissioneSimpleRowDTO, string>>(0);
        builder.AddComponentParameter(1, "AllowUserInput", true);
        builder.AddComponentParameter(2, "ShowValidationIcon", false);
        builder.AddComponentParameter(3, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
        builder.AddComponentParameter(4, "Data", MotiviList);
        // The list shows Descrizione while Value carries Codice, so BindedValue holds a code and
        // BindedText holds a description.
        builder.AddComponentParameter(5, "TextFieldName", "Descrizione");
        builder.AddComponentParameter(6, "ValueFieldName", "Codice");
        builder.AddComponentParameter(7, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        builder.AddComponentParameter(8, "CssClass", "cw-480");
        builder.AddComponentParameter(9, "Enabled", IsEnabled);
        builder.AddComponentParameter(10, "SelectedItemChanged", EventCallback.Factory.Create<MotivoEmissioneSimpleRowDTO>(this, motivo => OnSelect(motivo)));
        builder.AddComponentParameter(11, "InputId", InputId);
        builder.AddComponentParameter(12, "FilteringMode", DataGridFilteringMode.Contains);
        builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
        builder.AddComponentParameter(14, "Text", BindedText);
        builder.AddComponentParameter(15, "TextChanged", EventCallback.Factory.Create<string>(this, value => BindedText = value));
        builder.AddComponentParameter(16, "TextExpression", (Expression<Func<string>>)(() => BindedText));
        builder.AddComponentParameter(17, "Value", BindedValue);
        builder.AddComponentParameter(18, "ValueChanged", EventCallback.Factory.Create<string>(this, value => BindedValue = value));
        builder.AddComponentParameter(19, "ValueExpression", (Expression<Func<string>>)(() => BindedValue));
        builder.AddComponentParameter(20, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxListEditorColumn>(21);
            columns.AddComponentParameter(22, "FieldName", "Descrizione");
            columns.AddComponentParameter(23, "Caption", "Descrizione");
            columns.AddComponentParameter(24, "Width", "50px");
            columns.CloseComponent();
        }));
        builder.AddComponentParameter(25, "Buttons", (RenderFragment)(buttons =>
        {
            buttons.OpenComponent<DxEditorButton>(26);
            buttons.AddComponentParameter(27, "IconCssClass", "galvitra-button search");
            buttons.AddComponentParameter(28, "Tooltip", "Cerca Motivi Emissione");
            // Only sets the flag. Because the callback is bound to this component, Blazor
            // re-renders it afterwards, and the if block below then adds the modal.
            buttons.AddComponentParameter(29, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, _ => IsTableModalOpen = true));
            buttons.CloseComponent();
        }));
        builder.CloseComponent();

        // The modal is in the render tree only while the flag is set, so closing it removes that
        // instance and each opening creates a new one.
        if (IsTableModalOpen)
        {
            builder.OpenComponent<GenericSearchListModal<MotivoEmissioneRowDTO>>(30);
            builder.AddComponentParameter(31, "Close", EventCallback.Factory.Create(this, () => IsTableModalOpen = false));
            builder.AddComponentParameter(32, "DynamicListType", ListType.MOTIVI_EMISSIONE);
            builder.AddComponentParameter(33, "IsVisible", IsTableModalOpen);
            builder.AddComponentParameter(34, "Title", "Motivi Emissione");
            builder.AddComponentParameter(35, "SelectElement", EventCallback.Factory.Create<MotivoEmissioneRowDTO>(this, OnTableSelect));
            // Lets the modal refresh the drop-down. GetMotivi replaces MotiviList, and the
            // re-render after this callback passes the new list as Data.
            builder.AddComponentParameter(36, "UpdateList", EventCallback.Factory.Create(this, GetMotivi));
            builder.CloseComponent();
        }
    }
}
