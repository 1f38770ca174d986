// Stand-in for DevExpress Blazor: the grid (an HTML table of Data by its columns, with sorting, paging, selection and row editing).
using System.Collections;
using System.Globalization;
using DevExpress.Blazor.Internal;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace DevExpress.Blazor.Internal
{
    /// <summary>Renders its content after the components before it in the same render (the grid's columns) have been set.</summary>
    public class DxDeferred : ComponentBase
    {
        [Parameter] public RenderFragment ChildContent { get; set; }
        protected override void BuildRenderTree(RenderTreeBuilder builder) => builder.AddContent(0, ChildContent);
    }
}

namespace DevExpress.Blazor
{
    public partial class DxGrid : DxComponentBase, IGrid
    {
        [Inject] private IJSRuntime JS { get; set; }

        [Parameter] public object Data { get; set; }
        [Parameter] public RenderFragment Columns { get; set; }
        [Parameter] public string KeyFieldName { get; set; }
        [Parameter] public object SelectedDataItem { get; set; }
        [Parameter] public EventCallback<object> SelectedDataItemChanged { get; set; }
        [Parameter] public IReadOnlyList<object> SelectedDataItems { get; set; }
        [Parameter] public EventCallback<IReadOnlyList<object>> SelectedDataItemsChanged { get; set; }
        [Parameter] public GridSelectionMode SelectionMode { get; set; } = GridSelectionMode.Multiple;
        [Parameter] public GridSelectAllCheckboxMode SelectAllCheckboxMode { get; set; }
        [Parameter] public bool AllowSelectRowByClick { get; set; }
        [Parameter] public bool FocusedRowEnabled { get; set; }
        [Parameter] public bool AllowSort { get; set; } = true;
        [Parameter] public bool AllowGroup { get; set; } = true;
        /// <summary>
        /// AllowColumnReorder is not read anywhere in this stub. In DevExpress, when it is true,
        /// users can drag column headers to reorder them.
        /// </summary>
        [Parameter] public bool AllowColumnReorder { get; set; } = true;
        /// <summary>
        /// ShowGroupPanel is not read here, so no group panel is drawn. In DevExpress, that panel
        /// lets users drag column headers into it to group by them.
        /// </summary>
        [Parameter] public bool ShowGroupPanel { get; set; }
        /// <summary>
        /// AutoExpandAllGroupRows is not read, because group rows here are always shown open.
        /// </summary>
        [Parameter] public bool AutoExpandAllGroupRows { get; set; }
        [Parameter] public bool ShowSearchBox { get; set; }
        [Parameter] public GridSearchTextParseMode SearchTextParseMode { get; set; }
        [Parameter] public GridFilterMenuButtonDisplayMode FilterMenuButtonDisplayMode { get; set; }
        [Parameter] public EventCallback<GridFilterCriteriaChangedEventArgs> FilterCriteriaChanged { get; set; }
        /// <summary>
        /// ColumnResizeMode is not read here, so users cannot resize columns. In DevExpress, it
        /// lets users resize columns by dragging header borders.
        /// </summary>
        [Parameter] public GridColumnResizeMode ColumnResizeMode { get; set; }
        [Parameter] public bool TextWrapEnabled { get; set; } = true;
        /// <summary>
        /// KeyboardNavigationEnabled is not read here. In DevExpress, it turns on moving focus
        /// between grid elements with the keyboard.
        /// </summary>
        [Parameter] public bool KeyboardNavigationEnabled { get; set; }
        [Parameter] public bool VirtualScrollingEnabled { get; set; }
        [Parameter] public int PageSize { get; set; } = 10;
        [Parameter] public bool PagerVisible { get; set; } = true;
        [Parameter] public GridPagerPosition PagerPosition { get; set; }
        [Parameter] public PagerNavigationMode PagerNavigationMode { get; set; }
        /// <summary>
        /// EditMode is not read here, so the stub always edits in an inline row. In DevExpress, the
        /// default value, EditForm, shows an edit form instead.
        /// </summary>
        [Parameter] public GridEditMode EditMode { get; set; }
        [Parameter] public GridEditorRenderMode EditorRenderMode { get; set; }
        /// <summary>
        /// ValidationEnabled is not read here. SaveChangesAsync raises EditModelSaving and ends
        /// editing without validating the edit model. DevExpress validates the edit model before
        /// saving when this is true.
        /// </summary>
        [Parameter] public bool ValidationEnabled { get; set; } = true;
        [Parameter] public bool EditFormButtonsVisible { get; set; } = true;
        [Parameter] public RenderFragment<GridDataColumnCellEditTemplateContext> DataColumnCellEditTemplate { get; set; }
        [Parameter] public EventCallback<GridCustomizeEditModelEventArgs> CustomizeEditModel { get; set; }
        [Parameter] public EventCallback<GridEditModelSavingEventArgs> EditModelSaving { get; set; }
        [Parameter] public EventCallback<GridDataItemDeletingEventArgs> DataItemDeleting { get; set; }
        [Parameter] public EventCallback<GridRowClickEventArgs> RowClick { get; set; }
        [Parameter] public EventCallback<GridRowClickEventArgs> RowDoubleClick { get; set; }
        [Parameter] public Action<GridCustomizeElementEventArgs> CustomizeElement { get; set; }
        [Parameter] public Action<GridUnboundColumnDataEventArgs> UnboundColumnData { get; set; }
        [Parameter] public EventCallback<GridPersistentLayoutEventArgs> LayoutAutoLoading { get; set; }
        [Parameter] public EventCallback<GridPersistentLayoutEventArgs> LayoutAutoSaving { get; set; }

