/*
 * Renders a combo box for choosing a civil-status document of macro type ProduzioneDocumenti. It
 * loads the simple code-and-description list once on initialization and shows it in Codice and
 * Descrizione columns, with a search button that opens a modal listing DocumentiStatoCivileRowDTO
 * rows, filtered by a DocumentiSearchFilter. A dropdown pick goes straight to OnSelect; a modal
 * pick goes through OnTableSelect, which turns the row into the simple type by requesting its
 * description and then calls OnSelect. OnSelect keeps the last non-null choice in
 * SelectedDocumento and reports it to the parent through HandleSelect.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SearchFilters.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;

public class DocumentiComboBox : ComponentBase
{
    [Parameter]
    public string InputId { get; set; } = "documentiComboBox";

    [Inject]
    private RestAPI Apis { get; set; }

    [Parameter]
    public bool IsEnabled { get; set; }

    [Parameter]
    public AttiStatoCivileSimpleRowDTO SelectedDocumento { get; set; } = new();

    /// <summary>
    /// Starts empty; GetDocumenti fills it only while it is still empty.
    /// </summary>
    public List<AttiStatoCivileSimpleRowDTO> DocumentiList { get; set; } = new();

    [Parameter]
    public EventCallback<AttiStatoCivileSimpleRowDTO> HandleSelect { get; set; }

    protected bool IsTableModalOpen { get; set; }

    protected override async Task OnInitializedAsync()
    {
        await GetDocumenti();
    }

    /// <summary>
    /// Carica la lista dei documenti.
    /// </summary>
    private async Task GetDocumenti()
    {
        // In this component the load runs only from OnInitializedAsync; if the response is an
        // empty list, the list stays empty.
        if (DocumentiList.Count == 0)
        {
            // The Tipo filter restricts the list to ProduzioneDocumenti; OnTableSelect uses the
            // same filter, so both ways of selecting draw from the same set of documents.
            var result = await Apis.Get<List<AttiStatoCivileSimpleRowDTO>>("api/AttiStatoCivile/SimpleDescription?Tipo=" + MacroTipologiaAtto.ProduzioneDocumenti);
            DocumentiList = result;
        }
    }

    /// <summary>
    /// Gestisce la selezione di un documento.
    /// </summary>
    public async Task OnSelect(AttiStatoCivileSimpleRowDTO atto)
    {
        // A null item leaves SelectedDocumento as it is, so the parent receives the current
        // document instead of null. Example: after selecting document A, a null notification still
        // sends A to HandleSelect.
        if (atto is not null)
        {
            SelectedDocumento = atto;
        }
        await HandleSelect.InvokeAsync(SelectedDocumento);
    }

    /// <summary>
    /// Gestisce la selezione di un documento da tabella.
    /// </summary>
    protected async Task OnTableSelect(DocumentiStatoCivileRowDTO element)
    {
        // If element is null, doc stays an empty new DTO, which is not null. It therefore replaces
        // SelectedDocumento, and the parent receives a blank document.
        AttiStatoCivileSimpleRowDTO doc = new();
        if (element is not null)
        {
            // The table row's ID becomes the Codice, and a second request to the per-ID endpoint
            // supplies the description text, so each modal pick costs one extra call.
            doc.Codice = element.ID;
            doc.Descrizione = await Apis.GetString("api/AttiStatoCivile/SimpleDescription/" + element.ID + "?Tipo=" + MacroTipologiaAtto.ProduzioneDocumenti);
        }
        await OnSelect(doc);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // TValue is the whole DTO. A document picked from the modal is a new instance built in
        // OnTableSelect, not one of the items in DocumentiList.
        builder.OpenComponent<DxComboBox<AttiStatoCivileSimpleRowDTO, AttiStatoCivileSimpleRowDTO>>(0);
        builder.AddAttribute(1, "AllowUserInput", true);
        builder.AddAttribute(2, "ShowValidationIcon", true);
        builder.AddAttribute(3, "FilteringMode", DataGridFilteringMode.Contains);
        builder.AddAttribute(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
        builder.AddAttribute(5, "Data", DocumentiList);
        // The format items follow the two columns, Codice then Descrizione. Example: Codice 12
        // with Descrizione "Carta" shows as "12 - Carta" for display and "12 Carta" while editing.
        builder.AddAttribute(6, "EditFormat", "{0} {1}");
        builder.AddAttribute(7, "DisplayFormat", "{0} - {1}");
        builder.AddAttribute(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        builder.AddAttribute(9, "CssClass", "cw-480");
        builder.AddAttribute(10, "Enabled", IsEnabled);
        builder.AddAttribute(11, "SelectedItemChanged", EventCallback.Factory.Create<AttiStatoCivileSimpleRowDTO>(this, OnSelect));
        builder.AddAttribute(12, "InputId", InputId);
        builder.AddAttribute(13, "ListRenderMode", ListRenderMode.Virtual);
        builder.AddAttribute(14, "Value", SelectedDocumento);
        // Keeps the bound value locally so it survives re-renders; ValueExpression names the bound
        // field for validation.
        builder.AddAttribute(15, "ValueChanged", EventCallback.Factory.Create<AttiStatoCivileSimpleRowDTO>(this, value => SelectedDocumento = value));
        builder.AddAttribute(16, "ValueExpression", (Expression<Func<AttiStatoCivileSimpleRowDTO>>)(() => SelectedDocumento));
        builder.AddAttribute(17, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxListEditorColumn>(18);
            columns.AddAttribute(19, "FieldName", "Codice");
            columns.AddAttribute(20, "Caption", CustomUtils.GetDisplayName<AttiStatoCivileSimpleRowDTO>("Codice"));
            columns.AddAttribute(21, "Width", "20px");
            columns.CloseComponent();
            columns.OpenComponent<DxListEditorColumn>(23);
            columns.AddAttribute(24, "FieldName", "Descrizione");
            columns.AddAttribute(25, "Caption", CustomUtils.GetDisplayName<AttiStatoCivileSimpleRowDTO>("Descrizione"));
            columns.AddAttribute(26, "Width", "50px");
            columns.CloseComponent();
        }));
        builder.AddAttribute(27, "Buttons", (RenderFragment)(buttons =>
        {
            buttons.OpenComponent<DxEditorButton>(28);
            buttons.AddAttribute(29, "IconCssClass", "galvitra-button search");
            buttons.AddAttribute(30, "Tooltip", "Cerca Documento");
            buttons.AddAttribute(31, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => IsTableModalOpen = true));
            buttons.CloseComponent();
        }));
        builder.CloseComponent();

        // Present only while open, so each opening creates a fresh modal and filter; unlike the
        // Diritti combo box, no UpdateList is passed, so the list is not reloaded from here.
        if (IsTableModalOpen)
        {
            builder.OpenComponent<GenericSearchListModal<DocumentiStatoCivileRowDTO>>(32);
            builder.AddAttribute(33, "Close", EventCallback.Factory.Create(this, () => IsTableModalOpen = false));
            builder.AddAttribute(34, "DynamicListType", ListType.DOCUMENTI);
            builder.AddAttribute(35, "IsVisible", IsTableModalOpen);
            builder.AddAttribute(36, "Title", "Documenti Stato Civile");
            // Modal rows are DocumentiStatoCivileRowDTO rather than the combo box's item type,
            // which is why they go through OnTableSelect for conversion.
            builder.AddAttribute(37, "SelectElement", EventCallback.Factory.Create<DocumentiStatoCivileRowDTO>(this, OnTableSelect));
            // Places the document search filter inside the modal, with IsModal set to true.
            builder.AddAttribute(38, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<DocumentiSearchFilter>(39);
                content.AddAttribute(40, "IsModal", true);
                content.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
