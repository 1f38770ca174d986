// Stand-in for DevExpress Blazor: shared base of the stand-in components (unmatched attributes, css, edit-context notice).
using System.Globalization;
using System.Linq.Expressions;
using System.Reflection;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;

namespace DevExpress.Blazor.Internal
{
    public abstract class DxComponentBase : ComponentBase
    {
        [Parameter] public string CssClass { get; set; }
        /// <summary>
        /// SizeMode is accepted but never read in this stub, so it does not change the rendered
        /// size as it does on DevExpress components.
        /// </summary>
        [Parameter] public SizeMode? SizeMode { get; set; }

        /// <summary>HTML attributes given as one dictionary.</summary>
        [Parameter] public Dictionary<string, object> Attributes { get; set; }

        /// <summary>Every other attribute; the lower-case ones are HTML attributes, the rest are accepted and ignored.</summary>
        [Parameter(CaptureUnmatchedValues = true)] public Dictionary<string, object> AdditionalAttributes { get; set; }

        /// <summary>The HTML attributes: Attributes plus the unmatched ones whose names start lower-case.</summary>
        protected IEnumerable<KeyValuePair<string, object>> HtmlAttributes =>
            (Attributes ?? new Dictionary<string, object>())
                .Concat(AdditionalAttributes == null ? Enumerable.Empty<KeyValuePair<string, object>>()
                    : AdditionalAttributes.Where(a => a.Key.Length > 0 && char.IsLower(a.Key[0])))
                .Where(a => a.Value is not null)
                .GroupBy(a => a.Key).Select(g => g.Last());

        protected object HtmlAttribute(string name) => HtmlAttributes.FirstOrDefault(a => a.Key == name).Value;

        [Inject] private IServiceProvider Services { get; set; }

        /// <summary>A component text by its DevExpress key, from the registered IDxLocalizationService when it has one.</summary>
        protected string L(string key, string fallback) =>
            (Services?.GetService(typeof(DevExpress.Blazor.Localization.IDxLocalizationService)) as DevExpress.Blazor.Localization.IDxLocalizationService)
                ?.GetString("DxBlazorStringId." + key) ?? fallback;

        internal static string Css(params string[] classes) => string.Join(" ", classes.Where(c => !string.IsNullOrWhiteSpace(c)));

        internal void Refresh() => InvokeAsync(StateHasChanged);
    }

    public abstract class DxEditorBase : DxComponentBase
    {
        [CascadingParameter] public EditContext EditContext { get; set; }

        [Parameter] public bool Enabled { get; set; } = true;
        [Parameter] public bool ReadOnly { get; set; }
        [Parameter] public string NullText { get; set; }
        [Parameter] public string Placeholder { get; set; }
        [Parameter] public string InputId { get; set; }
        [Parameter] public string Id { get; set; }
        [Parameter] public string InputCssClass { get; set; }
        [Parameter] public DataEditorClearButtonDisplayMode ClearButtonDisplayMode { get; set; } = DataEditorClearButtonDisplayMode.Never;
        /// <summary>
        /// ShowValidationIcon is never read in this stub. The editors show no validation icon and
        /// mark the field only through the css class from FieldCss.
        /// </summary>
        [Parameter] public bool? ShowValidationIcon { get; set; }
        [Parameter] public BindValueMode BindValueMode { get; set; } = BindValueMode.OnLostFocus;
        [Parameter] public RenderFragment Buttons { get; set; }

        protected string ChangeEvent => BindValueMode == BindValueMode.OnLostFocus ? "onchange" : "oninput";

        /// <summary>
        /// The editor's input: html attributes on the input (style on the wrapper), an optional clear button, then the
        /// editor buttons. onChange gets the raw text (null when cleared).
        /// </summary>
        protected void RenderInput(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder b, string type, string text,
            Func<string, Task> onChange, LambdaExpression expression, int rows = 0, IEnumerable<KeyValuePair<string, object>> extraAttributes = null)
        {
            b.OpenElement(0, "span");
            b.AddAttribute(1, "class", Css("dx-editor", CssClass));
            b.AddAttribute(2, "style", "display:inline-flex;align-items:center;width:100%;" + HtmlAttribute("style"));
            if (!string.IsNullOrEmpty(Id)) b.AddAttribute(3, "id", Id);
            b.OpenElement(4, rows > 0 ? "textarea" : "input");
            if (rows > 0) b.AddAttribute(5, "rows", rows); else b.AddAttribute(5, "type", type);
            b.AddAttribute(6, "id", InputId);
            b.AddAttribute(7, "class", Css("form-control", InputCssClass, FieldCss(expression)));
            b.AddAttribute(8, "placeholder", NullText ?? Placeholder);
            b.AddAttribute(9, "disabled", !Enabled);
            b.AddAttribute(10, "readonly", ReadOnly);
            b.AddMultipleAttributes(11, HtmlAttributes.Where(a => a.Key != "style").Concat(extraAttributes ?? Enumerable.Empty<KeyValuePair<string, object>>()));
            b.AddAttribute(12, "value", text);
            b.AddAttribute(13, ChangeEvent, EventCallback.Factory.Create<ChangeEventArgs>(this, e => onChange(e.Value?.ToString())));
            b.SetUpdatesAttributeName("value");
            b.CloseElement();
            if (ClearButtonDisplayMode == DataEditorClearButtonDisplayMode.Auto && !string.IsNullOrEmpty(text) && Enabled && !ReadOnly)
            {
                b.OpenElement(14, "button");
                b.AddAttribute(15, "type", "button");
                b.AddAttribute(16, "class", "btn btn-sm dx-clear-button");
                b.AddAttribute(17, "title", "Cancella");
                b.AddAttribute(18, "onclick", EventCallback.Factory.Create(this, () => onChange(null)));
                b.AddContent(19, "\u00d7");
                b.CloseElement();
            }
            b.AddContent(20, Buttons);
            b.CloseElement();
        }

