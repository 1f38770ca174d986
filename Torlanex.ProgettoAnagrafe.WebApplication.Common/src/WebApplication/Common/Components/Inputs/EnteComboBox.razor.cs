/*
 * Holds the code-behind state for a combo box of civil-status records. On initialization it loads
 * the simple descriptions filtered by MacroTipologiaAtto.Stato_Civile_Interno into EntiList.
 * OnSelect records the chosen row and reports it to the parent through HandleSelect.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Microsoft.AspNetCore.Components;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public partial class EnteComboBox : ComponentBase
    {
        [Inject]
        private Services.RestAPI Apis { get; set; }

        [Parameter]
        public bool IsEnabled { get; set; } = false;

        [Parameter]
        public string InputId { get; set; } = "entiComboBox";

        [Parameter]
        public EventCallback<AttiStatoCivileSimpleRowDTO> HandleSelect { get; set; }

        [Parameter]
        public AttiStatoCivileSimpleRowDTO SelectedEnte { get; set; } = new AttiStatoCivileSimpleRowDTO();

        public List<AttiStatoCivileSimpleRowDTO> EntiList { get; set; } = new List<AttiStatoCivileSimpleRowDTO>();

        protected override async Task OnInitializedAsync()
        {
            await GetEnti();
        }

        private async Task GetEnti()
        {
            List<AttiStatoCivileSimpleRowDTO> enti = await Apis.Get<List<AttiStatoCivileSimpleRowDTO>>($"api/AttiStatoCivile/SimpleDescription?Tipo={MacroTipologiaAtto.Stato_Civile_Interno}");
            EntiList = enti;
        }

        public async Task OnSelect(AttiStatoCivileSimpleRowDTO ente)
        {
            // A null pick, such as a cleared selection, leaves the previous SelectedEnte in place.
            // The parent then receives that earlier value, not null.
            if (ente != null)
            {
                SelectedEnte = ente;
            }

            await HandleSelect.InvokeAsync(SelectedEnte);
        }
    }
}
