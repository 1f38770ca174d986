/*
 * Blazor code-behind for a district picker. On initialization it loads every circoscrizione row
 * through RestAPI, with no module filter. Choices from the combo box and from the table modal both
 * go through OnSelect to the parent's HandleSelect, and the component itself never updates
 * SelectedCircoscrizione.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Circoscrizioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public partial class CircoscrizioniComboBox : ComponentBase
    {
        [Inject] private RestAPI Apis { get; set; }


        [Parameter] public bool IsEnabled { get; set; } = false;

        [Parameter] public EventCallback<CircoscrizioneRowDTO> HandleSelect { get; set; }

        protected bool IsTableModalOpen { get; set; } = false;

        [Parameter] public string InputId { get; set; } = "circoscrizioniCombobox";


        [Parameter] public CircoscrizioneRowDTO SelectedCircoscrizione { get; set; } = new();

        public List<CircoscrizioneRowDTO> CircoscrizioniList { get; set; } = new();


        [Parameter] public CircoscrizioneDTO BindedValue { get; set; }

        protected override async Task OnInitializedAsync()
        {
            await GetCircoscrizione();
        }

        private async Task GetCircoscrizione()
        {
            // The list is replaced with whatever the API returns, with no fallback to an empty
            // list.
            CircoscrizioniList = await Apis.Get<List<CircoscrizioneRowDTO>>(ApiRoutes.Circoscrizioni.GetAll);
        }

        public async Task OnSelect(CircoscrizioneRowDTO selectedCircoscrizione)
        {
            // Null choices are forwarded as well, and the parent decides what to store.
            await HandleSelect.InvokeAsync(selectedCircoscrizione);
        }

        protected async Task OnTableSelect(CircoscrizioneRowDTO element)
        {
            // Table selections take the same path as combo box selections.
            await OnSelect(element);
        }
    }
}
