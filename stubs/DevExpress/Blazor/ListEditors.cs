// Stand-in for DevExpress Blazor: combo box, list box and their columns (a select / input+datalist listing Data by reflection).
using System.Linq.Expressions;
using DevExpress.Blazor.Internal;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace DevExpress.Blazor.Internal
{
    /// <summary>What DxListEditorColumn registers with (the enclosing combo box or list box).</summary>
    public interface IListEditorColumnOwner
    {
        void AddColumn(DxListEditorColumn column);
        void RemoveColumn(DxListEditorColumn column);
    }

    public abstract class DxListEditorBase<TData, TValue> : DxEditorBase, IListEditorColumnOwner
    {
        [Parameter] public IEnumerable<TData> Data { get; set; }
        [Parameter] public string TextFieldName { get; set; }
        [Parameter] public string ValueFieldName { get; set; }
        [Parameter] public RenderFragment Columns { get; set; }
        [Parameter] public string EditFormat { get; set; }
        [Parameter] public string DisplayFormat { get; set; }

        protected readonly List<DxListEditorColumn> ColumnList = new();

        public void AddColumn(DxListEditorColumn column) { if (!ColumnList.Contains(column)) { ColumnList.Add(column); Refresh(); } }
        public void RemoveColumn(DxListEditorColumn column) { if (ColumnList.Remove(column)) Refresh(); }

        protected IEnumerable<TData> Items => Data ?? Enumerable.Empty<TData>();

        protected TValue ValueOf(TData item)
        {
            if (!string.IsNullOrEmpty(ValueFieldName)) return DxValues.As<TValue>(DxValues.Field(item, ValueFieldName));
            return item is TValue v ? v : DxValues.As<TValue>(item);
        }

        /// <summary>The item's text: TextFieldName, else the columns through EditFormat/DisplayFormat, else ToString.</summary>
        public string TextOf(TData item)
        {
            if (item == null) return null;
            if (!string.IsNullOrEmpty(TextFieldName)) return DxValues.Format(DxValues.Field(item, TextFieldName));
            if (ColumnList.Count > 0)
            {
                var values = ColumnList.Select(c => DxValues.Field(item, c.FieldName)).ToArray();
                var format = EditFormat ?? DisplayFormat;
                // A format naming a column the combo does not have shows the columns joined instead.
                if (!string.IsNullOrEmpty(format) && System.Text.RegularExpressions.Regex.Matches(format, @"\{(\d+)").All(m => int.Parse(m.Groups[1].Value) < values.Length))
                    return string.Format(format, values);
                return string.Join(" ", values.Select(v => DxValues.Format(v)).Where(v => v != ""));
            }
            return item.ToString();
        }

        protected string RowText(TData item) => ColumnList.Count > 0
            ? string.Join(" | ", ColumnList.Select(c => DxValues.Format(DxValues.Field(item, c.FieldName))))
            : TextOf(item);

        protected int IndexOfValue(TValue value)
        {
            if (value == null) return -1;
            var list = Items.ToList();
            int index = list.FindIndex(i => EqualityComparer<TValue>.Default.Equals(ValueOf(i), value));
            if (index < 0 && value is TData same)
            {
                var text = TextOf(same);
                index = list.FindIndex(i => TextOf(i) == text);
            }
            return index;
        }

        protected void RenderColumns(RenderTreeBuilder b, int seq)
        {
            if (Columns == null) return;
            b.OpenComponent<CascadingValue<IListEditorColumnOwner>>(seq);
            b.AddComponentParameter(seq + 1, "Value", (IListEditorColumnOwner)this);
            b.AddComponentParameter(seq + 2, "IsFixed", true);
            b.AddComponentParameter(seq + 3, "ChildContent", Columns);
            b.CloseComponent();
        }
    }
}

namespace DevExpress.Blazor
{
    /// <summary>
    /// Renders a native select, or an input with a datalist when AllowUserInput or AllowCustomText
    /// is true, unlike DevExpress, whose combo box draws its own drop-down list.
    /// </summary>
    public class DxComboBox<TData, TValue> : DxListEditorBase<TData, TValue>
    {
        [Parameter] public TValue Value { get; set; }
        [Parameter] public EventCallback<TValue> ValueChanged { get; set; }
        [Parameter] public Expression<Func<TValue>> ValueExpression { get; set; }
        [Parameter] public string Text { get; set; }
        [Parameter] public EventCallback<string> TextChanged { get; set; }
        [Parameter] public Expression<Func<string>> TextExpression { get; set; }
        public TData SelectedItem { get; private set; }
        [Parameter] public EventCallback<TData> SelectedItemChanged { get; set; }
        [Parameter] public bool AllowUserInput { get; set; }
        [Parameter] public bool AllowCustomText { get; set; }
        [Parameter] public bool AllowFilteringHint { get; set; }
        /// <summary>
        /// FilteringMode, SearchMode, ListRenderMode, DropDownWidthMode, DropDownCssClass,
        /// ShowDropDownButton, DropDownVisible and AllowFilteringHint are never read in this stub,
        /// and DropDownVisibleChanged is never raised, so filtering, list rendering, drop-down
        /// width, the drop-down button and opening the list from code have no effect, unlike
        /// DevExpress.
        /// </summary>
        [Parameter] public DataGridFilteringMode FilteringMode { get; set; }
        [Parameter] public ListSearchMode SearchMode { get; set; }
        [Parameter] public EventCallback<string> SearchTextChanged { get; set; }
        [Parameter] public ListRenderMode ListRenderMode { get; set; }
        [Parameter] public DropDownWidthMode DropDownWidthMode { get; set; }
        [Parameter] public string DropDownCssClass { get; set; }
        [Parameter] public bool ShowDropDownButton { get; set; } = true;
        [Parameter] public bool DropDownVisible { get; set; }
        [Parameter] public EventCallback<bool> DropDownVisibleChanged { get; set; }
        [Parameter] public Action OnOpen { get; set; }
        [Parameter] public string Name { get; set; }
        [Parameter] public string LabelText { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }

