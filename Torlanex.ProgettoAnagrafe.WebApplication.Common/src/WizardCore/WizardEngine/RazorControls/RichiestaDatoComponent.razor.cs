using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;
using System;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls
{
    public partial class RichiestaDatoComponent : ControlloComponent
    {
        [Parameter]
        public RichiestaDato Control { get; set; }
        public ComboBoxDBComponent cbDati { get; set; }
        [Parameter]
        public bool ExentedSystem { get; set; }

        private void Click()
        {
            this.Control?.Wizard.ControlClick(Control, new EventArgs());
            Console.WriteLine(Control?.Nome + ": Click");
        }
        /// <summary>
        /// Focus is reported to the wizard exactly like a click.
        /// </summary>
        private void GotFocus()
        {
            this.Control?.Wizard.ControlClick(Control, new EventArgs());
        }
        private void CodiceImpostatoEx(string codice)
        {
            this.Control?.Wizard.RichiestaDatoCodiceImpostato(Control, codice);
        }
        private void CodiceAnnullatoEx()
        {
            this.Control?.Wizard.RichiestaDatoCodiceAnnullato(Control);
        }
        public object OggettoRichiesta { get; set; }
        private ComboBoxDBComponent cbCaricato;

        /// <summary>
        /// The combo box reference exists only after a render, and only when Control is
        /// non-null and visible, so loading waits for the render that assigns it. Each combo
        /// instance is loaded once; one shown again after hiding is a new instance.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if(this.Control != null && this.cbDati != null && this.cbDati != cbCaricato)
            {
                cbCaricato = this.cbDati;
                await LoadData();
                StateHasChanged();
            }


            await base.OnAfterRenderAsync(firstRender);
        }
        protected async Task LoadData()
        {
            // Returns quietly when the control is hidden, since cbDati is then never assigned.
            if(this.Control == null || this.cbDati == null)
            {
                return;
            }
            // Registers this component on the wizard control before loading, so the wizard can
            // reach it.
            this.Control.Component = this;
            await this.cbDati.LoadData();
            // Preselects the current value once the list is loaded; selecting earlier would find
            // no items.
            await this.cbDati.Seleziona(Control.Valore, false);
        }
    }
}
