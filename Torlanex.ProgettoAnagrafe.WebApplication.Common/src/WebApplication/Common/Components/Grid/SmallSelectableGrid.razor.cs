/*
 * A generic Blazor component that builds a DevExpress layout in code with up to three rows: an
 * optional header with result and selection counts, the search key and filter badges; a DxGrid
 * whose columns come from T's public properties through reflection; and a GenericToolbar for new,
 * open, delete, export, column chooser and group panel actions. Grid selection events go through
 * Grid_SelectedDataItemsChanged, which rebuilds SelectedRows and reports it to HandleSelected. The
 * toolbar's open and delete buttons read SelectedRows and forward a single item to OnOpen or
 * OnDelete. Methods that call Grid work only after the first render has captured the grid
 * reference.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Newtonsoft.Json;
using System.Reflection;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;

/// <summary>
/// Every public property of T becomes a grid column, except RowState and any name listed in
/// ExcludedColumns.
/// </summary>
public class SmallSelectableGrid<T> : ComponentBase where T : class, new()
{

    /// <summary>
    /// When true, a 60px checkbox selection column is placed before the generated data columns.
    /// </summary>
    [Parameter]
    public bool HasSelectableColumn { get; set; } = false;

    [Parameter]
    public bool ShowHeader { get; set; } = true;

    [Parameter]
    public bool HasFilters { get; set; } = false;

    [Parameter]
    public bool HasSearchKey { get; set; } = false;

    /// <summary>
    /// The search key badge is shown only when HasSearchKey is true and this value is not the empty
    /// string.
    /// </summary>
    [Parameter]
    public string SearchKey { get; set; } = string.Empty;

    [Parameter]
    public bool HasFooterSummary { get; set; } = false;

    /// <summary>
    /// RowDoubleClick is always wired to the grid, but HandleDoubleClick ignores the click unless
    /// this flag is true.
    /// </summary>
    [Parameter]
    public bool HasDoubleClick { get; set; } = false;

    /// <summary>
    /// Passed straight to the grid as Data, and its Count is the header's total. Sorting does not
    /// reorder this list; it is only read.
    /// </summary>
    [Parameter]
    public List<T> DataSource { get; set; } = new List<T>();

    [Parameter]
    public string ExportFileName { get; set; } = "GenericExportFileName";

    [Parameter]
    public bool HasOpen { get; set; } = false;

    [Parameter]
    public bool HasTools { get; set; } = false;

    [Parameter]
    public bool HasNew { get; set; } = false;

    [Parameter]
    public bool ShowSearchBox { get; set; } = false;

    [Parameter]
    public bool HasDelete { get; set; } = false;

    /// <summary>
    /// Acts once, after the first render, and only when SelectionMode is Single and DataSource has
    /// at least one row.
    /// </summary>
    [Parameter]
    public bool AutoSelectFirstItem { get; set; } = false;

    /// <summary>
    /// Receives the whole SelectedRows list after every selection change, not only the rows that
    /// changed.
    /// </summary>
    [Parameter]
    public EventCallback<List<T>> HandleSelected { get; set; }

    [Parameter]
    public EventCallback<T> OnDoubleClick { get; set; }

    [Parameter]
    public EventCallback<T> OnOpen { get; set; }

    [Parameter]
    public EventCallback<T> OnDelete { get; set; }

    [Parameter]
    public EventCallback OnNew { get; set; }

    /// <summary>
    /// Receives a newly built, sorted list; the parent decides whether to pass it back as
    /// DataSource.
    /// </summary>
    [Parameter]
    public EventCallback<List<T>> UpdateOrderedData { get; set; }

    [Parameter]
    public List<string> FooterProps { get; set; } = new List<string>();

    [Parameter]
    public List<string> FooterColumns { get; set; } = new List<string>();

    /// <summary>
    /// Rendered as "Key: Value" badges when HasFilters is true and the dictionary has at least one
    /// entry.
    /// </summary>
    [Parameter]
    public Dictionary<string, string> Filters { get; set; } = new Dictionary<string, string>();

    [Parameter]
    public bool HasCustomButton { get; set; } = false;

    /// <summary>
    /// When true, the grid uses Multiple selection whatever SelectionMode says, and HandleOpen also
    /// accepts more than one selected row.
    /// </summary>
    [Parameter]
    public bool HasMultipleSelction { get; set; } = false;

    [Parameter]
    public string CustomButtonName { get; set; }

    [Parameter]
    public EventCallback CustomButtonClick { get; set; }

    [Parameter]
    public string CustomButtonIcon { get; set; }

    [Parameter]
    public GridSelectionMode SelectionMode { get; set; } = GridSelectionMode.Single;

    [Parameter]
    public List<string> ExcludedColumns { get; set; } = new List<string>();

    /// <summary>
    /// Controls only the "Di cui Selezionati" line in the header; row selection in the grid is not
    /// affected.
    /// </summary>
    [Parameter]
    public bool HasSelection { get; set; } = true;

    [Parameter]
    public Dictionary<string, int> CustomMinWidthColumnsList { get; set; }

    [Parameter]
    public Dictionary<string, string> CustomWidthColumnsList { get; set; }

    /// <summary>
    /// Not a parameter. It is replaced as a whole on each selection event and holds copies made by
    /// ConvertObject, not the DataSource instances. Its count enables the toolbar's open and delete
    /// buttons.
    /// </summary>
    public List<T> SelectedRows { get; set; } = new List<T>();

    /// <summary>
    /// Applied to the grid only on the first render; later changes to this list are not pushed to
    /// the grid by this component.
    /// </summary>
    [Parameter]
    public List<T> ExternalSelectedRows { get; set; } = new List<T>();

    [Inject]
    private NavigationManager NavManager { get; set; }

    [Parameter]
    public string Class { get; set; } = "ListView";

    /// <summary>
    /// When 0, HandleWidth returns 0 for every column. Otherwise it is the fallback minimum width
    /// for captions without a fixed width.
    /// </summary>
    [Parameter]
    public int MinColumnWidth { get; set; }

    /// <summary>
    /// Toggled by the toolbar's panel button. It is not a parameter, so the parent cannot set it.
    /// </summary>
    public bool ShowGroupPanel { get; set; } = false;

    /// <summary>
    /// Set by the reference capture while the grid renders, and null until then.
    /// </summary>
    public IGrid Grid { get; set; } = null!;

    /// <summary>
    /// Layout rows are a 50px header (only when ShowHeader is true), the grid taking the remaining
    /// height, and an auto-height toolbar.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxGridLayout>(0);
        builder.AddComponentParameter(1, "CssClass", Class);
        builder.AddAttribute(2, "Rows", (RenderFragment)(rows =>
        {
            if (ShowHeader)
            {
                rows.OpenComponent<DxGridLayoutRow>(3);
                rows.AddComponentParameter(4, "Height", "50px");
                rows.CloseComponent();
            }
            rows.OpenComponent<DxGridLayoutRow>(5);
            rows.AddComponentParameter(6, "Height", "minmax(0,1fr)");
            rows.CloseComponent();
            rows.OpenComponent<DxGridLayoutRow>(7);
            rows.AddComponentParameter(8, "Height", "auto");
            rows.CloseComponent();
        }));
        // A single column that fills the available width.
        builder.AddAttribute(9, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxGridLayoutColumn>(10);
            columns.AddComponentParameter(11, "Width", "minmax(0px, 1fr)");
            columns.CloseComponent();
        }));
        builder.AddAttribute(12, "Items", (RenderFragment)(items =>
        {
            if (ShowHeader)
            {
                items.OpenComponent<DxGridLayoutItem>(13);
                items.AddComponentParameter(14, "Row", 0);
                items.AddComponentParameter(15, "Column", 1);
                items.AddComponentParameter(16, "ColumnSpan", 1);
                items.AddComponentParameter(17, "RowSpan", 1);
                items.AddAttribute(18, "Template", (RenderFragment)(header =>
                {
                    header.OpenElement(19, "div");
                    header.AddAttribute(20, "class", "SearchAndFiltersHeader");
                    if (DataSource != null)
                    {
                        header.OpenElement(21, "strong");
                        header.AddContent(22, "Totale Risultati: ");
                        // Counts the whole DataSource, so grid search or column filters do not
                        // change this number.
                        header.AddContent(23, DataSource.Count);
                        if (HasSelection)
                        {
                            header.AddMarkupContent(24, "<br>");
                            header.OpenElement(25, "p");
                            header.AddContent(26, "Di cui Selezionati: ");
                            header.AddContent(27, SelectedRows.Count);
                            header.CloseElement();
                        }
                        header.CloseElement();
                    }
                    // The search key and filter badges sit inside the same header div as the
                    // counts.
                    if (HasSearchKey && SearchKey != string.Empty)
                    {
                        header.OpenElement(28, "span");
                        header.AddContent(29, "| Chiave di Ricerca: ");
                        header.OpenElement(30, "span");
                        header.AddAttribute(31, "class", "badge");
                        header.AddContent(32, SearchKey);
                        header.CloseElement();
                        header.CloseElement();
                    }
                    if (HasFilters && Filters.Count > 0)
                    {
                        header.AddMarkupContent(33, "<span>| Filtri:</span>");
                        foreach (KeyValuePair<string, string> filter in Filters)
                        {
                            header.OpenElement(34, "span");
                            header.AddAttribute(35, "class", "badge");
                            header.AddContent(36, filter.Key);
                            header.AddContent(37, ": ");
                            header.AddContent(38, filter.Value);
                            header.CloseElement();
                        }
                    }
                    header.CloseElement();
                }));
                items.CloseComponent();
            }

            items.OpenComponent<DxGridLayoutItem>(39);
            // Without the header row the grid moves up to row 0, and the toolbar below moves up to
            // row 1.
            items.AddComponentParameter(40, "Row", ShowHeader ? 1 : 0);
            items.AddAttribute(41, "Template", (RenderFragment)(grid =>
            {
                grid.OpenComponent<DxGrid>(42);
                grid.AddComponentParameter(43, "Data", DataSource);
                // Shows 30 rows per page, with a pager at the bottom where the user types the page
                // number.
                grid.AddComponentParameter(44, "PageSize", 30);
                grid.AddComponentParameter(45, "CssClass", "h-100 gaptoolbar");
                grid.AddComponentParameter(46, "PagerPosition", GridPagerPosition.Bottom);
                grid.AddComponentParameter(47, "PagerNavigationMode", PagerNavigationMode.InputBox);
                grid.AddComponentParameter(48, "ShowGroupPanel", ShowGroupPanel);
                grid.AddComponentParameter(49, "FocusedRowEnabled", true);
                grid.AddComponentParameter(50, "RowDoubleClick", EventCallback.Factory.Create<GridRowClickEventArgs>(this, HandleDoubleClick));
                grid.AddComponentParameter(51, "ColumnResizeMode", GridColumnResizeMode.ColumnsContainer);
                grid.AddComponentParameter(52, "CustomizeElement", new Action<GridCustomizeElementEventArgs>(CustomUtils.Grid_CustomizeElement));
                // HasMultipleSelction takes precedence over the SelectionMode parameter.
                grid.AddComponentParameter(53, "SelectionMode", HasMultipleSelction ? GridSelectionMode.Multiple : SelectionMode);
                grid.AddComponentParameter(54, "AllowSelectRowByClick", true);
                grid.AddComponentParameter(55, "ShowSearchBox", ShowSearchBox);
                grid.AddComponentParameter(56, "SearchTextParseMode", GridSearchTextParseMode.GroupWordsByAnd);
                grid.AddComponentParameter(57, "FilterMenuButtonDisplayMode", GridFilterMenuButtonDisplayMode.Always);
                grid.AddComponentParameter(58, "KeyboardNavigationEnabled", true);
                grid.AddComponentParameter(59, "SelectedDataItemsChanged", EventCallback.Factory.Create<IReadOnlyList<object>>(this, Grid_SelectedDataItemsChanged));
                // Single and multiple selection events share one handler. Each payload goes
                // through ConvertObject into a List<T>; a single row is taken as a list of one.
                grid.AddComponentParameter(60, "SelectedDataItemChanged", EventCallback.Factory.Create<object>(this, item => Grid_SelectedDataItemsChanged(item ?? new List<object>())));
                grid.AddComponentParameter(61, "TextWrapEnabled", false);
                // The select-all checkbox selects rows on every page, so SelectedRows can hold
                // more rows than are visible.
                grid.AddComponentParameter(62, "SelectAllCheckboxMode", GridSelectAllCheckboxMode.AllPages);
                grid.AddAttribute(63, "Columns", (RenderFragment)(gridColumns =>
                {
                    if (HasSelectableColumn)
                    {
                        gridColumns.OpenComponent<DxGridSelectionColumn>(64);
                        gridColumns.AddComponentParameter(65, "Width", "60px");
                        gridColumns.CloseComponent();
                    }
                    // Columns appear in the order GetProperties returns them.
                    foreach (PropertyInfo property in typeof(T).GetProperties())
                    {
                        if (property.Name == "RowState" || ExcludedColumns.Contains(property.Name))
                        {
                            continue;
                        }

                        // Integer columns, nullable ones included, get the "G" format so they show
                        // as plain numbers without group separators. Other types get an empty
                        // format.
                        bool isInteger = property.PropertyType == typeof(int)
                            || property.PropertyType == typeof(short)
                            || property.PropertyType == typeof(int?)
                            || property.PropertyType == typeof(short?);

                        gridColumns.OpenComponent<DxGridDataColumn>(66);
                        // The width is looked up by display caption, not property name, so the
                        // HandleWidth cases match captions such as "Numero Atto".
                        gridColumns.AddComponentParameter(67, "MinWidth", HandleWidth(CustomUtils.GetDisplayName<T>(property.Name)));
                        // Every data column shares OnChangeOrder as its sort handler.
                        gridColumns.AddComponentParameter(68, "SortOrderChanged", EventCallback.Factory.Create<GridColumnSortOrder>(this, OnChangeOrder));
                        gridColumns.AddComponentParameter(69, "DisplayFormat", isInteger ? "G" : "");
                        gridColumns.AddComponentParameter(70, "TextAlignment", GridTextAlignment.Left);
                        gridColumns.AddComponentParameter(71, "Caption", CustomUtils.GetDisplayName<T>(property.Name));
                        gridColumns.AddComponentParameter(72, "FieldName", property.Name);
                        gridColumns.CloseComponent();
                    }
                }));
                // The grid is held through IGrid so that later handlers can select rows, export,
                // refresh the summary and open the column chooser.
                grid.AddComponentReferenceCapture(73, value => Grid = (DxGrid)value);
                grid.CloseComponent();
            }));
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(74);
            items.AddComponentParameter(75, "Row", ShowHeader ? 2 : 1);
            items.AddAttribute(76, "Template", (RenderFragment)(toolbar =>
            {
                toolbar.OpenComponent<GenericToolbar>(77);
                toolbar.AddComponentParameter(78, "HasNew", HasNew);
                toolbar.AddComponentParameter(79, "HasOpen", HasOpen);
                toolbar.AddComponentParameter(80, "HasDelete", HasDelete);
                toolbar.AddComponentParameter(81, "HasTools", HasTools);
                // Open and Delete share HandleOpen, and the flag picks which callback gets the
                // row.
                toolbar.AddComponentParameter(82, "OnClickOpen", EventCallback.Factory.Create(this, () => HandleOpen(false)));
                toolbar.AddComponentParameter(83, "OnClickNew", EventCallback.Factory.Create(this, OnNew));
                toolbar.AddComponentParameter(84, "OnClickDelete", EventCallback.Factory.Create(this, () => HandleOpen(true)));
                // Enabled for any non-empty selection, even though HandleOpen does nothing for
                // several rows unless HasMultipleSelction is true.
                toolbar.AddComponentParameter(85, "IsOpenDeleteEnabled", SelectedRows.Count > 0);
                toolbar.AddComponentParameter(86, "OnClickColumnChooser", EventCallback.Factory.Create(this, () => Grid.ShowColumnChooser()));
                // Flips ShowGroupPanel. The EventCallback re-renders this component, and that
                // re-render passes the new value to the grid.
                toolbar.AddComponentParameter(87, "OnClickPanel", EventCallback.Factory.Create(this, () => { ShowGroupPanel = !ShowGroupPanel; }));
                toolbar.AddComponentParameter(88, "OnClickXML", EventCallback.Factory.Create(this, ExportXlsItem_Click));
                toolbar.AddComponentParameter(89, "OnClickCSV", EventCallback.Factory.Create(this, ExportCsvItem_Click));
                toolbar.AddComponentParameter(90, "CustomButtonName", CustomButtonName);
                toolbar.AddComponentParameter(91, "HasCustomButton", HasCustomButton);
                toolbar.AddComponentParameter(92, "OnClickCustom", EventCallback.Factory.Create(this, CustomButtonClick));
                toolbar.AddComponentParameter(93, "CustomButtonIcon", CustomButtonIcon);
                toolbar.CloseComponent();
            }));
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    protected override async Task OnInitializedAsync()
    {
        await base.OnInitializedAsync();
    }

    /// <summary>
    /// Both selections run only on the first render, when Grid has already been captured. If both
    /// conditions hold, the first item is selected before ExternalSelectedRows is applied.
    /// </summary>
    protected override async Task OnAfterRenderAsync(bool firstRender)
    {

        if (AutoSelectFirstItem && SelectionMode == GridSelectionMode.Single && DataSource.Count > 0 && firstRender)
        {
            Grid.SelectDataItem(DataSource[0], selected: true);
        }

        if(ExternalSelectedRows.Count > 0 && firstRender)
        {
            Grid.SelectDataItems(ExternalSelectedRows);
        }

        await base.OnAfterRenderAsync(firstRender);
   

    }

    /// <summary>
    /// The row is found by its visible index, which follows the grid's current paging and sorting.
    /// ConvertObject turns it into a new T, and that copy is passed to OnDoubleClick.
    /// </summary>
    public async Task HandleDoubleClick(GridRowClickEventArgs args)
    {
        if (HasDoubleClick)
        {
            object? obj = Grid.GetDataItem(args.VisibleIndex);

            List<T>? success = ConvertObject(new List<object>() { obj });

            await OnDoubleClick.InvokeAsync(success[0]);
        }

    }

    /// <summary>
    /// A null value or a list from multiple selection is passed through unchanged, while a single
    /// row is wrapped in a list. For example, selecting row r gives [r], which serializes to a
    /// one-element JSON array and yields a List&lt;T&gt; with one copy of r. The summary is
    /// refreshed before the parent is notified.
    /// </summary>
    private async Task Grid_SelectedDataItemsChanged(object newSelection)
    {
        SelectedRows = ConvertObject(newSelection is null or System.Collections.IEnumerable ? newSelection : new List<object> { newSelection });

        Grid.RefreshSummary();
        await HandleSelected.InvokeAsync(SelectedRows);
    }

    /// <summary>
    /// Both exports use ExportFileName, which defaults to "GenericExportFileName".
    /// </summary>
    async Task ExportXlsItem_Click()
    {
        await Grid.ExportToXlsAsync(ExportFileName);
    }

    async Task ExportCsvItem_Click()
    {
        await Grid.ExportToCsvAsync(ExportFileName);
    }

    /// <summary>
    /// Serializes the input with Newtonsoft.Json and reads it back as List&lt;T&gt;, so the input
    /// must serialize to a JSON array. The result holds fresh T instances, so changes to them do
    /// not reach the DataSource rows.
    /// </summary>
    private List<T> ConvertObject(object ob)
    {
        return JsonConvert.DeserializeObject<List<T>>(JsonConvert.SerializeObject(ob));
    }

    /// <summary>
    /// The sort column is the first one the grid reports as sorted, and the direction comes from
    /// the event. When nothing is sorted, the parent gets a copy of DataSource in its current
    /// order.
    /// </summary>
    public async Task OnChangeOrder(GridColumnSortOrder order)
    {
        IGridDataColumn? sortedColumn = Grid.GetSortedColumns().FirstOrDefault();

        List<T> response = sortedColumn == null
            ? DataSource.ToList()
            : DataSource.AsQueryable<T>().OrderByDynamic<T>(sortedColumn.FieldName, order).ToList();

        await UpdateOrderedData.InvokeAsync(response);

    }

    /// <summary>
    /// Exactly one selected row is forwarded. With several rows and HasMultipleSelction true, the
    /// last row in SelectedRows is forwarded; for example, with three rows it is SelectedRows[2].
    /// In any other case nothing is called. The forwarded row is another ConvertObject copy.
    /// </summary>
    public async Task HandleOpen(bool isDelete = false)
    {
        // This condition is the same as Count == 1.
        if (SelectedRows.Count > 0 && SelectedRows.Count < 2)
        {
            List<T>? success = ConvertObject(new List<object>() { SelectedRows[0] });

            if (isDelete)
            {
                await DeleteDialog(success[0]);
            }
            else
            {
                await OpenDialog(success[0]);
            }
        }
        else if (HasMultipleSelction && SelectedRows.Count > 1)
        {
            List<T>? success = ConvertObject(new List<object>() { SelectedRows.Last() });

            if (isDelete)
            {
                await DeleteDialog(success.Last());
            }
            else
            {
                await OpenDialog(success.Last());
            }
        }
    }

    /// <summary>
    /// Only forwards the row to the OnOpen callback; no dialog is opened here.
    /// </summary>
    public async Task OpenDialog(T obj)
    {
        await OnOpen.InvokeAsync(obj);
    }

    /// <summary>
    /// Only forwards the row to the OnDelete callback; no dialog is opened here.
    /// </summary>
    public async Task DeleteDialog(T obj)
    {
        await OnDelete.InvokeAsync(obj);
    }

    /// <summary>
    /// Receives a display caption. Exact captions are matched first, then the substring checks in
    /// order, then MinColumnWidth. For example, with MinColumnWidth 120, "Motivo Emissione" gives
    /// 300 through its exact case, any other caption containing "Motivo" also gives 300, and "Data"
    /// gives 120.
    /// </summary>
    private int HandleWidth(string fieldName)
    {
        int width = 0;

        if (MinColumnWidth != 0)
        {
            width = fieldName switch
            {
                "Soggetto" => 200,
                "Responsabile Avvio Proc." => 200,
                "Responsabile Fine Proc." => 200,
                "Cognome" => 200,
                "Nome" => 200,
                "Richiedente" => 300,
                "Pratica" => 500,
                "Motivo Emissione" => 300,
                "Tipo" => 200,
                "Ufficio" => 150,
                "Certificato" => 150,
                "Soggetto 1" => 300,
                "Soggetto 2" => 300,
                "Registro" => 300,
                "Procedimento" => 300,
                "Rif. Registro" => 200,
                "Rif. Procedimento" => 200,
                "Ufficiale Compilatore" => 200,
                "DescrizioneStato" => 200,
                "Numero Atto" => 200,
                "Deputati Collegio" => 200,
                "Senato Collegio" => 100,
                "Descrizione" => 300,
                "Indirizzo" => 200,
                "Europeo Parlamento" => 200,
                "Cap" => 80,
                "Comune" => 150,
                "Provincia" => 50,
                "Area Circolazione" => 200,
                null => MinColumnWidth,
                _ when fieldName.Contains("Trascritto") => 200,
                _ when fieldName.Contains("Trascirtto") => 200,
                _ when fieldName.Contains("Motivo") => 300,
                _ when fieldName.Contains("Perfezion") => 300,
                _ => MinColumnWidth
            };
        }
        // Stays 0 when MinColumnWidth is 0, whatever the caption.
        return width;
    }
}
