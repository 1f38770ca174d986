/*
 * Wraps a DevExpress DxTextBox for personal-data entry, passing its parameters through and
 * reporting edited text back through TextChanged, uppercased while uppercase mode is on. An editor
 * button toggles IsUppercase. That one flag drives the text-uppercase input class, the uppercasing
 * in HandleTextBind and, through IsRed, a red border when the box is enabled. Focus events are
 * relayed to OnFocusCallback.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.CustomTextBox
{
    public class DatiAnagraficiTextBox : ComponentBase
    {
        [Parameter]
        public string Id { get; set; } = "anagraficaInput";
        [Parameter]
        public string CssClass { get; set; } = string.Empty;

        /// <summary>
        /// Text is not updated here; edits reach the parent only through TextChanged, so the parent
        /// must write the new value back.
        /// </summary>
        [Parameter]
        public string Text { get; set; }
        [Parameter]
        public EventCallback<string> TextChanged { get; set; }
        [Parameter]
        public bool IsEnabled { get; set; }
        [Parameter]
        public bool ReadOnly { get; set; }

        [Parameter]
        public string NullText { get; set; }
        /// <summary>
        /// When true, col-md-12 is left out of the class list.
        /// </summary>
        [Parameter]
        public bool IsCittadiniSearch { get; set; }

        [Parameter]
        public BindValueMode BindValueMode { get; set; } = BindValueMode.OnInput;

        [Parameter]
        public string MaxLength { get; set; } = string.Empty;

        [Parameter]
        public EventCallback OnFocusCallback { get; set; }

        /// <summary>
        /// This is not a parameter, so each instance starts in uppercase mode and only the editor
        /// button changes it.
        /// </summary>
        public bool IsUppercase { get; set; } = true;
        public bool IsRed
        {
            get { return !this.IsUppercase; }
        }

        /// <summary>
        /// Gestione del cambiamento di stato
        /// </summary>
        private void HandleToggleUppercase()
        {
            this.IsUppercase = !this.IsUppercase;
        }

        /// <summary>
        /// Eseguito quando il testo cambia
        /// </summary>
        private async Task HandleTextBind(string text)
        {
            // A null value, for example after clearing, is reported as an empty string, so the
            // parent never receives null.
            if (text == null)
            {
                await this.TextChanged.InvokeAsync(string.Empty);
                return;
            }

            // With uppercase on, typing "rossi" sends "ROSSI"; after a toggle, "rossi" is sent as
            // typed. ToUpper follows the current culture.
            await this.TextChanged.InvokeAsync(this.IsUppercase ? text.ToUpper() : text);
        }

        private async Task OnFocus()
        {
            await this.OnFocusCallback.InvokeAsync();
        }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<DxTextBox>(0);
            // For example, with CssClass "x", no citizen search, and lowercase mode on an enabled
            // box, this gives "FormItemCaption col-md-12 x red-border". Empty parts leave extra
            // spaces.
            __builder.AddComponentParameter(1, "CssClass", $"FormItemCaption {(this.IsCittadiniSearch ? "" : "col-md-12")} {this.CssClass} {((this.IsRed && this.IsEnabled) ? "red-border" : "")}");
            __builder.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
            __builder.AddComponentParameter(3, "Text", this.Text);
            // The expression tells the editor which field it is bound to, for form validation.
            __builder.AddComponentParameter(4, "TextExpression", (Expression<Func<string>>)(() => this.Text));
            __builder.AddComponentParameter(5, "TextChanged", EventCallback.Factory.Create<string>(this, (Func<string, Task>)((string text) => this.HandleTextBind(text))));
            __builder.AddComponentParameter(6, "Enabled", this.IsEnabled);
            // This class only changes how the text looks. The value is uppercased in
            // HandleTextBind, so text already present is not converted until it is edited again.
            __builder.AddComponentParameter(7, "InputCssClass", this.IsUppercase ? "text-uppercase" : string.Empty);
            __builder.AddComponentParameter(8, "BindValueMode", this.BindValueMode);
            __builder.AddComponentParameter(9, "ReadOnly", this.ReadOnly);
            __builder.AddComponentParameter(10, "maxlength", this.MaxLength);
            __builder.AddComponentParameter(11, "onfocus", new Func<Task>(this.OnFocus));
            __builder.AddComponentParameter(12, "Id", this.Id);
            __builder.AddComponentParameter(13, "NullText", this.NullText);
            __builder.AddAttribute(14, "Buttons", (MulticastDelegate)((Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder2) =>
            {
                __builder2.OpenComponent<DxEditorButton>(15);
                __builder2.AddComponentParameter(16, "IconCssClass", "editor-icon editor-icon-mail");
                // The click callback is created with this component as receiver, so it re-renders
                // and the class and border follow the new mode.
                __builder2.AddComponentParameter(17, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, (Action)(() => this.IsUppercase = !this.IsUppercase)));
                // The button is hidden when the box is disabled or read-only, so the mode cannot
                // change then.
                __builder2.AddComponentParameter(18, "Visible", this.IsEnabled && !this.ReadOnly);
                __builder2.AddAttribute(19, "ChildContent", (MulticastDelegate)((Microsoft.AspNetCore.Components.RenderFragment<Microsoft.AspNetCore.Components.RenderFragment>)(
                   (Microsoft.AspNetCore.Components.RenderFragment context) => (Microsoft.AspNetCore.Components.RenderFragment)((Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder3) =>
                    {
                        __builder3.AddMarkupContent(20, "<i class=\"fa-solid fa-font-case\"></i>");
                    })
                           )));
                __builder2.CloseComponent();
            })));
            __builder.CloseComponent();
        }
    }
}