        private readonly List<DxGridColumn> _columns = new();
        // Filter menu: the value (display text) each filtered column must show, and the column whose menu is open.
        private readonly Dictionary<DxGridDataColumn, string> _filters = new();
        private DxGridDataColumn _filterMenu;
        private List<object> _rows = new();
        private bool _rendered;
        private object _focused;
        private int _page;
        private int _updateLevel;
        private bool _chooserVisible;
        // Row being edited: the item (null for a new row) and its edit model.
        private bool _editing;
        private bool _editingNew;
        private object _editItem;
        private object _editModel;

        internal void AddColumn(DxGridColumn column) { if (!_columns.Contains(column)) _columns.Add(column); }
        internal void RemoveColumn(DxGridColumn column)
        {
            if (column is DxGridDataColumn data) _filters.Remove(data);
            if (_columns.Remove(column)) Refresh();
        }

        private IEnumerable<DxGridColumn> ShownColumns => _columns.Where(c => c.Shown)
            .Select((c, i) => (c, i)).OrderBy(x => x.c.FixedPosition == GridColumnFixedPosition.Left ? 0 : x.c.FixedPosition == GridColumnFixedPosition.Right ? 2 : 1)
            .ThenBy(x => x.c.VisibleIndex >= 0 ? x.c.VisibleIndex : x.i).Select(x => x.c);

        private IEnumerable<DxGridDataColumn> DataColumns => _columns.OfType<DxGridDataColumn>();
        private List<DxGridDataColumn> GroupColumns => DataColumns.Where(c => c.GroupIndex >= 0 && c.Visible).OrderBy(c => c.GroupIndex).ToList();

        #region data
        private static IEnumerable<object> Items(object data) => data switch
        {
            null => Enumerable.Empty<object>(),
            System.Data.DataTable table => table.Rows.Cast<object>(),
            System.Data.DataView view => view.Cast<System.Data.DataRowView>().Select(v => (object)v.Row),
            string => Enumerable.Empty<object>(),
            IEnumerable list => list.Cast<object>(),
            _ => new[] { data }
        };

        private object Value(object item, DxGridDataColumn column)
        {
            if (column.UnboundType != GridUnboundColumnType.Bound || (UnboundColumnData != null && !HasMember(item, column.FieldName)))
            {
                if (UnboundColumnData != null)
                {
                    var args = new GridUnboundColumnDataEventArgs { Grid = this, DataItem = item, FieldName = column.FieldName };
                    UnboundColumnData(args);
                    return args.Value;
                }
            }
            return DxValues.Field(item, column.FieldName);
        }

        private static bool HasMember(object item, string name) => item == null || string.IsNullOrEmpty(name)
            || item is System.Data.DataRow || item.GetType().GetProperty(name.Split('.')[0], System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.IgnoreCase) != null
            || item.GetType().GetField(name.Split('.')[0]) != null;

        internal static string DisplayText(object value, string format)
        {
            if (value is DateTime d && string.IsNullOrEmpty(format)) return d.TimeOfDay == TimeSpan.Zero ? d.ToString("d", CultureInfo.CurrentCulture) : d.ToString("g", CultureInfo.CurrentCulture);
            if (value is Enum e)
            {
                var member = e.GetType().GetField(e.ToString());
                var display = member?.GetCustomAttributes(typeof(System.ComponentModel.DataAnnotations.DisplayAttribute), false).OfType<System.ComponentModel.DataAnnotations.DisplayAttribute>().FirstOrDefault();
                if (display?.Name != null) return display.Name;
            }
            return DxValues.Format(value, format);
        }

