/*
 * Blazor code-behind for a picker of civil-status acts: on initialization it loads simple act rows
 * from the REST API, and it reports every pick to the parent through HandleSelect. A pick arrives
 * either from the list, through OnSelect, or from the search modal, through OnTableSelect, which
 * turns the full row into a simple one before handing it to OnSelect.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Microsoft.AspNetCore.Components;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public partial class AttiComboBox : ComponentBase
    {
        [Parameter] public string InputId { get; set; } = "attiComboBox";
        [Parameter] public AttiStatoCivileSimpleRowDTO SelectedAtto { get; set; } = new AttiStatoCivileSimpleRowDTO();
        [Parameter] public bool IsEnabled { get; set; }
        [Parameter] public EventCallback<AttiStatoCivileSimpleRowDTO> HandleSelect { get; set; }
        public List<AttiStatoCivileSimpleRowDTO> AttiList { get; set; } = new List<AttiStatoCivileSimpleRowDTO>();

        [Inject] private RestAPI Apis { get; set; }

        protected bool IsTableModalOpen { get; set; }


        protected override async Task OnInitializedAsync()
        {
            await GetAtti();
        }

        private async Task GetAtti()
        {
            // The request runs only while AttiList is empty, so rows already assigned to the list
            // are kept and not fetched again.
            if (AttiList.Count == 0)
            {
                AttiList = await Apis.Get<List<AttiStatoCivileSimpleRowDTO>>($"api/AttiStatoCivile/SimpleDescription?Tipo={MacroTipologiaAtto.Atto}");
            }
        }

        public async Task OnSelect(AttiStatoCivileSimpleRowDTO atto)
        {
            // A null atto keeps the current SelectedAtto, yet the parent is still notified with
            // it.
            if (atto != null)
            {
                SelectedAtto = atto;
            }

            await HandleSelect.InvokeAsync(SelectedAtto);
        }

        /// <summary>
        /// Handles the selection made in the search modal
        /// </summary>
        /// <param name="element">The corresponding Atto DTO</param>
        protected async Task OnTableSelect(AttiStatoCivileRowDTO element)
        {
            // A null element still produces an empty DTO, not null, so OnSelect replaces the
            // selection with a blank row instead of keeping the old one.
            AttiStatoCivileSimpleRowDTO atto = new();
            if (element != null)
            {
                atto.Codice = element.ID;
                // The modal row gives only the ID, so a second request fetches the description
                // text for that code.
                atto.Descrizione = await Apis.GetString($"api/AttiStatoCivile/SimpleDescription/{element.ID}");
            }

            await OnSelect(atto);
        }
    }
}
