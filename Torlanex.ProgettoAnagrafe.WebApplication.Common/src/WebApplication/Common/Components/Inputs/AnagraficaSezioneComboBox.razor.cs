/*
 * Renders a DevExpress combo box for picking an AnagraficaSezioneRowDTO, plus a search modal that
 * can be opened beside it, and reports each pick to the parent through HandleSelect. The rows are
 * fetched from api/AnagraficaSezioni when the component initialises, and the modal can ask for
 * them to be fetched again through its UpdateList callback. A pick from the dropdown
 * (SelectedItemChanged) and a pick from the modal (SelectElement, then OnTableSelect) both go
 * through OnSelect. IsTableModalOpen alone decides whether the modal is in the render tree: the
 * search button sets it and the modal's Close clears it.
 */
using System.Linq.Expressions;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AnagraficaSezioni;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;

public class AnagraficaSezioneComboBox : ComponentBase
{
    [Inject] private RestAPI Apis { get; set; }

    [Parameter] public string InputId { get; set; } = "anagraficaSezioneCombobox";
    [Parameter] public bool IsEnabled { get; set; }
    [Parameter] public AnagraficaSezioneRowDTO SelectedAnagraficaSezione { get; set; } = new();
    [Parameter] public EventCallback<AnagraficaSezioneRowDTO> HandleSelect { get; set; }
    /// <summary>
    /// Filled by GetAnagraficaSezioni and handed to the combo as Data.
    /// </summary>
    public List<AnagraficaSezioneRowDTO> AnagraficaSezioneList { get; set; } = new();
    protected bool IsTableModalOpen { get; set; }

    protected override async Task OnInitializedAsync()
    {
        await GetAnagraficaSezioni();
    }

    private async Task GetAnagraficaSezioni()
    {
        var anagraficaSezioni = await Apis.Get<List<AnagraficaSezioneRowDTO>>("api/AnagraficaSezioni");
        // A null response becomes an empty list rather than null, so the combo gets an empty
        // dropdown instead of a null Data.
        AnagraficaSezioneList = anagraficaSezioni ?? new List<AnagraficaSezioneRowDTO>();
    }

    public async Task OnSelect(AnagraficaSezioneRowDTO selectedAnagraficaSezione)
    {
        // The row is forwarded unchanged. If the parent bound no HandleSelect, InvokeAsync
        // completes without doing anything.
        await HandleSelect.InvokeAsync(selectedAnagraficaSezione);
    }

    protected async Task OnTableSelect(AnagraficaSezioneRowDTO element)
    {
        await OnSelect(element);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The check uses the currently selected row, so one format string serves every item in a
        // render. The placeholders follow the declared columns: {0} is Descrizione and {1} is
        // Codice. For example, with Descrizione "Centro" and Codice "12" the box shows "Centro
        // (Sezione 12)". When the selected Descrizione is blank, the format is just "{0}".
        string formato = string.Concat("{0}", string.IsNullOrWhiteSpace(SelectedAnagraficaSezione?.Descrizione) ? "" : " (Sezione {1})");

        // Sequence numbers are fixed literals so the renderer can match each frame with the same
        // frame of the previous render when it diffs.
        builder.OpenComponent<DxComboBox<AnagraficaSezioneRowDTO, AnagraficaSezioneRowDTO>>(0);
        builder.AddComponentParameter(1, "AllowUserInput", true);
        builder.AddComponentParameter(2, "ShowValidationIcon", true);
        builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
        builder.AddComponentParameter(4, "ListRenderMode", ListRenderMode.Virtual);
        builder.AddComponentParameter(5, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
        builder.AddComponentParameter(6, "Data", AnagraficaSezioneList);
        builder.AddComponentParameter(7, "EditFormat", formato);
        builder.AddComponentParameter(8, "DisplayFormat", formato);
        builder.AddComponentParameter(9, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        builder.AddComponentParameter(10, "CssClass", "cw-480");
        builder.AddComponentParameter(11, "Enabled", IsEnabled);
        builder.AddComponentParameter(12, "SelectedItemChanged", EventCallback.Factory.Create<AnagraficaSezioneRowDTO>(this, anagraficaSezione => OnSelect(anagraficaSezione)));
        builder.AddComponentParameter(13, "InputId", InputId);
        builder.AddComponentParameter(14, "Value", SelectedAnagraficaSezione);
        // Only this component's property is written here. The parent learns of the pick through
        // SelectedItemChanged and HandleSelect.
        builder.AddComponentParameter(15, "ValueChanged", EventCallback.Factory.Create<AnagraficaSezioneRowDTO>(this, value => SelectedAnagraficaSezione = value));
        // The expression tells the editor which field it is bound to, which its validation icon
        // relies on.
        builder.AddComponentParameter(16, "ValueExpression", (Expression<Func<AnagraficaSezioneRowDTO>>)(() => SelectedAnagraficaSezione));
        builder.AddComponentParameter(17, "Columns", (RenderFragment)(columnsBuilder =>
        {
            columnsBuilder.OpenComponent<DxListEditorColumn>(18);
            columnsBuilder.AddComponentParameter(19, "FieldName", "Descrizione");
            columnsBuilder.AddComponentParameter(20, "Caption", CustomUtils.GetDisplayName<AnagraficaSezioneRowDTO>("Descrizione"));
            columnsBuilder.AddComponentParameter(21, "Width", "50px");
            columnsBuilder.CloseComponent();
            columnsBuilder.AddMarkupContent(22, "\n        ");
            columnsBuilder.OpenComponent<DxListEditorColumn>(23);
            columnsBuilder.AddComponentParameter(24, "FieldName", "Codice");
            columnsBuilder.AddComponentParameter(25, "Caption", CustomUtils.GetDisplayName<AnagraficaSezioneRowDTO>("Codice"));
            columnsBuilder.AddComponentParameter(26, "Width", "50px");
            columnsBuilder.CloseComponent();
        }));
        builder.AddComponentParameter(27, "Buttons", (RenderFragment)(buttonsBuilder =>
        {
            buttonsBuilder.OpenComponent<DxEditorButton>(28);
            buttonsBuilder.AddComponentParameter(29, "IconCssClass", "galvitra-button search");
            buttonsBuilder.AddComponentParameter(30, "Tooltip", "Cerca Anagrafica Sezione");
            // Because the callback is created with this as its receiver, the component re-renders
            // after the click, so setting the flag is enough to show the modal.
            buttonsBuilder.AddComponentParameter(31, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, _ => IsTableModalOpen = true));
            buttonsBuilder.CloseComponent();
        }));
        builder.CloseComponent();

        // The modal is left out of the tree entirely while closed, so it is created anew each time
        // it opens.
        if (IsTableModalOpen)
        {
            builder.OpenComponent<GenericSearchListModal<AnagraficaSezioneRowDTO>>(32);
            builder.AddComponentParameter(33, "Close", EventCallback.Factory.Create(this, () => IsTableModalOpen = false));
            builder.AddComponentParameter(34, "DynamicListType", ListType.ANAGRAFICA_SEZIONI);
            builder.AddComponentParameter(35, "IsVisible", IsTableModalOpen);
            builder.AddComponentParameter(36, "Title", "Anagrafica Sezioni");
            builder.AddComponentParameter(37, "SelectElement", EventCallback.Factory.Create<AnagraficaSezioneRowDTO>(this, OnTableSelect));
            // The refetched list reaches the combo on the next render of this component.
            builder.AddComponentParameter(38, "UpdateList", EventCallback.Factory.Create(this, GetAnagraficaSezioni));
            builder.CloseComponent();
        }
    }
}
