/*
 * Renders a DevExpress combobox over a list of T supplied by the caller, with one dropdown column
 * per property in Columns and an optional "new" button. The chosen item makes a round trip through
 * Selected: the editor shows it through Value and writes it back through ValueChanged. Separately,
 * the editor raises SelectedItemChanged, which OnSelect passes on to the parent's HandleSelect. A
 * click on the button goes straight to the parent's OnNew callback. The tree is built by hand in
 * BuildRenderTree, so List, IsEnabled, InputId, Columns and HasNew are read again on every render.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Linq.Expressions;
using System.Reflection;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    /// <summary>
    /// Combobox generica per la selezione di un elemento della lista
    /// </summary>
    public class DynamicComboBox<T> : ComponentBase where T : class, new()
    {
        #region Injections

        /// <summary>
        /// Apis
        /// </summary>
        [Inject] RestAPI Apis { get; set; }

        [Inject] private IJSRuntime JS { get; set; }

        #endregion

        #region Parameters

        /// <summary>
        /// List of Entities to show in Dx Combobox
        /// </summary>
        [Parameter]
        public List<T> List { get; set; } = new();

        /// <summary>
        /// Not a parameter, so a parent cannot set it from markup. It starts as a fresh T, which
        /// the new() constraint makes possible, and after that it changes only when the editor
        /// raises ValueChanged.
        /// </summary>
        public T Selected { get; set; } = new();

        [Parameter]
        public bool IsEnabled { get; set; }
        [Parameter]
        public bool HasSearch { get; set; }
        [Parameter]
        public bool HasNew { get; set; } = true;
        [Parameter]
        public System.Reflection.PropertyInfo Text { get; set; }
        [Parameter]
        public System.Reflection.PropertyInfo Value { get; set; }
        [Parameter]
        public List<System.Reflection.PropertyInfo> Columns { get; set; }
        [Parameter]
        public string InputId { get; set; } = "comboBox";

        [Parameter]
        public string BindedValue { get; set; }
        public string BindedText { get; set; } = "";

        [Parameter]
        public Microsoft.AspNetCore.Components.EventCallback<T> HandleSelect { get; set; }
        [Parameter]
        public EventCallback OnNew { get; set; }
        [Parameter]
        public EventCallback OnSearch { get; set; }

        #endregion

        #region Component State

        #region Initialize

        protected override async Task OnInitializedAsync()
        {
        }

        #endregion

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Both type arguments are T, so the editor's value is the whole item rather than one
            // of its fields. The sequence numbers are fixed literals so that Blazor's diff matches
            // the same frames on every render.
            builder.OpenComponent<DxComboBox<T, T>>(0);
            builder.AddComponentParameter(1, "AllowUserInput", true);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(4, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(5, "Data", List);
            builder.AddComponentParameter(6, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(7, "CssClass", "cw-480");
            builder.AddComponentParameter(8, "Enabled", IsEnabled);
            builder.AddComponentParameter(9, "SelectedItemChanged", EventCallback.Factory.Create<T>(this, obj => OnSelect(obj)));
            builder.AddComponentParameter(10, "InputId", InputId);
            builder.AddComponentParameter(11, "ListRenderMode", ListRenderMode.Virtual);
            builder.AddComponentParameter(12, "Value", Selected);
            builder.AddComponentParameter(13, "ValueChanged", EventCallback.Factory.Create<T>(this, value => Selected = value));
            // Pointing ValueExpression at Selected tells the editor which field it is bound to, as
            // Blazor's binding pattern for input components expects alongside Value and
            // ValueChanged.
            builder.AddComponentParameter(14, "ValueExpression", (Expression<Func<T>>)(() => Selected));
            builder.AddComponentParameter(15, "Columns", (RenderFragment)(columns =>
            {
                // Columns must be set before the dropdown renders its columns, because the loop
                // enumerates it with no check. Each property gives one column keyed by its Name
                // and captioned through CustomUtils.GetDisplayName for T.
                foreach (PropertyInfo column in Columns)
                {
                    columns.OpenComponent<DxListEditorColumn>(16);
                    columns.AddComponentParameter(17, "FieldName", column.Name);
                    columns.AddComponentParameter(18, "Caption", CustomUtils.GetDisplayName<T>(column.Name));
                    columns.AddComponentParameter(19, "Width", "50px");
                    columns.CloseComponent();
                }
            }));
            builder.AddComponentParameter(20, "Buttons", (RenderFragment)(buttons =>
            {
                // When HasNew is false (it defaults to true), the Buttons fragment adds nothing.
                if (HasNew)
                {
                    buttons.OpenComponent<DxEditorButton>(21);
                    buttons.AddComponentParameter(22, "IconCssClass", "galvitra-button new");
                    buttons.AddComponentParameter(23, "Tooltip", "");
                    // The parent's OnNew callback is wrapped as a click handler, so the mouse
                    // event args are dropped and the click simply goes on to the parent.
                    buttons.AddComponentParameter(24, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, OnNew));
                    buttons.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }

        #endregion

        #region Buttons and Events

        /// <summary>
        /// On select This to send up
        /// </summary>
        public async Task OnSelect(T obj)
        {
            // The item is passed on exactly as the editor reported it, with no null check, so
            // whatever the editor reports reaches the parent.
            await HandleSelect.InvokeAsync(obj);

        }


        #endregion
    }
}
