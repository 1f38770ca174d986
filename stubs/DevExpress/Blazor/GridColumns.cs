// Stand-in for DevExpress Blazor: grid columns (data, command, selection); they register with the grid and render nothing.
using DevExpress.Blazor.Internal;
using Microsoft.AspNetCore.Components;

namespace DevExpress.Blazor
{
    public abstract class DxGridColumn : ComponentBase, IGridColumn, IDisposable
    {
        [CascadingParameter] public DxGrid Grid { get; set; }
        [Parameter] public string Name { get; set; }
        [Parameter] public string Caption { get; set; }
        [Parameter] public string Width { get; set; }
        [Parameter] public int MinWidth { get; set; }
        [Parameter] public bool Visible { get; set; } = true;
        [Parameter] public int VisibleIndex { get; set; } = -1;
        [Parameter] public GridColumnFixedPosition FixedPosition { get; set; }
        [Parameter] public GridTextAlignment TextAlignment { get; set; }
        [Parameter(CaptureUnmatchedValues = true)] public Dictionary<string, object> AdditionalAttributes { get; set; }

        /// <summary>Hidden by the user through the column chooser.</summary>
        internal bool HiddenByUser { get; set; }
        internal bool Shown => Visible && !HiddenByUser;
        internal virtual string HeaderText => Caption;

        protected override void OnInitialized() => Grid?.AddColumn(this);
        public void Dispose() => Grid?.RemoveColumn(this);
    }

    public class DxGridDataColumn : DxGridColumn, IGridDataColumn
    {
        [Parameter] public string FieldName { get; set; }
        [Parameter] public string DisplayFormat { get; set; }
        [Parameter] public bool DataRowEditorVisible { get; set; } = true;
        [Parameter] public bool? AllowSort { get; set; }
        [Parameter] public bool? AllowGroup { get; set; }
        [Parameter] public bool FilterRowEditorVisible { get; set; } = true;
        [Parameter] public GridFilterMenuButtonDisplayMode FilterMenuButtonDisplayMode { get; set; }
        [Parameter] public bool ExportEnabled { get; set; } = true;
        [Parameter] public int SortIndex { get; set; } = -1;
        [Parameter] public EventCallback<GridColumnSortOrder> SortOrderChanged { get; set; }
        [Parameter] public int GroupIndex { get; set; } = -1;
        [Parameter] public GridColumnGroupInterval GroupInterval { get; set; }
        [Parameter] public GridUnboundColumnType UnboundType { get; set; }
        [Parameter] public RenderFragment<GridDataColumnCellDisplayTemplateContext> CellDisplayTemplate { get; set; }
        [Parameter] public RenderFragment<GridDataColumnCellEditTemplateContext> CellEditTemplate { get; set; }
        [Parameter] public RenderFragment<GridDataColumnGroupRowTemplateContext> GroupRowTemplate { get; set; }
        [Parameter] public RenderFragment EditSettings { get; set; }

        internal override string HeaderText => Caption ?? FieldName;

        // The sort the user chose by clicking the header; a changed SortIndex parameter replaces it.
        private int _paramIndex = int.MinValue;
        internal GridColumnSortOrder CurrentSortOrder { get; set; }
        internal int CurrentSortIndex { get; set; } = -1;

        protected override void OnParametersSet()
        {
            if (SortIndex != _paramIndex)
            {
                _paramIndex = SortIndex;
                CurrentSortIndex = SortIndex;
                // A set SortIndex always starts ascending here, because this stub takes no
                // SortOrder parameter; in DevExpress the column's SortOrder parameter sets the
                // direction, and SortOrderChanged pairs with it for two-way binding.
                CurrentSortOrder = SortIndex >= 0 ? GridColumnSortOrder.Ascending : GridColumnSortOrder.None;
            }
        }
    }

    public class DxGridCommandColumn : DxGridColumn
    {
        [Parameter] public bool NewButtonVisible { get; set; } = true;
        [Parameter] public RenderFragment<GridCommandColumnHeaderTemplateContext> HeaderTemplate { get; set; }
        [Parameter] public RenderFragment<GridCommandColumnCellDisplayTemplateContext> CellDisplayTemplate { get; set; }
        [Parameter] public RenderFragment<GridCommandColumnCellEditTemplateContext> CellEditTemplate { get; set; }
    }

    public class DxGridSelectionColumn : DxGridColumn
    {
        [Parameter] public bool AllowSelectAll { get; set; } = true;
    }
}
