/*
 * Renders a DevExpress combo box for choosing a DirittoRowDTO, built in code instead of markup. On
 * initialization it fetches the whole list from /api/Diritti and binds it as the combo box data,
 * with SelectedDiritto as the two-way bound value. A pick from the dropdown and a pick from the
 * search modal both end in OnSelect, which passes the row to the parent through HandleSelect. The
 * search button sets IsTableModalOpen, which makes BuildRenderTree add a GenericSearchListModal
 * after the combo box; that modal's UpdateList callback reloads the list through GetAtti.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Diritti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;

public class DirittiRegistroCertificatiComboBox : ComponentBase
{
    [Parameter]
    public string InputId { get; set; } = "DirittiRegistroCertificatiComboBox";

    [Inject]
    private RestAPI Apis { get; set; }

    [Parameter]
    public bool IsEnabled { get; set; }

    [Parameter]
    public DirittoRowDTO SelectedDiritto { get; set; } = new();

    [Parameter]
    public EventCallback<DirittoRowDTO> HandleSelect { get; set; }

    /// <summary>
    /// Starts empty so the combo box has data to bind before the first load completes; each load
    /// replaces it whole rather than merging.
    /// </summary>
    public List<DirittoRowDTO> DirittiList { get; set; } = new();

    /// <summary>
    /// Set only by the search button and cleared only by the modal's Close callback; handlers made
    /// with EventCallback.Factory on this component re-render it, which adds or removes the modal.
    /// </summary>
    protected bool IsTableModalOpen { get; set; }

    protected override async Task OnInitializedAsync()
    {
        await GetAtti();
    }

    /// <summary>
    /// Carica la lista dei diritti.
    /// </summary>
    private async Task GetAtti()
    {
        // Runs at initialization and again whenever the modal raises UpdateList, so the dropdown
        // picks up changes made through the modal.
        DirittiList = await Apis.Get<List<DirittoRowDTO>>("/api/Diritti");
    }

    /// <summary>
    /// Gestisce la selezione di un diritto.
    /// </summary>
    public async Task OnSelect(DirittoRowDTO diritto)
    {
        // Does not store the row itself; SelectedDiritto is updated by ValueChanged. Whatever it
        // receives, null included, goes to the parent unchanged.
        await HandleSelect.InvokeAsync(diritto);
    }

    /// <summary>
    /// Gestisce la selezione di un diritto da tabella.
    /// </summary>
    protected async Task OnTableSelect(DirittoRowDTO element)
    {
        // Only forwards the row, so the combo box's own value changes here only if the parent
        // passes the row back through SelectedDiritto.
        await OnSelect(element);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Both type arguments are DirittoRowDTO, so the bound value is the whole row object rather
        // than a key.
        builder.OpenComponent<DxComboBox<DirittoRowDTO, DirittoRowDTO>>(0);
        builder.AddAttribute(1, "AllowUserInput", true);
        builder.AddAttribute(2, "ShowValidationIcon", true);
        builder.AddAttribute(3, "FilteringMode", DataGridFilteringMode.Contains);
        builder.AddAttribute(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
        builder.AddAttribute(5, "Data", DirittiList);
        builder.AddAttribute(6, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        builder.AddAttribute(7, "CssClass", "cw-480");
        builder.AddAttribute(8, "Enabled", IsEnabled);
        builder.AddAttribute(9, "SelectedItemChanged", EventCallback.Factory.Create<DirittoRowDTO>(this, OnSelect));
        builder.AddAttribute(10, "InputId", InputId);
        // The format items index the columns declared below in order, so {0} is the Descrizione
        // column, both while editing and while displaying.
        builder.AddAttribute(11, "EditFormat", "{0}");
        builder.AddAttribute(12, "DisplayFormat", "{0}");
        builder.AddAttribute(13, "ListRenderMode", ListRenderMode.Virtual);
        builder.AddAttribute(14, "Value", SelectedDiritto);
        // Assigning locally keeps the chosen value across re-renders without waiting on the
        // parent; ValueExpression identifies the bound field, which the validation icon needs.
        builder.AddAttribute(15, "ValueChanged", EventCallback.Factory.Create<DirittoRowDTO>(this, value => SelectedDiritto = value));
        builder.AddAttribute(16, "ValueExpression", (Expression<Func<DirittoRowDTO>>)(() => SelectedDiritto));
        builder.AddAttribute(17, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxListEditorColumn>(18);
            columns.AddAttribute(19, "FieldName", "Descrizione");
            columns.AddAttribute(20, "Caption", CustomUtils.GetDisplayName<DirittoRowDTO>("Descrizione"));
            columns.AddAttribute(21, "Width", "50px");
            columns.CloseComponent();
        }));
        builder.AddAttribute(22, "Buttons", (RenderFragment)(buttons =>
        {
            buttons.OpenComponent<DxEditorButton>(23);
            buttons.AddAttribute(24, "IconCssClass", "galvitra-button search");
            buttons.AddAttribute(25, "Tooltip", "Aggiungi Diritto");
            buttons.AddAttribute(26, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => IsTableModalOpen = true));
            buttons.CloseComponent();
        }));
        builder.CloseComponent();

        // The modal is in the render tree only while open, so closing removes it and the next open
        // creates it again; IsVisible is therefore always true when it is passed.
        if (IsTableModalOpen)
        {
            builder.OpenComponent<GenericSearchListModal<DirittoRowDTO>>(27);
            builder.AddAttribute(28, "Close", EventCallback.Factory.Create(this, () => IsTableModalOpen = false));
            builder.AddAttribute(29, "DynamicListType", ListType.DIRITTI);
            builder.AddAttribute(30, "IsVisible", IsTableModalOpen);
            builder.AddAttribute(31, "Title", "Diritto");
            builder.AddAttribute(32, "SelectElement", EventCallback.Factory.Create<DirittoRowDTO>(this, OnTableSelect));
            // Lets the modal ask for a fresh list after it changes the underlying data.
            builder.AddAttribute(33, "UpdateList", EventCallback.Factory.Create(this, GetAtti));
            builder.CloseComponent();
        }
    }
}