        /// <summary>The rows in display order (searched and sorted).</summary>
        private List<object> BuildRows()
        {
            IEnumerable<object> rows = Items(Data);
            if (!string.IsNullOrWhiteSpace(_search))
            {
                var words = _search.Split(' ', StringSplitOptions.RemoveEmptyEntries);
                rows = rows.Where(r => words.All(w => DataColumns.Any(c => DisplayText(Value(r, c), c.DisplayFormat).Contains(w, StringComparison.CurrentCultureIgnoreCase))));
            }
            foreach (var filter in _filters)
                rows = rows.Where(r => DisplayText(Value(r, filter.Key), filter.Key.DisplayFormat) == filter.Value).ToList();
            // Grouped columns order the rows first, then the sorted ones.
            var sorted = GroupColumns.Concat(DataColumns.Where(c => c.GroupIndex < 0 && c.CurrentSortOrder != GridColumnSortOrder.None)
                .OrderBy(c => c.CurrentSortIndex < 0 ? int.MaxValue : c.CurrentSortIndex)).ToList();
            IOrderedEnumerable<object> ordered = null;
            foreach (var column in sorted)
            {
                Func<object, object> key = r => Value(r, column);
                bool desc = column.CurrentSortOrder == GridColumnSortOrder.Descending;
                ordered = ordered == null
                    ? (desc ? rows.OrderByDescending(key, Comparer<object>.Default) : rows.OrderBy(key, Comparer<object>.Default))
                    : (desc ? ordered.ThenByDescending(key, Comparer<object>.Default) : ordered.ThenBy(key, Comparer<object>.Default));
            }
            return (ordered ?? rows).ToList();
        }
        #endregion

        #region IGrid
        public IReadOnlyList<IGridColumn> GetColumns() => _columns.Cast<IGridColumn>().ToList();
        public IReadOnlyList<IGridDataColumn> GetDataColumns() => DataColumns.Cast<IGridDataColumn>().ToList();
        public IReadOnlyList<IGridDataColumn> GetSortedColumns() => DataColumns.Where(c => c.CurrentSortOrder != GridColumnSortOrder.None)
            .OrderBy(c => c.CurrentSortIndex < 0 ? int.MaxValue : c.CurrentSortIndex).Cast<IGridDataColumn>().ToList();
        // Rows as last shown (built at each render), so a visible index means the row the user sees.
        private List<object> Rows => _rendered ? _rows : BuildRows();
        public int GetVisibleRowCount() => Rows.Count;
        public object GetDataItem(int visibleIndex) { var rows = Rows; return visibleIndex >= 0 && visibleIndex < rows.Count ? rows[visibleIndex] : null; }
        public object GetRowValue(int visibleIndex, string fieldName)
        {
            var item = GetDataItem(visibleIndex);
            var column = DataColumns.FirstOrDefault(c => c.FieldName == fieldName);
            return column != null ? Value(item, column) : DxValues.Field(item, fieldName);
        }

        public void SelectDataItem(object dataItem, bool selected = true) => SelectDataItems(new[] { dataItem }, selected);
        public void SelectDataItems(IEnumerable<object> dataItems, bool selected = true) => InvokeAsync(() => ChangeSelection(dataItems, selected, false));
        public void DeselectDataItem(object dataItem) => SelectDataItem(dataItem, false);
        public Task DeselectAllAsync() => InvokeAsync(() => ChangeSelection(Enumerable.Empty<object>(), true, true));

        public void ShowColumnChooser() { _chooserVisible = true; Refresh(); }
        public void BeginUpdate() => _updateLevel++;
        public void EndUpdate() { if (_updateLevel > 0 && --_updateLevel == 0) Refresh(); }
        public void Reload() => Refresh();
        public void RefreshSummary() => Refresh();
        /// <summary>
        /// This method has an empty body in the stub. In DevExpress, it expands every group row,
        /// but here group rows are never collapsed.
        /// </summary>
        public void ExpandAllGroupRows() { }

        private GridPersistentLayout SaveLayout() => new()
        {
            PageIndex = _page,
            Columns = DataColumns.Select(c => new GridPersistentLayoutColumn
            {
                FieldName = c.FieldName, Visible = c.Shown, SortOrder = c.CurrentSortOrder, SortIndex = c.CurrentSortIndex
            }).ToList()
        };

