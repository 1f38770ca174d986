// Stand-in for DevExpress Blazor: the enums and mask constants the callers name.
namespace DevExpress.Blazor
{
    public enum DataEditorClearButtonDisplayMode { Auto, Never }
    public enum ButtonRenderStyle { None, Primary, Secondary, Info, Link, Success, Warning, Danger, Dark, Light }
    public enum ButtonRenderStyleMode { Contained, Outline, Text }
    public enum ButtonIconPosition { BeforeText, AfterText }
    public enum HorizontalAlignment { Left, Center, Right }
    public enum VerticalAlignment { Top, Center, Bottom }
    public enum DropDownWidthMode { ContentOrEditorWidth, ContentWidth, EditorWidth }
    public enum ListRenderMode { Entire, Virtual }
    public enum DataGridFilteringMode { None, StartsWith, Contains }
    public enum ListSearchMode { Default, AutoSearch, None }
    public enum ListBoxSelectionMode { None, Single, Multiple }
    public enum CaptionPosition { Horizontal, Vertical }
    public enum BindValueMode { OnLostFocus, OnInput, OnDelayedInput }
    public enum MaskMode { Auto, Masked, Numeric, DateTime }
    public enum MaskCaretMode { Regular, Advancing }
    public enum SizeMode { Small, Medium, Large }
    public enum LabelPosition { Left, Right }
    public enum LabelWrapMode { WordWrap, NoWrap, Ellipsis }
    public enum CheckType { CheckBox, Switch }
    public enum CheckBoxContentAlignment { Default, Left, Right, Center, Between, Around }
    public enum MemoResizeMode { Disabled, Vertical, Horizontal, Auto }
    public enum EditorButtonPosition { Right, Left }
    public enum DateFilteringMode { Default, Faster }
    public enum FormLayoutGroupDecoration { Default, None, Card }
    public enum Orientation { Horizontal, Vertical }
    public enum ItemPosition { Start, Center, End }
    public enum MenuDisplayMode { Auto, Desktop, Mobile }
    public enum MenuDropDownActionMode { Click, Hover, HoverExpanded }
    public enum ToolbarRenderStyleMode { Contained, Plain }
    public enum ToolbarItemRenderStyleMode { Contained, Outline, Text, Plain }
    public enum ToolbarItemAlignment { Left, Right }
    public enum DropDownDisplayMode { Auto, Collapsed, DropDown }
    public enum TabsRenderMode { Default, AllTabs, OnDemand }
    public enum GridSelectionMode { Single, Multiple }
    public enum GridSelectAllCheckboxMode { Page, AllPages, Mixed }
    public enum GridColumnResizeMode { Disabled, NextColumn, ColumnsContainer }
    public enum GridFilterMenuButtonDisplayMode { Default, Never, Always }
    public enum GridTextAlignment { Auto, Left, Center, Right }
    public enum GridColumnFixedPosition { None, Left, Right }
    public enum GridEditMode { EditForm, PopupEditForm, EditRow, EditCell }
    public enum GridEditorRenderMode { Detached, Integrated }
    public enum GridColumnSortOrder { None, Ascending, Descending }
    public enum GridPagerPosition { Bottom, Top, TopAndBottom }
    public enum PagerNavigationMode { Auto, InputBox, NumericButtons }
    public enum GridSearchTextParseMode { Default, GroupWordsByAnd, GroupWordsByOr, ExactMatch }
    public enum GridElementType { DataRow, GroupRow, DataCell, HeaderRow, HeaderCell, Detail, GroupCell }
    public enum GridUnboundColumnType { Bound, Integer, Decimal, DateTime, String, Boolean, Object }
    public enum GridColumnGroupInterval { Default, Value, DisplayText, Date, DateMonth, DateYear, Alphabetical }

    /// <summary>Mask strings for DxMaskedInput in numeric mode.</summary>
    public static class NumericMask
    {
        public const string WholeNumber = "d";
        public const string RealNumber = "g";
        public const string Currency = "c";
    }

    /// <summary>Mask strings for DxDateEdit/DxTimeEdit/DxMaskedInput in date mode.</summary>
    public static class DateTimeMask
    {
        public const string ShortDate = "d";
        public const string ShortTime = "t";
        public const string ShortDateTime = "g";
        public const string MonthAndYear = "y";
    }
}