        /// <summary>Tells the enclosing EditForm that the bound field changed, so its validation runs.</summary>
        protected void NotifyFieldChanged(LambdaExpression expression)
        {
            if (EditContext == null || expression == null) return;
            if (expression.Body is MemberExpression || (expression.Body is UnaryExpression u && u.Operand is MemberExpression))
            {
                var member = expression.Body as MemberExpression ?? (MemberExpression)((UnaryExpression)expression.Body).Operand;
                object model = member.Expression == null ? null : Expression.Lambda(member.Expression).Compile().DynamicInvoke();
                if (model != null) EditContext.NotifyFieldChanged(new FieldIdentifier(model, member.Member.Name));
            }
        }

        /// <summary>The validation css class of the bound field ("valid"/"invalid"/"modified"), as InputBase gives it.</summary>
        protected string FieldCss(LambdaExpression expression)
        {
            if (EditContext == null || expression?.Body is not MemberExpression member || member.Expression == null) return null;
            try
            {
                object model = Expression.Lambda(member.Expression).Compile().DynamicInvoke();
                return model == null ? null : EditContext.FieldCssClass(new FieldIdentifier(model, member.Member.Name));
            }
            catch { return null; }
        }
    }

    /// <summary>Conversions shared by the editors and the list editors.</summary>
    public static class DxValues
    {
        public static bool TryParse<T>(string text, out T value)
        {
            bool ok = TryConvert(text, typeof(T), out var result);
            value = ok && result != null ? (T)result : default;
            return ok;
        }

        /// <summary>Text typed in an input to the given type (current culture); empty text gives null where the type allows it.</summary>
        public static bool TryConvert(string text, Type type, out object value)
        {
            value = null;
            var target = Nullable.GetUnderlyingType(type) ?? type;
            if (string.IsNullOrEmpty(text))
                return type == typeof(string) || !type.IsValueType || Nullable.GetUnderlyingType(type) != null;
            try
            {
                if (target == typeof(string)) value = text;
                else if (target.IsEnum) value = Enum.Parse(target, text, true);
                else if (target == typeof(DateTime)) value = DateTime.Parse(text, CultureInfo.CurrentCulture);
                else if (target == typeof(TimeSpan)) value = TimeSpan.Parse(text, CultureInfo.CurrentCulture);
                else if (target == typeof(bool)) value = text is "true" or "True" or "on";
                else value = Convert.ChangeType(text, target, CultureInfo.CurrentCulture);
                return true;
            }
            catch (FormatException) { return false; }
            catch (OverflowException) { return false; }
            catch (InvalidCastException) { return false; }
            catch (ArgumentException) { return false; }
        }

        /// <summary>Writes a property of an item by reflection (used by the grid's default row editor).</summary>
        public static void SetField(object item, string fieldName, object value)
        {
            if (item == null || string.IsNullOrEmpty(fieldName)) return;
            if (item is System.Data.DataRow row) { row[fieldName] = value ?? DBNull.Value; return; }
            var prop = item.GetType().GetProperty(fieldName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
            if (prop?.CanWrite == true) prop.SetValue(item, value);
        }

        public static Type FieldType(object item, string fieldName) =>
            item?.GetType().GetProperty(fieldName ?? "", BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase)?.PropertyType ?? typeof(string);

        public static string Format(object value, string format = null)
        {
            if (value == null) return string.Empty;
            if (!string.IsNullOrEmpty(format))
                return format.Contains('{') ? string.Format(CultureInfo.CurrentCulture, format, value) : (value as IFormattable)?.ToString(format, CultureInfo.CurrentCulture) ?? value.ToString();
            return Convert.ToString(value, CultureInfo.CurrentCulture);
        }

        /// <summary>A property (or dotted path) of an item, read by reflection; with no name the item itself.</summary>
        public static object Field(object item, string fieldName)
        {
            if (item == null || string.IsNullOrEmpty(fieldName)) return item;
            object current = item;
            foreach (var part in fieldName.Split('.'))
            {
                if (current == null) return null;
                if (current is System.Data.DataRowView view) current = view.Row;
                if (current is System.Data.DataRow row) { current = row.Table.Columns.Contains(part) ? row[part] : null; continue; }
                var type = current.GetType();
                var prop = type.GetProperty(part, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                if (prop != null) { current = prop.GetValue(current); continue; }
                var field = type.GetField(part, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
                current = field?.GetValue(current);
            }
            return current is DBNull ? null : current;
        }

        public static T As<T>(object value)
        {
            if (value is T t) return t;
            if (value == null) return default;
            var target = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
            try { return (T)(target.IsEnum ? Enum.ToObject(target, value) : Convert.ChangeType(value, target, CultureInfo.InvariantCulture)); }
            catch { return default; }
        }
    }
}