        public void LoadLayout(GridPersistentLayout layout)
        {
            if (layout == null) return;
            _page = Math.Max(0, layout.PageIndex);
            foreach (var saved in layout.Columns ?? new())
            {
                var column = DataColumns.FirstOrDefault(c => c.FieldName == saved.FieldName);
                if (column == null) continue;
                column.HiddenByUser = !saved.Visible;
                column.CurrentSortOrder = saved.SortOrder;
                column.CurrentSortIndex = saved.SortIndex;
            }
            Refresh();
        }

        public Task StartEditDataItemAsync(object dataItem, string fieldName = null) => InvokeAsync(async () =>
        {
            if (dataItem == null) return;
            var model = CloneOf(dataItem);
            var args = new GridCustomizeEditModelEventArgs { Grid = this, DataItem = dataItem, IsNew = false, EditModel = model };
            await CustomizeEditModel.InvokeAsync(args);
            (_editing, _editingNew, _editItem, _editModel) = (true, false, dataItem, args.EditModel);
            StateHasChanged();
        });

        public Task StartEditNewRowAsync(string fieldName = null) => InvokeAsync(async () =>
        {
            var type = ItemType();
            var model = type != null && type.GetConstructor(Type.EmptyTypes) != null ? Activator.CreateInstance(type) : null;
            var args = new GridCustomizeEditModelEventArgs { Grid = this, DataItem = null, IsNew = true, EditModel = model };
            await CustomizeEditModel.InvokeAsync(args);
            (_editing, _editingNew, _editItem, _editModel) = (true, true, null, args.EditModel);
            StateHasChanged();
        });

        public Task SaveChangesAsync() => InvokeAsync(async () =>
        {
            if (!_editing) return;
            var args = new GridEditModelSavingEventArgs { Grid = this, EditModel = _editModel, DataItem = _editItem, IsNew = _editingNew };
            await EditModelSaving.InvokeAsync(args);
            EndEdit();
        });

        public Task CancelEditAsync() => InvokeAsync(EndEdit);

        public void ShowDataItemDeleteConfirmation(object dataItem) => InvokeAsync(async () =>
        {
            // The stub asks with the browser's confirm dialog through JS interop. DevExpress shows
            // its own confirmation dialog inside the grid.
            if (dataItem == null || !await JS.InvokeAsync<bool>("confirm", L("Grid_Editing_DeleteConfirmationText", "Eliminare il record selezionato?"))) return;
            var args = new GridDataItemDeletingEventArgs { Grid = this, DataItem = dataItem };
            await DataItemDeleting.InvokeAsync(args);
            if (Same(_focused, dataItem)) _focused = null;
            StateHasChanged();
        });

        private void EndEdit() { (_editing, _editingNew, _editItem, _editModel) = (false, false, null, null); StateHasChanged(); }

