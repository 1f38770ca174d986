// Stand-in for DevExpress Blazor: the grid's markup (header, rows, edit row, pager, search box and column chooser).
using DevExpress.Blazor.Internal;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace DevExpress.Blazor
{
    public partial class DxGrid
    {
        private string _search;

        private static string Size(string value) => string.IsNullOrEmpty(value) ? null : value.All(char.IsDigit) ? value + "px" : value;

        private static string Align(GridTextAlignment alignment) => alignment switch
        {
            GridTextAlignment.Center => "text-align:center;",
            GridTextAlignment.Right => "text-align:right;",
            GridTextAlignment.Left => "text-align:left;",
            _ => ""
        };

        private GridCustomizeElementEventArgs Customize(GridElementType type, int visibleIndex)
        {
            var args = new GridCustomizeElementEventArgs { Grid = this, ElementType = type, VisibleIndex = visibleIndex };
            CustomizeElement?.Invoke(args);
            return args;
        }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "div");
            b.AddMultipleAttributes(1, HtmlAttributes);
            b.AddAttribute(2, "class", Css("dx-grid", CssClass));
            b.AddAttribute(3, "style", Css("display:flex;flex-direction:column;position:relative;min-height:0;", HtmlAttribute("style") as string));
            b.OpenComponent<CascadingValue<DxGrid>>(4);
            b.AddComponentParameter(5, "Value", this);
            b.AddComponentParameter(6, "IsFixed", true);
            b.AddComponentParameter(7, "ChildContent", Columns);
            b.CloseComponent();
            b.OpenComponent<DxDeferred>(8);
            b.AddComponentParameter(9, "ChildContent", (RenderFragment)RenderGrid);
            b.CloseComponent();
            b.CloseElement();
        }

        private void RenderGrid(RenderTreeBuilder b)
        {
            _rows = BuildRows();
            _rendered = true;
            var groups = GroupColumns;
            var columns = ShownColumns.Where(c => !groups.Contains(c)).ToList();
            var lastGroup = new object[groups.Count];
            // VirtualScrollingEnabled only turns off paging here, so every row is rendered into
            // the table. In DevExpress, virtual scrolling renders just the rows near the scrolled
            // view.
            bool paged = !VirtualScrollingEnabled && PageSize > 0;
            int pageCount = paged ? Math.Max(1, (int)Math.Ceiling(_rows.Count / (double)PageSize)) : 1;
            _page = Math.Clamp(_page, 0, pageCount - 1);
            int first = paged ? _page * PageSize : 0;
            int count = paged ? Math.Min(PageSize, _rows.Count - first) : _rows.Count;
            bool pager = paged && PagerVisible && pageCount > 1;

            if (ShowSearchBox)
            {
                b.OpenElement(0, "input");
                b.AddAttribute(1, "type", "search");
                b.AddAttribute(2, "class", "form-control form-control-sm dx-grid-search mb-1");
                b.AddAttribute(3, "placeholder", L("Grid_SearchBoxNullText", "Cerca..."));
                b.AddAttribute(4, "value", _search);
                b.AddAttribute(5, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, e => { _search = e.Value?.ToString(); _page = 0; }));
                b.CloseElement();
            }
            if (_chooserVisible) RenderColumnChooser(b);
            if (pager && PagerPosition != GridPagerPosition.Bottom) RenderPager(b, 10, pageCount);

            b.OpenElement(20, "div");
            b.AddAttribute(21, "class", "dx-grid-scroll");
            b.AddAttribute(22, "style", "overflow:auto;flex:1 1 auto;min-height:0");
            b.OpenElement(23, "table");
            b.AddAttribute(24, "class", "table table-sm table-hover table-bordered dx-grid-table mb-0");
            b.AddAttribute(25, "style", TextWrapEnabled ? null : "white-space:nowrap");

            b.OpenElement(26, "thead");
            var headerRow = Customize(GridElementType.HeaderRow, -1);
            b.OpenElement(27, "tr");
            b.AddAttribute(28, "class", headerRow.CssClass);
            b.AddAttribute(29, "style", headerRow.Style);
            foreach (var column in columns)
            {
                b.OpenElement(30, "th");
                b.SetKey(column);
                b.AddAttribute(31, "style", (Size(column.Width) is string w ? $"width:{w};" : "") + (column.MinWidth > 0 ? $"min-width:{column.MinWidth}px;" : "") + Align(column.TextAlignment));
                RenderHeader(b, column);
                b.CloseElement();
            }
            b.CloseElement();
            b.CloseElement();

            b.OpenElement(40, "tbody");
            if (_editing && _editingNew) RenderEditRow(b, columns, -1);
            for (int i = first; i < first + count; i++)
            {
                var item = _rows[i];
                // A group row opens wherever a group value differs from the row before (and below that level).
                bool changed = i == first;
                for (int level = 0; level < groups.Count; level++)
                {
                    var key = Value(item, groups[level]);
                    changed |= !Equals(key, lastGroup[level]);
                    if (!changed) continue;
                    lastGroup[level] = key;
                    RenderGroupRow(b, groups[level], key, level, columns.Count, i);
                }
                if (_editing && !_editingNew && Same(item, _editItem)) RenderEditRow(b, columns, i);
                else RenderRow(b, columns, item, i);
            }
            if (_rows.Count == 0 && !(_editing && _editingNew))
            {
                b.OpenElement(41, "tr");
                b.OpenElement(42, "td");
                b.AddAttribute(43, "colspan", Math.Max(1, columns.Count));
                b.AddAttribute(44, "class", "text-muted text-center dx-grid-empty");
                b.AddContent(46, L("Grid_EmptyDataRow", "Nessun dato da visualizzare"));
                b.CloseElement();
                b.CloseElement();
            }
            b.CloseElement();
            b.CloseElement();
            b.CloseElement();
            if (pager && PagerPosition != GridPagerPosition.Top) RenderPager(b, 50, pageCount);
        }

        /// <summary>
        /// This menu keeps one chosen display text per column, and choosing another replaces it.
        /// The DevExpress filter menu lists values with check boxes, so several values can be kept
        /// at once.
        /// </summary>
        private void RenderFilterMenu(RenderTreeBuilder b, DxGridDataColumn column)
        {
            b.OpenElement(0, "span");
            b.AddAttribute(1, "style", "position:relative;margin-left:.25rem");
            b.OpenElement(2, "button");
            b.AddAttribute(3, "type", "button");
            b.AddAttribute(4, "class", Css("btn btn-link btn-sm p-0 dx-grid-filter-button", _filters.ContainsKey(column) ? "fw-bold" : "text-muted"));
            b.AddAttribute(5, "onclick", EventCallback.Factory.Create(this, () => _filterMenu = _filterMenu == column ? null : column));
            b.AddContent(6, "\u25BE");
            b.CloseElement();
            if (_filterMenu == column)
            {
                b.OpenElement(7, "div");
                b.AddAttribute(8, "class", "dropdown-menu show dx-grid-filter-menu");
                b.AddAttribute(9, "style", "position:absolute;top:100%;left:0;z-index:1001;max-height:40vh;overflow:auto;font-weight:normal");
                b.OpenElement(10, "button");
                b.AddAttribute(11, "type", "button");
                b.AddAttribute(12, "class", "dropdown-item");
                b.AddAttribute(13, "onclick", EventCallback.Factory.Create(this, () => SetFilter(column, null)));
                b.AddContent(14, L("Grid_FilterMenu_ClearButton", "(Tutti)"));
                b.CloseElement();
                foreach (var value in FilterValues(column))
                {
                    b.OpenElement(15, "button");
                    b.AddAttribute(16, "type", "button");
                    b.AddAttribute(17, "class", Css("dropdown-item", _filters.TryGetValue(column, out var current) && current == value ? "active" : null));
                    b.AddAttribute(18, "onclick", EventCallback.Factory.Create(this, () => SetFilter(column, value)));
                    b.AddContent(19, value == "" ? L("Grid_FilterMenu_BlanksItem", "(Vuoti)") : value);
                    b.CloseElement();
                }
                b.CloseElement();
            }
            b.CloseElement();
        }

        /// <summary>
        /// Group rows are always drawn open here, and every data row under them is shown. In
        /// DevExpress, group rows can be collapsed and expanded, and they start collapsed unless
        /// AutoExpandAllGroupRows is set.
        /// </summary>
        private void RenderGroupRow(RenderTreeBuilder b, DxGridDataColumn column, object value, int level, int colspan, int visibleIndex)
        {
            var text = DisplayText(value, column.DisplayFormat);
            b.OpenElement(0, "tr");
            b.AddAttribute(1, "class", "dx-grid-group-row table-light");
            b.OpenElement(2, "td");
            b.AddAttribute(3, "colspan", Math.Max(1, colspan));
            b.AddAttribute(4, "style", $"padding-left:{0.5 + level * 1.25}rem");
            if (column.GroupRowTemplate != null)
                b.AddContent(5, column.GroupRowTemplate(new GridDataColumnGroupRowTemplateContext
                { Grid = this, DataColumn = column, GroupValue = value }));
            else b.AddContent(6, $"{column.HeaderText}: {text}");
            b.CloseElement();
            b.CloseElement();
        }

        private void RenderHeader(RenderTreeBuilder b, DxGridColumn column)
        {
            switch (column)
            {
                case DxGridDataColumn data:
                    bool sortable = (data.AllowSort ?? AllowSort) && !string.IsNullOrEmpty(data.FieldName);
                    b.OpenElement(0, "span");
                    b.AddAttribute(1, "style", sortable ? "cursor:pointer;user-select:none" : null);
                    if (sortable) b.AddAttribute(2, "onclick", EventCallback.Factory.Create(this, () => OnHeaderClick(data)));
                    b.AddContent(4, data.HeaderText);
                    if (data.CurrentSortOrder != GridColumnSortOrder.None)
                        b.AddContent(5, data.CurrentSortOrder == GridColumnSortOrder.Ascending ? " \u25B2" : " \u25BC");
                    b.CloseElement();
                    if (HasFilterMenu(data)) RenderFilterMenu(b, data);
                    break;
                case DxGridCommandColumn command:
                    if (command.HeaderTemplate != null) b.AddContent(10, command.HeaderTemplate(new GridCommandColumnHeaderTemplateContext { Grid = this }));
                    else if (command.NewButtonVisible) LinkButton(b, 11, L("Grid_Editing_NewButton", "Nuovo"), () => StartEditNewRowAsync());
                    break;
                case DxGridSelectionColumn selection:
                    if (SelectionMode == GridSelectionMode.Multiple && selection.AllowSelectAll)
                    {
                        bool all = _rows.Count > 0 && _rows.All(IsSelected);
                        b.OpenElement(20, "input");
                        b.AddAttribute(21, "type", "checkbox");
                        b.AddAttribute(22, "class", "form-check-input");
                        b.AddAttribute(23, "checked", all);
                        b.AddAttribute(24, "onchange", EventCallback.Factory.Create(this, () => ChangeSelection(_rows, !all, true)));
                        b.CloseElement();
                    }
                    break;
                default:
                    b.AddContent(30, column.HeaderText);
                    break;
            }
        }

        private void RenderRow(RenderTreeBuilder b, List<DxGridColumn> columns, object item, int visibleIndex)
        {
            var row = Customize(GridElementType.DataRow, visibleIndex);
            b.OpenElement(0, "tr");
            b.SetKey(item ?? visibleIndex);
            b.AddAttribute(1, "class", Css(IsSelected(item) ? "table-active dx-grid-selected-row" : null, FocusedRowEnabled && Same(_focused, item) ? "dx-grid-focused-row" : null, row.CssClass));
            b.AddAttribute(2, "style", Css(FocusedRowEnabled && Same(_focused, item) ? "outline:2px solid #0d6efd;outline-offset:-2px;" : null, row.Style));
            b.AddAttribute(4, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => OnRowClick(item, visibleIndex, e)));
            b.AddAttribute(5, "ondblclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => OnRowDoubleClick(visibleIndex, e)));
            foreach (var column in columns)
            {
                var cell = Customize(GridElementType.DataCell, visibleIndex);
                b.OpenElement(6, "td");
                b.SetKey(column);
                b.AddAttribute(7, "class", cell.CssClass);
                b.AddAttribute(8, "style", Css(Align(column.TextAlignment), cell.Style));
                switch (column)
                {
                    case DxGridDataColumn data:
                        var value = Value(item, data);
                        var text = DisplayText(value, data.DisplayFormat);
                        if (data.CellDisplayTemplate != null)
                            b.AddContent(9, data.CellDisplayTemplate(new GridDataColumnCellDisplayTemplateContext
                            { Grid = this, DataItem = item, VisibleIndex = visibleIndex, DataColumn = data, Value = value }));
                        else if (value is bool flag)
                        {
                            b.OpenElement(10, "input");
                            b.AddAttribute(11, "type", "checkbox");
                            b.AddAttribute(12, "class", "form-check-input");
                            b.AddAttribute(13, "checked", flag);
                            b.AddAttribute(14, "disabled", true);
                            b.CloseElement();
                        }
                        else b.AddContent(15, text);
                        break;
                    case DxGridCommandColumn command:
                        if (command.CellDisplayTemplate != null)
                            b.AddContent(20, command.CellDisplayTemplate(new GridCommandColumnCellDisplayTemplateContext { Grid = this, DataItem = item, VisibleIndex = visibleIndex }));
                        else
                        {
                            LinkButton(b, 21, L("Grid_Editing_EditButton", "Modifica"), () => StartEditDataItemAsync(item));
                            LinkButton(b, 22, L("Grid_Editing_DeleteButton", "Elimina"), () => { ShowDataItemDeleteConfirmation(item); return Task.CompletedTask; });
                        }
                        break;
                    case DxGridSelectionColumn:
                        b.OpenElement(30, "input");
                        b.AddAttribute(31, "type", SelectionMode == GridSelectionMode.Single ? "radio" : "checkbox");
                        b.AddAttribute(32, "class", "form-check-input");
                        b.AddAttribute(33, "checked", IsSelected(item));
                        b.AddEventStopPropagationAttribute(34, "onclick", true);
                        b.AddAttribute(35, "onchange", EventCallback.Factory.Create(this, () => ChangeSelection(new[] { item }, !IsSelected(item), SelectionMode == GridSelectionMode.Single)));
                        b.CloseElement();
                        break;
                }
                b.CloseElement();
            }
            b.CloseElement();
        }

        /// <summary>
        /// The edit row is always an inline table row here, whatever EditMode says. In DevExpress,
        /// EditMode picks the editing UI, and its default, EditForm, shows an edit form rather than
        /// inline cells.
        /// </summary>
        private void RenderEditRow(RenderTreeBuilder b, List<DxGridColumn> columns, int visibleIndex)
        {
            b.OpenElement(0, "tr");
            b.SetKey("dx-grid-edit-row");
            b.AddAttribute(1, "class", "dx-grid-edit-row");
            foreach (var column in columns)
            {
                b.OpenElement(2, "td");
                b.SetKey(column);
                switch (column)
                {
                    case DxGridDataColumn data:
                        var context = new GridDataColumnCellEditTemplateContext
                        { Grid = this, DataItem = _editItem, EditModel = _editModel, DataColumn = data, VisibleIndex = visibleIndex, IsNew = _editingNew };
                        if (data.CellEditTemplate != null) b.AddContent(3, data.CellEditTemplate(context));
                        else if (DataColumnCellEditTemplate != null && data.DataRowEditorVisible) b.AddContent(4, DataColumnCellEditTemplate(context));
                        else if (data.DataRowEditorVisible && !string.IsNullOrEmpty(data.FieldName))
                        {
                            var type = DxValues.FieldType(_editModel, data.FieldName);
                            var value = DxValues.Field(_editModel, data.FieldName);
                            bool flag = (Nullable.GetUnderlyingType(type) ?? type) == typeof(bool);
                            b.OpenElement(5, "input");
                            b.AddAttribute(6, "type", flag ? "checkbox" : "text");
                            b.AddAttribute(7, "class", flag ? "form-check-input" : "form-control form-control-sm");
                            if (flag) b.AddAttribute(8, "checked", value is true); else b.AddAttribute(9, "value", DxValues.Format(value));
                            b.AddAttribute(10, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e =>
                            {
                                if (DxValues.TryConvert(e.Value is bool v ? (v ? "true" : "false") : e.Value?.ToString(), type, out var converted))
                                    DxValues.SetField(_editModel, data.FieldName, converted);
                            }));
                            b.CloseElement();
                        }
                        else b.AddContent(11, DisplayText(Value(_editModel, data), data.DisplayFormat));
                        break;
                    case DxGridCommandColumn command:
                        if (command.CellEditTemplate != null)
                            b.AddContent(20, command.CellEditTemplate(new GridCommandColumnCellEditTemplateContext
                            { Grid = this, DataItem = _editItem, EditModel = _editModel, VisibleIndex = visibleIndex, IsNew = _editingNew }));
                        else
                        {
                            LinkButton(b, 21, L("Grid_Editing_SaveButton", "Salva"), SaveChangesAsync);
                            LinkButton(b, 22, L("Grid_Editing_CancelButton", "Annulla"), CancelEditAsync);
                        }
                        break;
                }
                b.CloseElement();
            }
            b.CloseElement();
        }

        private void LinkButton(RenderTreeBuilder b, int seq, string text, Func<Task> action)
        {
            b.OpenElement(seq, "button");
            b.AddAttribute(seq + 1, "type", "button");
            b.AddAttribute(seq + 2, "class", "btn btn-link btn-sm p-0 me-2");
            b.AddEventStopPropagationAttribute(seq + 3, "onclick", true);
            b.AddAttribute(seq + 4, "onclick", EventCallback.Factory.Create(this, action));
            b.AddContent(seq + 5, text);
            b.CloseElement();
        }

        private void RenderPager(RenderTreeBuilder b, int seq, int pageCount)
        {
            b.OpenElement(seq, "div");
            b.AddAttribute(seq + 1, "class", "dx-grid-pager d-flex align-items-center gap-2 p-1");
            LinkButton(b, seq + 2, "\u00AB", () => GoToPage(0));
            LinkButton(b, seq + 3, L("Pager_PrevButton", "\u2039"), () => GoToPage(Math.Max(0, _page - 1)));
            b.OpenElement(seq + 4, "span");
            b.AddContent(seq + 5, "Pagina ");
            b.OpenElement(seq + 6, "input");
            b.AddAttribute(seq + 7, "type", "number");
            b.AddAttribute(seq + 8, "min", 1);
            b.AddAttribute(seq + 9, "max", pageCount);
            b.AddAttribute(seq + 10, "style", "width:5em");
            b.AddAttribute(seq + 11, "value", _page + 1);
            b.AddAttribute(seq + 12, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e =>
                int.TryParse(e.Value?.ToString(), out var n) ? GoToPage(Math.Clamp(n - 1, 0, pageCount - 1)) : Task.CompletedTask));
            b.CloseElement();
            b.AddContent(seq + 13, $" di {pageCount}");
            b.CloseElement();
            LinkButton(b, seq + 14, L("Pager_NextButton", "\u203A"), () => GoToPage(Math.Min(pageCount - 1, _page + 1)));
            LinkButton(b, seq + 15, "\u00BB", () => GoToPage(pageCount - 1));
            b.CloseElement();
        }

        private void RenderColumnChooser(RenderTreeBuilder b)
        {
            b.OpenElement(0, "div");
            b.AddAttribute(1, "class", "dx-grid-column-chooser card p-2");
            b.AddAttribute(2, "style", "position:absolute;right:0;top:0;z-index:1000;max-height:60vh;overflow:auto");
            b.OpenElement(16, "div");
            b.AddAttribute(17, "class", "fw-bold mb-1");
            b.AddContent(18, L("Grid_ColumnChooser_HeaderText", "Scegli colonne"));
            b.CloseElement();
            foreach (var column in _columns.Where(c => c.Visible && !string.IsNullOrEmpty(c.HeaderText)))
            {
                b.OpenElement(3, "label");
                b.SetKey(column);
                b.AddAttribute(4, "class", "d-block");
                b.OpenElement(5, "input");
                b.AddAttribute(6, "type", "checkbox");
                b.AddAttribute(7, "class", "form-check-input me-1");
                b.AddAttribute(8, "checked", !column.HiddenByUser);
                b.AddAttribute(9, "onchange", EventCallback.Factory.Create(this, () => column.HiddenByUser = !column.HiddenByUser));
                b.CloseElement();
                b.AddContent(10, column.HeaderText);
                b.CloseElement();
            }
            b.OpenElement(11, "button");
            b.AddAttribute(12, "type", "button");
            b.AddAttribute(13, "class", "btn btn-sm btn-secondary mt-1");
            b.AddAttribute(14, "onclick", EventCallback.Factory.Create(this, () => _chooserVisible = false));
            b.AddContent(15, L("Popup_CloseButton", "Chiudi"));
            b.CloseElement();
            b.CloseElement();
        }
    }
}
