/*
 * Renders the bound Controllo's Etichetta text as raw markup. After the first render, it stores
 * itself in that control's Component property, so the control can reach this rendered component.
 */
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls
{
    public partial class EtichettaComponent : ControlloComponent
    {
        [Parameter]
        public Controllo Control { get; set; }

        public Etichetta EtichettaObject { get { return Control as Etichetta; } }

        public RenderFragment Etichetta => new RenderFragment(builder =>
        {

            // A null Control passes null as the markup.
            builder.AddMarkupContent(0, Control?.Etichetta);

        }); 
       
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {

            if (firstRender)
            {
                await LoadData();
                StateHasChanged();
            }
            await base.OnAfterRenderAsync(firstRender);
        }

        protected async Task LoadData()
        {
            if (Control != null)
            {
                // This runs only after the first render, so Component is unset until then.
                Control.Component = this;

            }
        }
    }
}
