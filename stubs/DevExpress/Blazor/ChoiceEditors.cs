// Stand-in for DevExpress Blazor: check box, radio, radio group and validation message (plain HTML with two-way binding).
using System.Linq.Expressions;
using DevExpress.Blazor.Internal;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace DevExpress.Blazor
{
    public class DxCheckBox<T> : DxEditorBase
    {
        [Parameter] public T Checked { get; set; }
        [Parameter] public EventCallback<T> CheckedChanged { get; set; }
        [Parameter] public Expression<Func<T>> CheckedExpression { get; set; }
        [Parameter] public LabelPosition LabelPosition { get; set; } = LabelPosition.Right;
        /// <summary>
        /// LabelWrapMode is accepted but ignored in this stub, so long labels wrap only as the
        /// browser wraps them.
        /// </summary>
        [Parameter] public LabelWrapMode LabelWrapMode { get; set; }
        [Parameter] public CheckType CheckType { get; set; }
        /// <summary>
        /// AllowIndeterminateState is never read in this stub, so the box only toggles between true
        /// and false. The DevExpress DxCheckBox with this set also passes through a null,
        /// indeterminate state.
        /// </summary>
        [Parameter] public bool AllowIndeterminateState { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "label");
            b.AddAttribute(1, "class", Css("dx-checkbox", CheckType == CheckType.Switch ? "form-switch" : null, CssClass));
            b.AddAttribute(2, "id", Id);
            b.AddAttribute(3, "style", Css("display:inline-flex;gap:.4em;align-items:center;", HtmlAttribute("style") as string));
            if (LabelPosition == LabelPosition.Left) b.AddContent(4, ChildContent);
            b.OpenElement(5, "input");
            b.AddAttribute(6, "type", "checkbox");
            b.AddAttribute(7, "class", "form-check-input");
            b.AddAttribute(8, "id", InputId);
            b.AddAttribute(9, "disabled", !Enabled || ReadOnly);
            b.AddMultipleAttributes(10, HtmlAttributes.Where(a => a.Key != "style"));
            b.AddAttribute(11, "checked", DxValues.As<bool?>(Checked) == true);
            b.AddAttribute(12, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, e => Toggle(e.Value is bool v && v)));
            b.SetUpdatesAttributeName("checked");
            b.CloseElement();
            if (LabelPosition == LabelPosition.Right) b.AddContent(13, ChildContent);
            b.CloseElement();
        }

        private async Task Toggle(bool value)
        {
            Checked = DxValues.As<T>(value);
            await CheckedChanged.InvokeAsync(Checked);
            NotifyFieldChanged(CheckedExpression);
        }
    }

    public class DxRadio<TValue> : DxEditorBase
    {
        [Parameter] public string GroupName { get; set; }
        [Parameter] public TValue Value { get; set; }
        [Parameter] public TValue GroupValue { get; set; }
        [Parameter] public EventCallback<TValue> GroupValueChanged { get; set; }
        [Parameter] public Expression<Func<TValue>> GroupValueExpression { get; set; }
        [Parameter] public EventCallback<TValue> SelectedItemChanged { get; set; }
        [Parameter] public Expression<Func<TValue>> SelectedItemExpression { get; set; }
        [Parameter] public LabelPosition LabelPosition { get; set; } = LabelPosition.Right;
        [Parameter] public string Caption { get; set; }
        [Parameter] public string CaptionCssClass { get; set; }
        [Parameter] public bool CaptionVisible { get; set; }
        [Parameter] public MarkupString? LabelText { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            RenderFragment label = ChildContent ?? (LabelText.HasValue ? lb => lb.AddContent(0, LabelText.Value) : lb => lb.AddContent(0, Caption));
            b.OpenElement(0, "label");
            b.AddAttribute(1, "class", Css("dx-radio", CssClass));
            b.AddAttribute(2, "style", "display:inline-flex;gap:.4em;align-items:center;margin-right:1em");
            b.AddMultipleAttributes(3, HtmlAttributes);
            if (LabelPosition == LabelPosition.Left) b.AddContent(4, label);
            b.OpenElement(5, "input");
            b.AddAttribute(6, "type", "radio");
            b.AddAttribute(7, "class", "form-check-input");
            b.AddAttribute(8, "name", GroupName);
            b.AddAttribute(9, "id", InputId);
            b.AddAttribute(10, "disabled", !Enabled || ReadOnly);
            b.AddAttribute(11, "checked", EqualityComparer<TValue>.Default.Equals(GroupValue, Value));
            b.AddAttribute(12, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, Select));
            b.SetUpdatesAttributeName("checked");
            b.CloseElement();
            if (LabelPosition == LabelPosition.Right) b.AddContent(13, label);
            b.CloseElement();
        }

        private async Task Select()
        {
            GroupValue = Value;
            await GroupValueChanged.InvokeAsync(Value);
            await SelectedItemChanged.InvokeAsync(Value);
            NotifyFieldChanged(GroupValueExpression ?? SelectedItemExpression);
        }
    }

    public class DxRadioGroup<TData, TValue> : DxEditorBase
    {
        [Parameter] public IEnumerable<TData> Data { get; set; }
        [Parameter] public IEnumerable<TData> Items { get; set; }
        [Parameter] public TValue Value { get; set; }
        [Parameter] public EventCallback<TValue> ValueChanged { get; set; }
        [Parameter] public Expression<Func<TValue>> ValueExpression { get; set; }
        [Parameter] public string ValueFieldName { get; set; }
        [Parameter] public string TextFieldName { get; set; }
        [Parameter] public string EnabledFieldName { get; set; }
        [Parameter] public RenderFragment<TData> ItemTemplate { get; set; }
        /// <summary>
        /// This stub accepts LabelPosition, LabelWrapMode and Alignment but never reads them. Each
        /// item always draws its radio first and its text after it, whereas the DevExpress
        /// DxRadioGroup places the labels according to these settings.
        /// </summary>
        [Parameter] public LabelPosition LabelPosition { get; set; } = LabelPosition.Right;
        [Parameter] public LabelWrapMode LabelWrapMode { get; set; }
        [Parameter] public CheckBoxContentAlignment Alignment { get; set; }

        private readonly string _name = "dxradiogroup" + Guid.NewGuid().ToString("N");

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "div");
            b.AddAttribute(1, "class", Css("dx-radio-group", CssClass));
            b.AddAttribute(2, "id", Id);
            b.AddMultipleAttributes(3, HtmlAttributes);
            foreach (var item in Data ?? Items ?? Enumerable.Empty<TData>())
            {
                var value = DxValues.As<TValue>(DxValues.Field(item, ValueFieldName));
                bool itemEnabled = string.IsNullOrEmpty(EnabledFieldName) || DxValues.As<bool?>(DxValues.Field(item, EnabledFieldName)) != false;
                b.OpenElement(4, "label");
                b.SetKey(item);
                b.AddAttribute(5, "style", "display:flex;gap:.4em");
                b.OpenElement(6, "input");
                b.AddAttribute(7, "type", "radio");
                b.AddAttribute(8, "class", "form-check-input");
                b.AddAttribute(9, "name", _name);
                b.AddAttribute(10, "disabled", !Enabled || ReadOnly || !itemEnabled);
                b.AddAttribute(11, "checked", EqualityComparer<TValue>.Default.Equals(Value, value));
                b.AddAttribute(12, "onchange", EventCallback.Factory.Create<ChangeEventArgs>(this, () => Select(value)));
                b.SetUpdatesAttributeName("checked");
                b.CloseElement();
                if (ItemTemplate != null) b.AddContent(13, ItemTemplate(item));
                else b.AddContent(14, DxValues.Format(string.IsNullOrEmpty(TextFieldName) ? item : DxValues.Field(item, TextFieldName)));
                b.CloseElement();
            }
            b.CloseElement();
        }

        private async Task Select(TValue value)
        {
            Value = value;
            await ValueChanged.InvokeAsync(value);
            NotifyFieldChanged(ValueExpression);
        }
    }

    /// <summary>Shows the EditContext's validation messages for the field given by For (or Expression).</summary>
    public class DxValidationMessage<TValue> : ComponentBase, IDisposable
    {
        [CascadingParameter] public EditContext EditContext { get; set; }
        [Parameter] public Expression<Func<TValue>> For { get; set; }
        [Parameter] public Expression<Func<TValue>> Expression { get; set; }
        [Parameter(CaptureUnmatchedValues = true)] public Dictionary<string, object> AdditionalAttributes { get; set; }

        private EditContext _subscribed;

        protected override void OnParametersSet()
        {
            if (_subscribed == EditContext) return;
            if (_subscribed != null) _subscribed.OnValidationStateChanged -= OnChanged;
            _subscribed = EditContext;
            if (_subscribed != null) _subscribed.OnValidationStateChanged += OnChanged;
        }

        private void OnChanged(object sender, ValidationStateChangedEventArgs e) => InvokeAsync(StateHasChanged);

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            var expression = For ?? Expression;
            if (EditContext == null || expression == null) return;
            foreach (var message in EditContext.GetValidationMessages(FieldIdentifier.Create(expression)))
            {
                b.OpenElement(0, "div");
                b.AddAttribute(1, "class", "validation-message");
                b.AddContent(2, message);
                b.CloseElement();
            }
        }

        public void Dispose()
        {
            if (_subscribed != null) _subscribed.OnValidationStateChanged -= OnChanged;
        }
    }
}
