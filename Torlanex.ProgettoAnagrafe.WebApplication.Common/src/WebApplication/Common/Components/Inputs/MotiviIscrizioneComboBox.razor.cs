/*
 * Offers a DevExpress combo box whose value is the motivo iscrizione row itself, shown by
 * description, with the rows loaded from the API on initialization. A drop-down pick and a pick in
 * the search modal both go through OnSelect. OnSelect stores the row in SelectedMotivoIscrizione
 * and hands it to the parent via HandleSelect. The search button sets IsTableModalOpen so the next
 * render adds the modal, which can reload the list through UpdateList and removes itself through
 * Close.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.MotiviIscrizione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;

public class MotiviIscrizioneComboBox : ComponentBase
{
    [Inject] private RestAPI Apis { get; set; }

    [Parameter] public string InputId { get; set; } = "motiviIscrizioneCombobox";

    [Parameter] public bool IsEnabled { get; set; }

    public List<MotiviIscrizioneRowDTO> MotiviIscrizioneList { get; set; } = new();

    /// <summary>
    /// Defaults to an empty row so the NullText and Value bindings have an object before the parent
    /// supplies one. Local assignments in OnSelect and ValueChanged replace it until a parent
    /// re-render passes the parameter again.
    /// </summary>
    [Parameter] public MotiviIscrizioneRowDTO SelectedMotivoIscrizione { get; set; } = new();

    protected bool IsTableModalOpen { get; set; }

    [Parameter] public EventCallback<MotiviIscrizioneRowDTO> HandleSelect { get; set; }

    protected override async Task OnInitializedAsync()
    {
        await GetMotivoIscrizione();
    }

    private async Task GetMotivoIscrizione()
    {
        var list = await Apis.Get<List<MotiviIscrizioneRowDTO>>("api/MotiviIscrizione");
        // A null API result is swapped for an empty list, so the combo box is never given null as
        // Data.
        MotiviIscrizioneList = list ?? new List<MotiviIscrizioneRowDTO>();
    }

    public async Task OnSelect(MotiviIscrizioneRowDTO selectedMotiviIscrizione)
    {
        // A null item leaves the field untouched. The parent therefore receives whatever
        // SelectedMotivoIscrizione holds at that moment instead of the null argument.
        if (selectedMotiviIscrizione != null)
        {
            SelectedMotivoIscrizione = selectedMotiviIscrizione;
            SelectedMotivoIscrizione.Descrizione = selectedMotiviIscrizione.Descrizione;
        }

        await HandleSelect.InvokeAsync(SelectedMotivoIscrizione);
    }

    /// <summary>
    /// The modal returns the same row type the list holds, so the element goes to OnSelect without
    /// any conversion.
    /// </summary>
    protected async Task OnTableSelect(MotiviIscrizioneRowDTO element)
    {
        await OnSelect(element);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Item and value share one type, so no text or value field names are set. EditFormat {0}
        // shows the chosen row through its own string form.
        builder.OpenComponent<DxComboBox<MotiviIscrizioneRowDTO, MotiviIscrizioneRowDTO>>(0);
        builder.AddComponentParameter(1, "AllowUserInput", true);
        builder.AddComponentParameter(2, "ShowValidationIcon", true);
        builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
        builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
        builder.AddComponentParameter(5, "Data", MotiviIscrizioneList);
        builder.AddComponentParameter(6, "EditFormat", "{0}");
        // When the editor is empty, the placeholder is the current row's Descrizione. The
        // null-conditional keeps rendering working if the row has been set to null.
        builder.AddComponentParameter(7, "NullText", SelectedMotivoIscrizione?.Descrizione ?? "");
        builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        builder.AddComponentParameter(9, "CssClass", "cw-480");
        builder.AddComponentParameter(10, "Enabled", IsEnabled);
        builder.AddComponentParameter(11, "SelectedItemChanged", EventCallback.Factory.Create<MotiviIscrizioneRowDTO>(this, status => OnSelect(status)));
        builder.AddComponentParameter(12, "InputId", InputId);
        builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
        builder.AddComponentParameter(14, "Value", SelectedMotivoIscrizione);
        // Writes only the local field. The parent learns of a choice through SelectedItemChanged
        // and HandleSelect.
        builder.AddComponentParameter(15, "ValueChanged", EventCallback.Factory.Create<MotiviIscrizioneRowDTO>(this, value => SelectedMotivoIscrizione = value));
        builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<MotiviIscrizioneRowDTO>>)(() => SelectedMotivoIscrizione));
        builder.AddComponentParameter(17, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxListEditorColumn>(18);
            columns.AddComponentParameter(19, "FieldName", "Descrizione");
            // The caption is looked up through CustomUtils for the row type's Descrizione member
            // rather than written as a fixed string.
            columns.AddComponentParameter(20, "Caption", CustomUtils.GetDisplayName<MotiviIscrizioneRowDTO>("Descrizione"));
            columns.AddComponentParameter(21, "Width", "50px");
            columns.CloseComponent();
        }));
        builder.AddComponentParameter(22, "Buttons", (RenderFragment)(buttons =>
        {
            buttons.OpenComponent<DxEditorButton>(23);
            buttons.AddComponentParameter(24, "IconCssClass", "galvitra-button search");
            buttons.AddComponentParameter(25, "Tooltip", "Cerca Motivo Iscrizione");
            buttons.AddComponentParameter(26, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, _ => IsTableModalOpen = true));
            buttons.CloseComponent();
        }));
        builder.CloseComponent();

        // Present only while the flag is set, so closing removes the modal and each opening
        // creates a new instance.
        if (IsTableModalOpen)
        {
            builder.OpenComponent<GenericSearchListModal<MotiviIscrizioneRowDTO>>(27);
            builder.AddComponentParameter(28, "Close", EventCallback.Factory.Create(this, () => IsTableModalOpen = false));
            builder.AddComponentParameter(29, "DynamicListType", ListType.MOTIVI_ISCRIZIONE);
            builder.AddComponentParameter(30, "IsVisible", IsTableModalOpen);
            builder.AddComponentParameter(31, "Title", "Motivi Iscrizione");
            builder.AddComponentParameter(32, "SelectElement", EventCallback.Factory.Create<MotiviIscrizioneRowDTO>(this, OnTableSelect));
            builder.AddComponentParameter(33, "UpdateList", EventCallback.Factory.Create(this, GetMotivoIscrizione));
            builder.CloseComponent();
        }
    }
}
