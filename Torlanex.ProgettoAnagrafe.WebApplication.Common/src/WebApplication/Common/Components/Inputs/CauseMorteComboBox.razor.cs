/*
 * Blazor code-behind for a cause-of-death picker: on each initialization it loads all causes from
 * the REST API, and it passes every pick, from the list or from the search modal, through OnSelect
 * to the parent's HandleSelect.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs
{
    public partial class CauseMorteComboBox : ComponentBase
    {
        [Parameter] public string InputId { get; set; } = "causaMorteCombobox";
        [Parameter] public CauseMorteRowDTO SelectedCausa { get; set; } = new CauseMorteRowDTO();
        [Parameter] public bool IsEnabled { get; set; }
        [Parameter] public EventCallback<CauseMorteRowDTO> HandleSelect { get; set; }

        public List<CauseMorteRowDTO> CauseList { get; set; } = new List<CauseMorteRowDTO>();

        [Inject] private RestAPI Apis { get; set; }

        protected bool IsTableModalOpen { get; set; }


        protected override async Task OnInitializedAsync()
        {
            await GetCausa();
        }

        private async Task GetCausa()
        {
            // The causes are fetched on every initialization, with no check for rows the list
            // already holds.
            CauseList = await Apis.Get<List<CauseMorteRowDTO>>("/api/CauseMorte");
        }

        public async Task OnSelect(CauseMorteRowDTO selectedCausa)
        {
            // A null pick keeps the current SelectedCausa, and HandleSelect is still invoked with
            // it.
            if (selectedCausa != null)
            {
                SelectedCausa = selectedCausa;
            }

            await HandleSelect.InvokeAsync(SelectedCausa);
        }

        /// <summary>
        /// The modal yields the same row type as the list, so it is passed straight on with no
        /// extra request, and a null result keeps the current selection.
        /// </summary>
        protected async Task OnTableSelect(CauseMorteRowDTO element)
        {
            await OnSelect(element);
        }
    }
}
