// Stand-in for DevExpress Blazor: grid interfaces, event arguments, template contexts, layout and export option types.
namespace DevExpress.Blazor
{
    public interface IGridColumn
    {
        string Caption { get; }
    }

    public interface IGridDataColumn : IGridColumn
    {
        string FieldName { get; }
        bool ExportEnabled { get; set; }
    }

    /// <summary>
    /// Declares only part of the DevExpress IGrid interface; further library members, such as
    /// SelectAllAsync, cannot be reached through this stub.
    /// </summary>
    public interface IGrid
    {
        object SelectedDataItem { get; }
        IReadOnlyList<IGridColumn> GetColumns();
        IReadOnlyList<IGridDataColumn> GetDataColumns();
        IReadOnlyList<IGridDataColumn> GetSortedColumns();
        int GetVisibleRowCount();
        object GetDataItem(int visibleIndex);
        object GetRowValue(int visibleIndex, string fieldName);
        void SelectDataItem(object dataItem, bool selected = true);
        void SelectDataItems(IEnumerable<object> dataItems, bool selected = true);
        void DeselectDataItem(object dataItem);
        Task DeselectAllAsync();
        void ShowColumnChooser();
        void BeginUpdate();
        void EndUpdate();
        void Reload();
        void RefreshSummary();
        void ExpandAllGroupRows();
        void LoadLayout(GridPersistentLayout layout);
        Task StartEditDataItemAsync(object dataItem, string fieldName = null);
        Task StartEditNewRowAsync(string fieldName = null);
        Task SaveChangesAsync();
        Task CancelEditAsync();
        void ShowDataItemDeleteConfirmation(object dataItem);
        Task ExportToCsvAsync(string fileName, GridCsvExportOptions options = null);
        Task ExportToXlsAsync(string fileName, GridXlExportOptions options = null);
        Task ExportToXlsxAsync(string fileName, GridXlExportOptions options = null);
    }

    public class GridRowClickEventArgs : EventArgs
    {
        public IGrid Grid { get; init; }
        public int VisibleIndex { get; init; }
    }

    public class GridCustomizeElementEventArgs : EventArgs
    {
        public IGrid Grid { get; init; }
        public GridElementType ElementType { get; init; }
        public int VisibleIndex { get; init; }
        public string CssClass { get; set; }
        public string Style { get; set; }
    }

    public class GridEditModelSavingEventArgs : EventArgs
    {
        public IGrid Grid { get; init; }
        public object EditModel { get; init; }
        public object DataItem { get; init; }
        public bool IsNew { get; init; }
    }

    public class GridDataItemDeletingEventArgs : EventArgs
    {
        public IGrid Grid { get; init; }
        public object DataItem { get; init; }
    }

    public class GridCustomizeEditModelEventArgs : EventArgs
    {
        public IGrid Grid { get; init; }
        public object DataItem { get; init; }
        public bool IsNew { get; init; }
        public object EditModel { get; set; }
    }

    public class GridFilterCriteriaChangedEventArgs : EventArgs
    {
        public IGrid Grid { get; init; }
        public DevExpress.Data.Filtering.CriteriaOperator FilterCriteria { get; init; }
    }

    public class GridUnboundColumnDataEventArgs : EventArgs
    {
        public IGrid Grid { get; init; }
        public object DataItem { get; init; }
        public string FieldName { get; init; }
        public object Value { get; set; }
    }

    public class GridColumnCellDisplayTemplateContext
    {
        public IGrid Grid { get; init; }
        public object DataItem { get; init; }
        public int VisibleIndex { get; init; }
    }

    public class GridDataColumnCellDisplayTemplateContext : GridColumnCellDisplayTemplateContext
    {
        public IGridDataColumn DataColumn { get; init; }
        public object Value { get; init; }
    }

    public class GridCommandColumnCellDisplayTemplateContext : GridColumnCellDisplayTemplateContext { }

    public class GridDataColumnCellEditTemplateContext
    {
        public IGrid Grid { get; init; }
        public object DataItem { get; init; }
        public object EditModel { get; init; }
        public IGridDataColumn DataColumn { get; init; }
        public int VisibleIndex { get; init; }
        public bool IsNew { get; init; }
    }

    public class GridCommandColumnCellEditTemplateContext
    {
        public IGrid Grid { get; init; }
        public object DataItem { get; init; }
        public object EditModel { get; init; }
        public int VisibleIndex { get; init; }
        public bool IsNew { get; init; }
    }

    public class GridCommandColumnHeaderTemplateContext
    {
        public IGrid Grid { get; init; }
    }

    public class GridDataColumnGroupRowTemplateContext
    {
        public IGrid Grid { get; init; }
        public IGridDataColumn DataColumn { get; init; }
        public object GroupValue { get; init; }
    }

    /// <summary>What a grid layout holds (serializable, so callers keep it in browser storage).</summary>
    public class GridPersistentLayout
    {
        /// <summary>
        /// Keeps only the columns and the page index; the DevExpress layout also stores page size,
        /// filter criteria and search text, so those are neither saved nor restored through this
        /// stub.
        /// </summary>
        public List<GridPersistentLayoutColumn> Columns { get; set; } = new();
        public int PageIndex { get; set; }
    }

    public class GridPersistentLayoutColumn
    {
        /// <summary>
        /// Holds only field name, visibility and sort for each column; the DevExpress layout column
        /// also records width, visible index and group index.
        /// </summary>
        public string FieldName { get; set; }
        public bool Visible { get; set; } = true;
        public GridColumnSortOrder SortOrder { get; set; }
        public int SortIndex { get; set; } = -1;
    }

    public class GridPersistentLayoutEventArgs : EventArgs
    {
        public GridPersistentLayout Layout { get; set; }
    }

    public class GridExportCustomizeCellEventArgs : EventArgs
    {
        public DevExpress.Export.SheetAreaType AreaType { get; init; }
        public string ColumnFieldName { get; init; }
        public object Value { get; set; }
        public bool Handled { get; set; }
    }

    public abstract class GridExportOptions
    {
        public Action<GridExportCustomizeCellEventArgs> CustomizeCell { get; set; }
    }

    /// <summary>
    /// Both option classes carry only the CustomizeCell hook here; the DevExpress classes add
    /// further export settings that this stub does not take.
    /// </summary>
    public class GridCsvExportOptions : GridExportOptions { }

    public class GridXlExportOptions : GridExportOptions { }
}

namespace DevExpress.Export
{
    /// <summary>Which part of the exported sheet a cell belongs to.</summary>
    public enum SheetAreaType { DataArea, Header }
}
