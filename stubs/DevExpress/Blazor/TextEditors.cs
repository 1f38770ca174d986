// Stand-in for DevExpress Blazor: the text, masked, spin, date and time editors (plain HTML inputs with two-way binding).
using System.Globalization;
using System.Linq.Expressions;
using DevExpress.Blazor.Internal;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace DevExpress.Blazor
{
    public class DxTextBox : DxEditorBase
    {
        [Parameter] public string Text { get; set; }
        [Parameter] public EventCallback<string> TextChanged { get; set; }
        [Parameter] public Expression<Func<string>> TextExpression { get; set; }
        [Parameter] public bool Password { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder) =>
            RenderInput(builder, Password ? "password" : "text", Text, SetText, TextExpression);

        protected async Task SetText(string value)
        {
            Text = value;
            await TextChanged.InvokeAsync(value);
            NotifyFieldChanged(TextExpression);
        }
    }

    public class DxMemo : DxTextBox
    {
        [Parameter] public int Rows { get; set; } = 2;
        [Parameter] public MemoResizeMode ResizeMode { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder) =>
            RenderInput(builder, null, Text, SetText, TextExpression, Math.Max(Rows, 1));
    }

    public class DxMaskedInput<T> : DxEditorBase
    {
        [Parameter] public T Value { get; set; }
        [Parameter] public EventCallback<T> ValueChanged { get; set; }
        [Parameter] public Expression<Func<T>> ValueExpression { get; set; }
        [Parameter] public string Mask { get; set; }
        [Parameter] public MaskMode MaskMode { get; set; }
        [Parameter] public string MaskChar { get; set; }
        [Parameter] public bool HoldFocused { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            RenderInput(builder, "text", DxValues.Format(Value), SetText, ValueExpression);
            builder.AddContent(30, ChildContent);
        }

        private async Task SetText(string text)
        {
            if (!DxValues.TryParse<T>(text, out var value)) { StateHasChanged(); return; }
            Value = value;
            await ValueChanged.InvokeAsync(value);
            NotifyFieldChanged(ValueExpression);
        }
    }

    public class DxSpinEdit<T> : DxMaskedInput<T>
    {
        [Parameter] public bool ShowSpinButtons { get; set; } = true;
    }

    public class DxDateEdit<T> : DxEditorBase
    {
        [Parameter] public T Date { get; set; }
        [Parameter] public EventCallback<T> DateChanged { get; set; }
        [Parameter] public Expression<Func<T>> DateExpression { get; set; }
        [Parameter] public Expression<Func<T>> ValueExpression { get; set; }
        [Parameter] public string Mask { get; set; }
        [Parameter] public string Format { get; set; }
        [Parameter] public string DisplayFormat { get; set; }
        [Parameter] public string EditFormat { get; set; }
        [Parameter] public DateTime MinDate { get; set; } = DateTime.MinValue;
        [Parameter] public DateTime MaxDate { get; set; } = DateTime.MaxValue;
        [Parameter] public Action<CalendarCustomDisabledDateEventArgs> CustomDisabledDate { get; set; }
        [Parameter] public bool ShowDropDownButton { get; set; } = true;
        [Parameter] public bool DropDownVisible { get; set; }
        [Parameter] public bool TimeSectionVisible { get; set; }
        [Parameter] public string TimeSectionScrollPickerFormat { get; set; }
        [Parameter] public DateFilteringMode DateFilteringMode { get; set; }
        [Parameter] public Func<KeyboardEventArgs, Task> OnKeyUp { get; set; }
        [Parameter] public Action OnFocus { get; set; }

        private bool WithTime => TimeSectionVisible || Mask == DateTimeMask.ShortDateTime;
        private string HtmlFormat => WithTime ? "yyyy-MM-ddTHH:mm" : "yyyy-MM-dd";

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            var date = DxValues.As<DateTime?>(Date);
            var attrs = new Dictionary<string, object>();
            if (OnKeyUp != null) attrs["onkeyup"] = OnKeyUp;
            if (OnFocus != null) attrs["onfocus"] = OnFocus;
            if (MinDate > DateTime.MinValue) attrs["min"] = MinDate.ToString(HtmlFormat, CultureInfo.InvariantCulture);
            if (MaxDate < DateTime.MaxValue) attrs["max"] = MaxDate.ToString(HtmlFormat, CultureInfo.InvariantCulture);
            RenderInput(builder, WithTime ? "datetime-local" : "date",
                date?.ToString(HtmlFormat, CultureInfo.InvariantCulture), SetText, (LambdaExpression)DateExpression ?? ValueExpression, 0, attrs);
        }

        private async Task SetText(string text)
        {
            DateTime? date = null;
            if (!string.IsNullOrEmpty(text))
            {
                if (!DateTime.TryParse(text, CultureInfo.InvariantCulture, DateTimeStyles.None, out var parsed)) { StateHasChanged(); return; }
                var args = new CalendarCustomDisabledDateEventArgs { Date = parsed.Date };
                CustomDisabledDate?.Invoke(args);
                if (args.IsDisabled || parsed < MinDate || parsed > MaxDate) { StateHasChanged(); return; }
                date = parsed;
            }
            else if (Nullable.GetUnderlyingType(typeof(T)) == null && typeof(T).IsValueType) { StateHasChanged(); return; }
            Date = date == null ? default : DxValues.As<T>(date.Value);
            await DateChanged.InvokeAsync(Date);
            NotifyFieldChanged((LambdaExpression)DateExpression ?? ValueExpression);
        }
    }

    public class DxTimeEdit<T> : DxEditorBase
    {
        [Parameter] public T Time { get; set; }
        [Parameter] public EventCallback<T> TimeChanged { get; set; }
        [Parameter] public Expression<Func<T>> TimeExpression { get; set; }
        [Parameter] public string Mask { get; set; }
        [Parameter] public string DisplayFormat { get; set; }
        [Parameter] public bool ShowDropDownButton { get; set; } = true;

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            object time = Time;
            string text = time switch
            {
                DateTime d => d.ToString("HH:mm", CultureInfo.InvariantCulture),
                TimeSpan t => t.ToString(@"hh\:mm", CultureInfo.InvariantCulture),
                TimeOnly o => o.ToString("HH:mm", CultureInfo.InvariantCulture),
                _ => null
            };
            RenderInput(builder, "time", text, SetText, TimeExpression);
        }

        private async Task SetText(string text)
        {
            var target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            object value = null;
            if (!string.IsNullOrEmpty(text) && TimeSpan.TryParse(text, CultureInfo.InvariantCulture, out var span))
            {
                if (target == typeof(DateTime)) value = (DxValues.As<DateTime?>(Time) ?? DateTime.Today).Date + span;
                else if (target == typeof(TimeOnly)) value = TimeOnly.FromTimeSpan(span);
                else value = span;
            }
            Time = value == null ? default : (T)value;
            await TimeChanged.InvokeAsync(Time);
            NotifyFieldChanged(TimeExpression);
        }
    }

    /// <summary>Child of DxDateEdit/DxMaskedInput; the plain inputs take no mask settings, so it renders nothing.</summary>
    public class DxDateTimeMaskProperties : ComponentBase
    {
        [Parameter] public MaskCaretMode CaretMode { get; set; }
    }

    /// <summary>Child of DxMaskedInput; renders nothing.</summary>
    public class DxNumericMaskProperties : ComponentBase
    {
        [Parameter] public CultureInfo Culture { get; set; }
    }

    public class DxEditorButton : DxComponentBase
    {
        [Parameter] public string IconCssClass { get; set; }
        [Parameter] public string Tooltip { get; set; }
        [Parameter] public bool Enabled { get; set; } = true;
        [Parameter] public bool Visible { get; set; } = true;
        [Parameter] public EditorButtonPosition Position { get; set; }
        [Parameter] public EventCallback<MouseEventArgs> Click { get; set; }
        [Parameter] public RenderFragment<RenderFragment> ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            if (!Visible) return;
            RenderFragment icon = b =>
            {
                if (!string.IsNullOrEmpty(IconCssClass)) { b.OpenElement(0, "span"); b.AddAttribute(1, "class", IconCssClass); b.CloseElement(); }
            };
            builder.OpenElement(0, "button");
            builder.AddAttribute(1, "type", "button");
            builder.AddAttribute(2, "class", Css("btn btn-sm dx-editor-button", CssClass));
            builder.AddAttribute(3, "title", Tooltip);
            builder.AddAttribute(4, "disabled", !Enabled);
            builder.AddMultipleAttributes(5, HtmlAttributes);
            builder.AddAttribute(6, "onclick", EventCallback.Factory.Create<MouseEventArgs>(this, e => Click.InvokeAsync(e)));
            builder.AddContent(7, ChildContent != null ? ChildContent(icon) : icon);
            builder.CloseElement();
        }
    }
}

namespace DevExpress.Blazor
{
    /// <summary>Asked of CustomDisabledDate for a chosen date; setting IsDisabled rejects it.</summary>
    public class CalendarCustomDisabledDateEventArgs : EventArgs
    {
        public DateTime Date { get; init; }
        public bool IsDisabled { get; set; }
    }
}
