/*
 * Loads the PianoSezioni rows once on initialisation and shows them in a DevExpress combo box
 * whose value is the row object itself. A search button opens GenericSearchListModal as a second
 * way to pick a row. Both paths end in OnSelect, which passes the current SelectedPiano to the
 * parent through HandleSelect: the combo box gets there through SelectedItemChanged, and the modal
 * through OnTableSelect. IsTableModalOpen alone decides whether the modal is rendered. The search
 * button sets it, and the modal's Close callback clears it. The modal can also ask for the list to
 * be refetched through GetPianoSezione.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.PianoSezioni;

using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;

public class PianoSezioneComboBox : ComponentBase
{
    [Inject] private RestAPI Apis { get; set; } = null!;
    [Parameter] public bool IsEnabled { get; set; }
    [Parameter] public EventCallback<PianoSezioneRowDTO> HandleSelect { get; set; }
    

    [Parameter] public string InputId { get; set; } = "pianoSezioneCombobox";

    /// <summary>
    /// Read by BuildRenderTree to decide whether the modal is in the tree at all. It is set from
    /// EventCallbacks whose receiver is this component, so each change triggers the re-render that
    /// adds or removes the modal.
    /// </summary>
    protected bool IsTableModalOpen { get; set; }
    public List<PianoSezioneRowDTO> PianoSezioneList { get; set; } = new();

    [Parameter] public PianoSezioneRowDTO SelectedPiano { get; set; } = new();

    protected override async Task OnInitializedAsync()
    {
        await GetPianoSezione();
    }

    private async Task GetPianoSezione()
    {
        var res = await Apis.Get<List<PianoSezioneRowDTO>>("api/PianoSezioni");
        // A null response becomes an empty list, so the combo box gets an empty drop-down rather
        // than null Data.
        PianoSezioneList = res ?? [];
    }

    /// <summary>
    /// A null item leaves SelectedPiano unchanged, so HandleSelect then repeats the last selection.
    /// </summary>
    public async Task OnSelect(PianoSezioneRowDTO? selectedPiano)
    {
        if (selectedPiano != null) SelectedPiano = selectedPiano;

        await HandleSelect.InvokeAsync(SelectedPiano);
    }


    /// <summary>
    /// Picking a row in the modal does not clear IsTableModalOpen. Only the modal's Close callback
    /// hides it.
    /// </summary>
    protected async Task OnTableSelect(PianoSezioneRowDTO element)
    {
        await OnSelect(element);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Using the row type as both the item type and the value type means Value, ValueChanged
        // and SelectedItemChanged all carry whole PianoSezioneRowDTO objects.
        builder.OpenComponent<DxComboBox<PianoSezioneRowDTO, PianoSezioneRowDTO>>(0);
        builder.AddComponentParameter(1, "AllowUserInput", true);
        builder.AddComponentParameter(2, "ShowValidationIcon", true);
        builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
        builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
        builder.AddComponentParameter(5, "Data", PianoSezioneList);
        // The {1} placeholder takes the second column defined under Columns. So both while editing
        // and at rest the editor shows CodiceAreaCircolazione rather than Codice.
        builder.AddComponentParameter(6, "EditFormat", "{1}");
        builder.AddComponentParameter(7, "DisplayFormat", "{1}");
        builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        builder.AddComponentParameter(9, "CssClass", "cw-480");
        builder.AddComponentParameter(10, "Enabled", IsEnabled);
        builder.AddComponentParameter(11, "SelectedItemChanged",
            EventCallback.Factory.Create<PianoSezioneRowDTO>(this, status => OnSelect(status)));
        builder.AddComponentParameter(12, "InputId", InputId);
        builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
        builder.AddComponentParameter(14, "Value", SelectedPiano);
        builder.AddComponentParameter(15, "ValueChanged",
            EventCallback.Factory.Create<PianoSezioneRowDTO>(this, value => { SelectedPiano = value; }));
        builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<PianoSezioneRowDTO>>)(() => SelectedPiano));
        builder.AddComponentParameter(17, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxListEditorColumn>(18);
            columns.AddComponentParameter(19, "FieldName", "Codice");
            columns.AddComponentParameter(20, "Caption", CustomUtils.GetDisplayName<PianoSezioneRowDTO>("Codice"));
            columns.AddComponentParameter(21, "Width", "50px");
            columns.CloseComponent();
            // Sequence 22 is skipped. Blazor needs the numbers to stay the same across renders,
            // not to be contiguous.
            columns.OpenComponent<DxListEditorColumn>(23);
            columns.AddComponentParameter(24, "FieldName", "CodiceAreaCircolazione");
            columns.AddComponentParameter(25, "Caption", CustomUtils.GetDisplayName<PianoSezioneRowDTO>("CodiceAreaCircolazione"));
            columns.AddComponentParameter(26, "Width", "50px");
            columns.CloseComponent();
        }));
        builder.AddComponentParameter(27, "Buttons", (RenderFragment)(buttons =>
        {
            buttons.OpenComponent<DxEditorButton>(28);
            buttons.AddComponentParameter(29, "IconCssClass", "galvitra-button search");
            buttons.AddComponentParameter(30, "Tooltip", "Cerca Piano Sezione");
            buttons.AddComponentParameter(31, "Click",
                EventCallback.Factory.Create<MouseEventArgs>(this, _ => { IsTableModalOpen = true; }));
            buttons.CloseComponent();
        }));
        builder.CloseComponent();

        if (IsTableModalOpen)
        {
            builder.OpenComponent<GenericSearchListModal<PianoSezioneRowDTO>>(32);
            builder.AddComponentParameter(33, "Close", EventCallback.Factory.Create(this, () => { IsTableModalOpen = false; }));
            builder.AddComponentParameter(34, "DynamicListType", ListType.PIANO_SEZIONI);
            // This is true whenever the modal exists, because the modal is rendered only inside
            // this check. Closing the modal removes the component rather than hiding it.
            builder.AddComponentParameter(35, "IsVisible", IsTableModalOpen);
            builder.AddComponentParameter(36, "Title", "Piano Sezioni");
            builder.AddComponentParameter(37, "SelectElement", EventCallback.Factory.Create<PianoSezioneRowDTO>(this, OnTableSelect));
            // Lets the modal refetch the rows into PianoSezioneList, which the combo box receives
            // as Data on the next render.
            builder.AddComponentParameter(38, "UpdateList", EventCallback.Factory.Create(this, GetPianoSezione));
            builder.CloseComponent();
        }
    }
}