        private Type ItemType()
        {
            var type = Data?.GetType();
            var enumerable = type?.GetInterfaces().Concat(new[] { type }).FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IEnumerable<>));
            return enumerable?.GetGenericArguments()[0] ?? Items(Data).FirstOrDefault()?.GetType();
        }

        private static object CloneOf(object item)
        {
            var clone = typeof(object).GetMethod("MemberwiseClone", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            return item is System.Data.DataRow ? item : clone.Invoke(item, null);
        }
        #endregion

        #region selection and clicks
        /// <summary>Same row: by KeyFieldName when given (rows may be new instances after a reload), else by Equals.</summary>
        private bool Same(object a, object b) => a != null && b != null &&
            (string.IsNullOrEmpty(KeyFieldName) ? Equals(a, b) : Equals(DxValues.Field(a, KeyFieldName), DxValues.Field(b, KeyFieldName)));

        private bool IsSelected(object item) => SelectionMode == GridSelectionMode.Single
            ? Same(SelectedDataItem, item)
            : SelectedDataItems?.Any(s => Same(s, item)) == true || Same(SelectedDataItem, item);

        private async Task ChangeSelection(IEnumerable<object> items, bool selected, bool clearFirst)
        {
            var list = items.Where(i => i != null).ToList();
            if (SelectionMode == GridSelectionMode.Single)
            {
                var value = selected ? list.LastOrDefault() : (clearFirst || list.Any(i => Same(i, SelectedDataItem)) ? null : SelectedDataItem);
                SelectedDataItem = value;
                SelectedDataItems = value == null ? Array.Empty<object>() : new[] { value };
            }
            else
            {
                var current = clearFirst ? new List<object>() : (SelectedDataItems ?? Array.Empty<object>()).ToList();
                if (selected) current.AddRange(list.Where(i => !current.Any(c => Same(c, i))));
                else current.RemoveAll(c => list.Any(i => Same(c, i)));
                SelectedDataItems = current;
                SelectedDataItem = current.LastOrDefault();
            }
            await SelectedDataItemChanged.InvokeAsync(SelectedDataItem);
            await SelectedDataItemsChanged.InvokeAsync(SelectedDataItems);
            StateHasChanged();
        }

        private async Task OnRowClick(object item, int visibleIndex, MouseEventArgs e)
        {
            _focused = item;
            if (AllowSelectRowByClick && !(_editing && Equals(item, _editItem)))
            {
                bool toggle = SelectionMode == GridSelectionMode.Multiple && (e.CtrlKey || _columns.OfType<DxGridSelectionColumn>().Any());
                if (toggle) await ChangeSelection(new[] { item }, !IsSelected(item), false);
                else await ChangeSelection(new[] { item }, true, true);
            }
            await RowClick.InvokeAsync(new GridRowClickEventArgs { Grid = this, VisibleIndex = visibleIndex });
        }

        private Task OnRowDoubleClick(int visibleIndex, MouseEventArgs e) =>
            RowDoubleClick.InvokeAsync(new GridRowClickEventArgs { Grid = this, VisibleIndex = visibleIndex });

        private async Task OnHeaderClick(DxGridDataColumn column)
        {
            if (!(column.AllowSort ?? AllowSort) || string.IsNullOrEmpty(column.FieldName)) return;
            var order = column.CurrentSortOrder == GridColumnSortOrder.Ascending ? GridColumnSortOrder.Descending : GridColumnSortOrder.Ascending;
            foreach (var other in DataColumns) { other.CurrentSortOrder = GridColumnSortOrder.None; other.CurrentSortIndex = -1; }
            column.CurrentSortOrder = order;
            column.CurrentSortIndex = 0;
            await column.SortOrderChanged.InvokeAsync(order);
            await LayoutAutoSaving.InvokeAsync(new GridPersistentLayoutEventArgs { Layout = SaveLayout() });
            StateHasChanged();
        }

        private bool HasFilterMenu(DxGridDataColumn column) => !string.IsNullOrEmpty(column.FieldName) &&
            (column.FilterMenuButtonDisplayMode != GridFilterMenuButtonDisplayMode.Default ? column.FilterMenuButtonDisplayMode : FilterMenuButtonDisplayMode) == GridFilterMenuButtonDisplayMode.Always;

        /// <summary>The display texts a column's filter menu offers: those of the rows the other filters keep.</summary>
        private List<string> FilterValues(DxGridDataColumn column)
        {
            IEnumerable<object> rows = Items(Data);
            foreach (var filter in _filters.Where(f => f.Key != column))
                rows = rows.Where(r => DisplayText(Value(r, filter.Key), filter.Key.DisplayFormat) == filter.Value).ToList();
            return rows.Select(r => DisplayText(Value(r, column), column.DisplayFormat)).Distinct().OrderBy(t => t).ToList();
        }

        /// <summary>Sets (or with null clears) a column's filter and reports the criteria, "[Field] = 'value' And ...".</summary>
        private async Task SetFilter(DxGridDataColumn column, string value)
        {
            if (value == null) _filters.Remove(column); else _filters[column] = value;
            _filterMenu = null;
            _page = 0;
            _rows = BuildRows();
            var text = string.Join(" And ", _filters.Select(f => $"[{f.Key.FieldName}] = '{f.Value.Replace("'", "''")}'"));
            await FilterCriteriaChanged.InvokeAsync(new GridFilterCriteriaChangedEventArgs { Grid = this, FilterCriteria = DevExpress.Data.Filtering.CriteriaOperator.Parse(text) });
            StateHasChanged();
        }

        private async Task GoToPage(int page)
        {
            _page = page;
            await LayoutAutoSaving.InvokeAsync(new GridPersistentLayoutEventArgs { Layout = SaveLayout() });
        }
        #endregion

        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender && LayoutAutoLoading.HasDelegate)
            {
                var layout = SaveLayout();
                var args = new GridPersistentLayoutEventArgs { Layout = layout };
                await LayoutAutoLoading.InvokeAsync(args);
                if (!ReferenceEquals(args.Layout, layout)) LoadLayout(args.Layout);
            }
        }

        protected override bool ShouldRender() => _updateLevel == 0;
    }
}
