/*
 * Shows a group of child controls taken from the Control parameter. LoadData runs at
 * initialization, on every parameter set and after the first render; when Control is set, it
 * stores this component on Control, reloads the child list, recomputes Rows and asks for a
 * re-render.
 */
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components.Rendering;


namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls
{
    public partial class GruppoComponent : ControlloComponent
    {
        public List<Controllo> Controls { get; set; } = new();

        [Parameter]
        public string? Name { get; set; }
        [Parameter]
        public string? PageDescription { get; set; }

        [Parameter]
        public string? PageTitle { get; set; }

        [Parameter]
        public EventCallback<string> ValueChanged { get; set; }
        [Parameter]
        public Controllo? Control { get; set; }


        public int Rows { get; set; }

        protected override void OnInitialized()
        {
            LoadData();
            base.OnInitialized();
        }

        protected override async Task OnParametersSetAsync()
        {
            LoadData();
            await base.OnParametersSetAsync();
        }

        protected override void OnAfterRender(bool firstRender)
        {
            if (firstRender)
            {
                LoadData();
                StateHasChanged();
            }
            base.OnAfterRenderAsync(firstRender);
        }

        protected void LoadData()
        {
            // Without a Control, Controls and Rows keep their previous values and IsLoading is not
            // touched.
            if(Control == null)
            {
                return;
            }
            IsLoading = true;
            Control.Component = this;
            Controls = Control.GetControls(false);
            // Rows is the highest zero-based Row plus one, so children on rows 0 and 2 give 3; an
            // empty list still gives 1.
            Rows = (Controls.Count > 0) ? Controls.Max(control => control.Row) + 1 : 1;


            IsLoading = false;

            StateHasChanged();
        }
    }
}