        private readonly string _listId = "dxcombo" + Guid.NewGuid().ToString("N");

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            var items = Items.ToList();
            int selected = IndexOfValue(Value);
            b.OpenElement(0, "span");
            b.AddAttribute(1, "class", Css("dx-combobox", CssClass));
            b.AddAttribute(2, "style", Css("display:inline-flex;align-items:center;width:100%;", HtmlAttribute("style") as string));
            if (!string.IsNullOrEmpty(Id)) b.AddAttribute(3, "id", Id);
            RenderColumns(b, 4);
            if (!string.IsNullOrEmpty(LabelText))
            {
                b.OpenElement(8, "label");
                b.AddAttribute(9, "for", InputId);
                b.AddContent(10, LabelText);
                b.CloseElement();
            }
            bool typed = AllowUserInput || AllowCustomText;
            b.OpenElement(11, typed ? "input" : "select");
            b.AddAttribute(12, "id", InputId);
            b.AddAttribute(13, "name", Name);
            b.AddAttribute(14, "class", Css(typed ? "form-control" : "form-select", InputCssClass, FieldCss((LambdaExpression)ValueExpression ?? TextExpression)));
            b.AddAttribute(15, "disabled", !Enabled || ReadOnly);
            b.AddMultipleAttributes(16, HtmlAttributes.Where(a => a.Key != "style"));
            if (OnOpen != null) b.AddAttribute(17, "onfocus", OnOpen);
            if (typed)
            {
                b.AddAttribute(18, "list", _listId);
                b.AddAttribute(19, "placeholder", NullText);
                b.AddAttribute(20, "value", selected >= 0 ? TextOf(items[selected]) : Text);
                b.AddAttribute(21, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => OnTextEntered(e.Value?.ToString())));
                b.SetUpdatesAttributeName("value");
                if (SearchTextChanged.HasDelegate)
                    b.AddAttribute(22, "oninput", EventCallback.Factory.Create<ChangeEventArgs>(this, e => SearchTextChanged.InvokeAsync(e.Value?.ToString())));
                b.CloseElement();
                b.OpenElement(23, "datalist");
                b.AddAttribute(24, "id", _listId);
                foreach (var item in items)
                {
                    b.OpenElement(25, "option");
                    b.AddAttribute(26, "value", TextOf(item));
                    b.AddContent(27, RowText(item));
                    b.CloseElement();
                }
                b.CloseElement();
            }
            else
            {
                // The options are the item indexes; the select's value is the chosen one (-1: none).
                b.AddAttribute(28, "value", selected.ToString());
                b.AddAttribute(29, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => OnIndexChosen(e.Value?.ToString(), items)));
                b.SetUpdatesAttributeName("value");
                b.OpenElement(30, "option");
                b.AddAttribute(31, "value", "-1");
                b.AddContent(32, NullText);
                b.CloseElement();
                for (int i = 0; i < items.Count; i++)
                {
                    b.OpenElement(33, "option");
                    b.AddAttribute(34, "value", i.ToString());
                    b.AddContent(36, RowText(items[i]));
                    b.CloseElement();
                }
                b.CloseElement();
            }
            if (ClearButtonDisplayMode == DataEditorClearButtonDisplayMode.Auto && (selected >= 0 || !string.IsNullOrEmpty(Text)) && Enabled && !ReadOnly)
            {
                b.OpenElement(37, "button");
                b.AddAttribute(38, "type", "button");
                b.AddAttribute(39, "class", "btn btn-sm dx-clear-button");
                b.AddAttribute(40, "title", "Cancella");
                b.AddAttribute(41, "onclick", EventCallback.Factory.Create(this, () => Select(default, false)));
                b.AddContent(42, "\u00d7");
                b.CloseElement();
            }
            b.AddContent(43, Buttons);
            b.AddContent(44, ChildContent);
            b.CloseElement();
        }

        private Task OnIndexChosen(string index, List<TData> items)
        {
            int i = int.TryParse(index, out var n) ? n : -1;
            return i >= 0 && i < items.Count ? Select(items[i], true) : Select(default, false);
        }

        private async Task OnTextEntered(string text)
        {
            var match = Items.FirstOrDefault(i => string.Equals(TextOf(i), text, StringComparison.OrdinalIgnoreCase));
            if (match != null) { await Select(match, true); return; }
            if (string.IsNullOrEmpty(text)) { await Select(default, false); return; }
            // Text that matches no item: kept as custom text, the value is cleared.
            await SetValue(default, default, text);
        }

        private Task Select(TData item, bool found) => found ? SetValue(item, ValueOf(item), TextOf(item)) : SetValue(default, default, null);

        private async Task SetValue(TData item, TValue value, string text)
        {
            SelectedItem = item;
            Value = value;
            Text = text;
            await ValueChanged.InvokeAsync(value);
            await SelectedItemChanged.InvokeAsync(item);
            await TextChanged.InvokeAsync(text);
            NotifyFieldChanged((LambdaExpression)ValueExpression ?? TextExpression);
        }
    }

    public class DxListBox<TData, TValue> : DxListEditorBase<TData, TValue>
    {
        [Parameter] public TValue Value { get; set; }
        [Parameter] public EventCallback<TValue> ValueChanged { get; set; }
        [Parameter] public Expression<Func<TValue>> ValueExpression { get; set; }
        [Parameter] public IEnumerable<TValue> Values { get; set; }
        [Parameter] public EventCallback<IEnumerable<TValue>> ValuesChanged { get; set; }
        [Parameter] public Expression<Func<IEnumerable<TValue>>> ValuesExpression { get; set; }
        [Parameter] public ListBoxSelectionMode SelectionMode { get; set; } = ListBoxSelectionMode.Single;
        /// <summary>
        /// ShowCheckboxes is never read, so this stub shows no check boxes, unlike DevExpress,
        /// which draws one beside each item when it is true.
        /// </summary>
        [Parameter] public bool ShowCheckboxes { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            var items = Items.ToList();
            bool multiple = SelectionMode == ListBoxSelectionMode.Multiple;
            var chosen = multiple ? (Values ?? Enumerable.Empty<TValue>()).ToList() : new List<TValue> { Value };
            RenderColumns(b, 0);
            b.OpenElement(4, "select");
            b.AddAttribute(5, "class", Css("form-select dx-listbox", CssClass));
            b.AddAttribute(6, "id", InputId ?? Id);
            b.AddAttribute(7, "size", Math.Max(2, Math.Min(items.Count, 10)));
            b.AddAttribute(8, "multiple", multiple);
            b.AddAttribute(9, "disabled", !Enabled || ReadOnly);
            b.AddMultipleAttributes(10, HtmlAttributes);
            b.AddAttribute(11, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => OnChosen(e.Value, items)));
            for (int i = 0; i < items.Count; i++)
            {
                var value = ValueOf(items[i]);
                b.OpenElement(12, "option");
                b.AddAttribute(13, "value", i.ToString());
                b.AddAttribute(14, "selected", chosen.Any(c => EqualityComparer<TValue>.Default.Equals(c, value)));
                b.AddContent(15, RowText(items[i]));
                b.CloseElement();
            }
            b.CloseElement();
        }

        private async Task OnChosen(object raw, List<TData> items)
        {
            var indexes = (raw is string[] many ? many : new[] { raw?.ToString() })
                .Select(s => int.TryParse(s, out var n) ? n : -1).Where(n => n >= 0 && n < items.Count).ToList();
            if (SelectionMode == ListBoxSelectionMode.Multiple)
            {
                Values = indexes.Select(i => ValueOf(items[i])).ToList();
                await ValuesChanged.InvokeAsync(Values);
                NotifyFieldChanged(ValuesExpression);
            }
            else
            {
                Value = indexes.Count > 0 ? ValueOf(items[indexes[0]]) : default;
                await ValueChanged.InvokeAsync(Value);
                NotifyFieldChanged(ValueExpression);
            }
        }
    }

    /// <summary>A column of a combo box or list box: registers its field with the owner, renders nothing.</summary>
    public class DxListEditorColumn : ComponentBase, IDisposable
    {
        [CascadingParameter] public IListEditorColumnOwner Owner { get; set; }
        [Parameter] public string FieldName { get; set; }
        /// <summary>
        /// Caption and Width are kept but never read, so this stub shows no header row and no
        /// column widths, and each row is the fields joined with " | ", unlike DevExpress, which
        /// shows the captions as column headers.
        /// </summary>
        [Parameter] public string Caption { get; set; }
        [Parameter] public string Width { get; set; }

        protected override void OnInitialized() => Owner?.AddColumn(this);
        public void Dispose() => Owner?.RemoveColumn(this);
    }

    /// <summary>Combo box edit settings of a grid column; the stand-in grid edits through its templates, so it only holds the values.</summary>
    public class DxComboBoxSettings : ComponentBase
    {
        [Parameter] public object Data { get; set; }
        [Parameter] public string ValueFieldName { get; set; }
        [Parameter] public string TextFieldName { get; set; }
        [Parameter] public bool Enabled { get; set; } = true;
    }
}
