/*
 * Shows a DevExpress grid of constraint rows loaded from the API and keeps the bound
 * ProcedimentoDTO's ProcedimentiVincoli list in step with the grid's multiple selection. The full
 * catalogue is fetched once at initialization; after each parameter set, the grid selection is
 * rebuilt from the model's existing links. When the user changes the selection, the handler
 * rewrites the model's link list from the selected rows' Codice values. In editing mode the grid
 * lists the whole catalogue with a selection column; otherwise it lists only the rows last
 * reported as selected.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.DefinizioneAtti.ProcAmministrativi.TV;

public class VincoliTableView : ComponentBase
{
    #region Fields
    #endregion

    #region Properties

    [Parameter] public ProcedimentoDTO ProcedimentoModel { get; set; } = new();

    /// <summary>
    /// Typed as a list of object because the grid's selection event supplies
    /// IReadOnlyList&lt;object&gt;; it starts empty and changes only in HandleChangeSelection.
    /// </summary>
    public IReadOnlyList<object> SelectedVincoli { get; set; } = new List<VincoloRowDTO>();

    private List<VincoloRowDTO> VincoliList { get; set; } = new List<VincoloRowDTO>();

    [Inject] private RestAPI Apis { get; set; } = null!;

    [Parameter] public bool IsEditing { get; set; }

    [Parameter] public TipoModulo Modulo { get; set; }

    /// <summary>
    /// While editing, the full catalogue is shown so any row can be picked; otherwise only
    /// SelectedVincoli is shown, which stays empty until the grid raises a selection change.
    /// </summary>
    public IReadOnlyList<object> DataSourceVincoli => IsEditing ? VincoliList : SelectedVincoli;

    private IGrid VincoliGrid { get; set; } = null!;
    #endregion

    #region Methods

    protected override async Task OnInitializedAsync()
    {
        // Blazor runs OnParametersSetAsync only after this task completes, so the catalogue is
        // loaded before the initial selection is matched against it.
        VincoliList = await Apis.Get<List<VincoloRowDTO>>("api/Vincoli");

        await base.OnInitializedAsync();
    }

    protected override async Task OnParametersSetAsync()
    {
        // Runs on every parameter update, so the grid selection is reset from the model each time;
        // a null or empty link list leaves the current selection as it is.
        if (ProcedimentoModel?.ProcedimentiVincoli is {Count: > 0})
            await HandleInitialSelection();

        await base.OnParametersSetAsync();
    }

    private async Task HandleInitialSelection()
    {
        // Each link is matched to the catalogue by code, and unmatched codes are dropped: with
        // links "A" and "X" and a catalogue holding only "A", one row "A" is produced, carrying
        // the catalogue's description.
        var vincoli = ProcedimentoModel?.ProcedimentiVincoli?.Select(x =>
            {
                var vincolo = VincoliList.FirstOrDefault(y => y.Codice.Equals(x.Vincolo));
                return vincolo != null
                    ? new VincoloRowDTO
                    {
                        Codice = x.Vincolo,
                        Descrizione = vincolo.Descrizione
                    }
                    : null!;
            })
            .Where(x => x != null)
            .ToList() ?? [];

        // Clearing first makes the grid selection equal the model's links instead of adding them
        // to earlier choices.
        await VincoliGrid.DeselectAllAsync();
        foreach (var obj in vincoli) VincoliGrid.SelectDataItem(obj);
    }

    /// <summary>
    /// Invoked through SelectedDataItemsChanged; the model's whole link list is replaced, so
    /// deselected codes disappear from it.
    /// </summary>
    private void HandleChangeSelection(IReadOnlyList<object> selectedVincoli)
    {
        SelectedVincoli = selectedVincoli;

        var list = selectedVincoli.Select(x => new ProcedimentoVincoloDTO
        {
            Procedimento = ProcedimentoModel.ID,
            Vincolo = x.GetType().GetProperty("Codice")?.GetValue(x)?.ToString() ?? string.Empty,
            Fonte = 1
        }).ToList();

        ProcedimentoModel!.ProcedimentiVincoli = list;
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxGrid>(0);
        builder.AddComponentParameter(1, "CssClass", "h-100 gaptoolbar");
        builder.AddComponentParameter(2, "Data", DataSourceVincoli);
        // Row focus, click-to-select and the selection column are all tied to IsEditing, so
        // outside editing the grid is a plain list.
        builder.AddComponentParameter(3, "FocusedRowEnabled", IsEditing);
        builder.AddComponentParameter(4, "ColumnResizeMode", GridColumnResizeMode.ColumnsContainer);
        builder.AddComponentParameter(5, "CustomizeElement", (Action<GridCustomizeElementEventArgs>)CustomUtils.Grid_CustomizeElement);
        builder.AddComponentParameter(6, "SelectionMode", GridSelectionMode.Multiple);
        builder.AddComponentParameter(7, "AllowSelectRowByClick", IsEditing);
        builder.AddComponentParameter(8, "FilterMenuButtonDisplayMode", GridFilterMenuButtonDisplayMode.Always);
        builder.AddComponentParameter(9, "KeyboardNavigationEnabled", true);
        builder.AddComponentParameter(10, "SelectedDataItemsChanged",
            EventCallback.Factory.Create<IReadOnlyList<object>>(this, list => HandleChangeSelection(list)));
        builder.AddComponentParameter(11, "TextWrapEnabled", false);
        // Rows are identified by their Codice value.
        builder.AddComponentParameter(12, "KeyFieldName", "Codice");
        builder.AddComponentParameter(13, "VirtualScrollingEnabled", true);
        builder.AddAttribute(14, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxGridSelectionColumn>(15);
            columns.AddComponentParameter(16, "Width", "104px");
            // Select-all is turned off, so rows can only be selected one at a time.
            columns.AddComponentParameter(17, "AllowSelectAll", false);
            columns.AddComponentParameter(18, "Name", "Selezione");
            columns.AddComponentParameter(19, "Visible", IsEditing);
            columns.AddComponentParameter(20, "FixedPosition", GridColumnFixedPosition.Left);
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(22);
            columns.AddComponentParameter(23, "DisplayFormat", "G");
            columns.AddComponentParameter(24, "TextAlignment", GridTextAlignment.Left);
            columns.AddComponentParameter(25, "Caption", CustomUtils.GetDisplayName<VincoloRowDTO>("Codice"));
            columns.AddComponentParameter(26, "FieldName", "Codice");
            columns.CloseComponent();

            columns.OpenComponent<DxGridDataColumn>(28);
            columns.AddComponentParameter(29, "DisplayFormat", "");
            columns.AddComponentParameter(30, "TextAlignment", GridTextAlignment.Left);
            columns.AddComponentParameter(31, "Caption", CustomUtils.GetDisplayName<VincoloRowDTO>("Descrizione"));
            columns.AddComponentParameter(32, "FieldName", "Descrizione");
            columns.CloseComponent();
        }));
        // HandleInitialSelection uses this captured grid instance, which is set when the grid
        // renders.
        builder.AddComponentReferenceCapture(33, value => VincoliGrid = (DxGrid)value);
        builder.CloseComponent();
    }
    #endregion
}
