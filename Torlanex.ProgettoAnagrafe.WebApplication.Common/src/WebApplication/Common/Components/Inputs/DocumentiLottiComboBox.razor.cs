/*
 * Renders a combo box for choosing an available document lot, bound by its integer ID and its
 * description text. Each time parameters are set, it reloads the available lots, from the per-user
 * endpoint when IsFilteredByUtente is true. If no lot is selected yet (ID 0), it picks the first
 * lot and reports it. The combo box rebuilds SelectedLotto from ID and text changes, while
 * SelectedItemChanged goes through OnSelect to the parent's HandleSelect.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.DocumentiLotti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;

public class DocumentiLottiComboBox : ComponentBase
{
    [Parameter]
    public string InputId { get; set; } = "documentiLottiComboBox";

    [Inject]
    private RestAPI Apis { get; set; }

    [Parameter]
    public bool IsEnabled { get; set; }

    [Parameter]
    public DocumentiLottiDisponibiliRowDTO SelectedLotto { get; set; } = new();

    /// <summary>
    /// Replaced whole on every load; not a parameter, so the parent cannot supply it.
    /// </summary>
    public List<DocumentiLottiDisponibiliRowDTO> LottiList { get; set; } = new();

    [Parameter]
    public EventCallback<DocumentiLottiDisponibiliRowDTO> HandleSelect { get; set; }

    [Parameter]
    public bool IsFilteredByUtente { get; set; }

    /// <summary>
    /// Runs on every parameter set, not just the first, so each parent re-render refetches the list
    /// and a change to IsFilteredByUtente switches endpoints.
    /// </summary>
    protected override async Task OnParametersSetAsync()
    {
        await GetLotti();
    }

    /// <summary>
    /// Carica la lista dei lotti.
    /// </summary>
    private async Task GetLotti()
    {          
        if(IsFilteredByUtente)
        {
            LottiList = await Apis.Get<List<DocumentiLottiDisponibiliRowDTO>>("/api/DocumentiLotti/DisponibiliByUtente");
        }
        else
        {
            LottiList = await Apis.Get<List<DocumentiLottiDisponibiliRowDTO>>("/api/DocumentiLotti/Disponibili");
        }
        
        // ID 0 stands for nothing selected. Example: with SelectedLotto still its initial new
        // instance and a list [L1, L2], OnSelect(L1) stores L1 and raises HandleSelect; later
        // loads see a nonzero ID and keep the choice. An empty list selects nothing and raises
        // nothing.
        if (SelectedLotto.ID == 0 && LottiList.Count > 0)
        {
            await OnSelect(LottiList[0]);
        }
    }

    /// <summary>
    /// Gestisce la selezione di un lotto.
    /// </summary>
    public async Task OnSelect(DocumentiLottiDisponibiliRowDTO selectedLotto)
    {
        // A null item keeps the previous lot, so the parent receives it again rather than null.
        if (selectedLotto is not null)
        {
            SelectedLotto = selectedLotto;
        }
        await HandleSelect.InvokeAsync(SelectedLotto);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // TValue is int, so the bound value is the lot's ID, and the shown text is bound
        // separately through Text.
        builder.OpenComponent<DxComboBox<DocumentiLottiDisponibiliRowDTO, int>>(0);
        builder.AddAttribute(1, "AllowUserInput", true);
        builder.AddAttribute(2, "ShowValidationIcon", true);
        builder.AddAttribute(3, "FilteringMode", DataGridFilteringMode.Contains);
        builder.AddAttribute(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
        builder.AddAttribute(5, "Data", LottiList);
        builder.AddAttribute(6, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        builder.AddAttribute(7, "CssClass", "cw-480");
        builder.AddAttribute(8, "Enabled", IsEnabled);
        builder.AddAttribute(9, "SelectedItemChanged", EventCallback.Factory.Create<DocumentiLottiDisponibiliRowDTO>(this, OnSelect));
        builder.AddAttribute(10, "InputId", InputId);
        builder.AddAttribute(11, "ListRenderMode", ListRenderMode.Virtual);
        builder.AddAttribute(12, "Value", SelectedLotto.ID);
        // Each change handler replaces SelectedLotto with a fresh DTO. ValueChanged keeps only the
        // new ID and drops Descrizione; TextChanged keeps the current ID with the new text. No
        // other field of the selected row is carried over.
        builder.AddAttribute(13, "ValueChanged", EventCallback.Factory.Create<int>(this, value => SelectedLotto = new DocumentiLottiDisponibiliRowDTO { ID = value }));
        builder.AddAttribute(14, "ValueExpression", (Expression<Func<int>>)(() => SelectedLotto.ID));
        // Binding the text to Descrizione lets the typed text, which AllowUserInput permits, be
        // held alongside the ID.
        builder.AddAttribute(15, "Text", SelectedLotto.Descrizione);
        builder.AddAttribute(16, "TextChanged", EventCallback.Factory.Create<string>(this, value => SelectedLotto = new DocumentiLottiDisponibiliRowDTO { ID = SelectedLotto.ID, Descrizione = value }));
        builder.AddAttribute(17, "TextExpression", (Expression<Func<string>>)(() => SelectedLotto.Descrizione));
        builder.AddAttribute(18, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxListEditorColumn>(19);
            columns.AddAttribute(20, "FieldName", "Descrizione");
            columns.AddAttribute(21, "Caption", CustomUtils.GetDisplayName<DocumentiLottiDisponibiliRowDTO>("Descrizione"));
            columns.AddAttribute(22, "Width", "50px");
            columns.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
