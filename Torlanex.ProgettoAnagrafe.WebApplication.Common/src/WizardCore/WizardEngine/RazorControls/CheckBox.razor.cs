/*
 * Renders a wizard checkbox as a DevExpress DxCheckBox, bound to a CheckBox model passed in as a
 * parameter. After the first render, the model and component are linked to each other and the
 * stored value is copied into _Checked. Each user toggle first notifies the model's wizard through
 * ControlClick, then writes the new value back to the model's Valore.
 */
using Microsoft.AspNetCore.Components;
using System.ComponentModel.Design;
using Microsoft.AspNetCore.Components.Rendering;
using System.Linq.Expressions;
using Torlanex.ProgettoAnagrafe.WebApplication.Common;
using Microsoft.AspNetCore.Components.Web;
using System.Reflection.Metadata;
using DevExpress.Blazor;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls
{
    public class CheckBoxComponent : ControlloComponent
    {
        public bool _Checked;

        /// <summary>
        /// The new modifier hides the inherited Control property, so code in the base class still
        /// reads its own property, not this parameter.
        /// </summary>
        [Parameter]
        public new CheckBox? Control { get; set; }

        public RenderFragment Etichetta
        {
            get
            {
                return builder2 =>
                {
                    // The label is inserted as raw markup, so any HTML in Etichetta is rendered
                    // rather than shown as text.
                    builder2.AddMarkupContent(0, this.Control?.Etichetta);
                };
            }
        }


        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                await LoadData();
                // The link to the model is made only after the first render, so a second render is
                // requested here.
                StateHasChanged();
            }

            await base.OnAfterRenderAsync(firstRender);
        }

        protected async Task LoadData()
        {
            if (Control != null)
            {
                Control.Component = this;
                _Checked = Control.Valore;
            }
        }

        private async Task CheckChanged(bool e)
        {
            if (Control == null)
                return;

            // TRIGGER CLICK
            Control.Wizard.ControlClick(Control, new EventArgs());

            IsLoading = true;
            Control.Valore = e;
            IsLoading = false;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The outer div is emitted even when the control is hidden or missing.
            builder.OpenElement(0, "div");
            if (Control != null && Control.Visibile)
            {
                builder.OpenComponent<DxCheckBox<bool>>(1);
                builder.AddAttribute(2, "Enabled", Control.Abilitato);
                // The checked state comes from Valore, not from _Checked.
                builder.AddAttribute(3, "Checked", Control.Valore);
                builder.AddAttribute(4, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => CheckChanged(value)));
                builder.AddAttribute(5, "id", Control.Nome);
                builder.AddAttribute(6, "ChildContent", (RenderFragment)(builder2 =>
                {
                    builder2.AddContent(7, this.Etichetta);
                }));
                builder.CloseComponent();
            }
            builder.CloseElement();
        }

    }

    

  
   
}
