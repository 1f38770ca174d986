/*
 * Shows a DevExpress combo box of circulation areas with Denominazione and Toponimo columns, plus
 * a search button that opens a GenericSearchListModal over the same type. The list is loaded in
 * OnInitializedAsync, and the modal can reload it through UpdateList, which reruns
 * GetAreaCircolazione. Picks from the drop-down and from the modal both end in OnSelect, which
 * stores the item in SelectedAreaCircolazione and forwards it to the parent through HandleSelect.
 * IsTableModalOpen is state shared by the button, the modal's Close callback and the render tree,
 * which adds the modal only while the flag is true.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;

public class AreeCircolazioniComboBox : ComponentBase
{
    [Parameter] public string InputId { get; set; } = "areeCircolazioniCombobox";
    [Parameter] public AreeCircolazioniRowDTO SelectedAreaCircolazione { get; set; } = new AreeCircolazioniRowDTO();

    public List<AreeCircolazioniRowDTO> AreaCircolazioneList { get; set; } = new List<AreeCircolazioniRowDTO>();

    [Inject] private RestAPI Apis { get; set; }
    [Parameter] public bool IsEnabled { get; set; }
    [Parameter] public EventCallback<AreeCircolazioniRowDTO> HandleSelect { get; set; }

    /// <summary>
    /// Set by the search button and cleared by the modal's Close callback. Event callbacks created
    /// with this as receiver trigger a re-render, so flipping the flag adds or removes the modal.
    /// </summary>
    protected bool IsTableModalOpen { get; set; }

    protected override async Task OnInitializedAsync()
    {
        await GetAreaCircolazione();
    }

    private async Task GetAreaCircolazione()
    {
        // Replaces the list reference outright. Data is read from this property at each render, so
        // the next render hands the new list to the combo box.
        AreaCircolazioneList = await Apis.Get<List<AreeCircolazioniRowDTO>>("/api/AreeCircolazioni");
    }

    public async Task OnSelect(AreeCircolazioniRowDTO selectedAreaCircolazione)
    {
        // A null item leaves the stored selection unchanged, so HandleSelect then receives the
        // previous value instead of null.
        if (selectedAreaCircolazione is not null)
        {
            SelectedAreaCircolazione = selectedAreaCircolazione;
        }
        await HandleSelect.InvokeAsync(SelectedAreaCircolazione);
    }

    /// <summary>
    /// Routes the modal's SelectElement through the same path as a drop-down pick. It does not
    /// close the modal itself.
    /// </summary>
    protected async Task OnTableSelect(AreeCircolazioniRowDTO element)
    {
        await OnSelect(element);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The format is chosen from the current selection at each render. With a nonblank Toponimo
        // it is "{0}, {1}", so Denominazione A and Toponimo B show as "A, B". With a blank or null
        // Toponimo, or a null selection, only Denominazione is shown.
        var format = "{0}" + (string.IsNullOrWhiteSpace(SelectedAreaCircolazione?.Toponimo) ? "" : ", {1}");

        builder.OpenComponent<DxComboBox<AreeCircolazioniRowDTO, AreeCircolazioniRowDTO>>(0);
        builder.AddComponentParameter(1, "AllowUserInput", true);
        builder.AddComponentParameter(2, "ShowValidationIcon", true);
        builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
        builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
        builder.AddComponentParameter(5, "Data", AreaCircolazioneList);
        builder.AddComponentParameter(6, "EditFormat", format);
        builder.AddComponentParameter(7, "DisplayFormat", format);
        builder.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        builder.AddComponentParameter(9, "CssClass", "cw-480");
        builder.AddComponentParameter(10, "Enabled", IsEnabled);
        builder.AddComponentParameter(11, "SelectedItemChanged", EventCallback.Factory.Create<AreeCircolazioniRowDTO>(this, areaCircolazione => OnSelect(areaCircolazione)));
        builder.AddComponentParameter(12, "InputId", InputId);
        builder.AddComponentParameter(13, "ListRenderMode", ListRenderMode.Virtual);
        builder.AddComponentParameter(14, "Value", SelectedAreaCircolazione);
        builder.AddComponentParameter(15, "ValueChanged", EventCallback.Factory.Create<AreeCircolazioniRowDTO>(this, value => SelectedAreaCircolazione = value));
        // Names the bound property so the editor can attach validation state, shown by
        // ShowValidationIcon, to it.
        builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<AreeCircolazioniRowDTO>>)(() => SelectedAreaCircolazione));
        builder.AddComponentParameter(17, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxListEditorColumn>(18);
            columns.AddComponentParameter(19, "FieldName", "Denominazione");
            // FieldName and the GetDisplayName argument must use the same property name, so rename
            // both together with the DTO property.
            columns.AddComponentParameter(20, "Caption", CustomUtils.GetDisplayName<AreeCircolazioniRowDTO>("Denominazione"));
            columns.AddComponentParameter(21, "Width", "50px");
            columns.CloseComponent();
            columns.AddMarkupContent(22, "\n        ");
            columns.OpenComponent<DxListEditorColumn>(23);
            columns.AddComponentParameter(24, "FieldName", "Toponimo");
            columns.AddComponentParameter(25, "Caption", CustomUtils.GetDisplayName<AreeCircolazioniRowDTO>("Toponimo"));
            columns.AddComponentParameter(26, "Width", "50px");
            columns.CloseComponent();
        }));
        builder.AddComponentParameter(27, "Buttons", (RenderFragment)(buttons =>
        {
            buttons.OpenComponent<DxEditorButton>(28);
            buttons.AddComponentParameter(29, "IconCssClass", "galvitra-button search");
            buttons.AddComponentParameter(30, "Tooltip", "Cerca Area di Circolazione");
            // Only sets the flag; the modal appears on the re-render that this callback triggers.
            buttons.AddComponentParameter(31, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, _ => IsTableModalOpen = true));
            buttons.CloseComponent();
        }));
        builder.CloseComponent();

        // The modal is mounted only while the flag is true, so each opening creates a fresh
        // instance and closing removes it. IsVisible is therefore always true when passed.
        if (IsTableModalOpen)
        {
            // These sequence numbers continue past the combo box's range and stay fixed, so the
            // render tree diffs correctly whether or not this block is present.
            builder.OpenComponent<GenericSearchListModal<AreeCircolazioniRowDTO>>(32);
            builder.AddComponentParameter(33, "Close", EventCallback.Factory.Create(this, () => IsTableModalOpen = false));
            builder.AddComponentParameter(34, "DynamicListType", Models.Enums.DynamicTable.ListType.AREE_CIRCOLAZIONI);
            builder.AddComponentParameter(35, "IsVisible", IsTableModalOpen);
            builder.AddComponentParameter(36, "Title", "AreeCircolazioni");
            builder.AddComponentParameter(37, "SelectElement", EventCallback.Factory.Create<AreeCircolazioniRowDTO>(this, OnTableSelect));
            // Lets the modal ask for a reload; the combo box gets the refreshed list on the next
            // render.
            builder.AddComponentParameter(38, "UpdateList", EventCallback.Factory.Create(this, GetAreaCircolazione));
            builder.CloseComponent();
        }
    }
}
