/*
 * Blazor component that fetches a citizen's other citizenships once, at initialization, from the
 * REST endpoint keyed by IdCittadino, and tracks which row's detail is open. Opening stores the
 * row ID and shows the detail; closing hides it and resets the ID to zero.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView
{
    public partial class AltreCittadinanze : ComponentBase
    {


        [Inject]
        public RestAPI Apis
        {
            get;
            set;
        }
        [Parameter]
        public int IdCittadino { get; set; }

        /// <summary>
        /// Starts as an empty list so the markup can render before the fetch completes.
        /// </summary>
        protected List<AltreCittadinanzeRowDTO> AltreCittadinanzeList = new();


        private bool IsDetailVisible { get; set; } = false;
        private int DetailToOpen { get; set; }


        protected override async Task OnInitializedAsync()
        {
            // Runs only on initialization, so a later change to IdCittadino does not reload the
            // list.
            List<AltreCittadinanzeRowDTO> cittadinanze = await Apis.Get<List<AltreCittadinanzeRowDTO>>($"/api/CittadiniAnagrafe/AltreCittadinanze/{IdCittadino}");
            AltreCittadinanzeList = cittadinanze;

        }

        private void HandleOpenDetail(AltreCittadinanzeRowDTO altraCitt)
        {

            DetailToOpen = altraCitt.ID;
            IsDetailVisible = true;
        }

        private void HandleCloseDetail()
        {
            IsDetailVisible = false;
            // Zero means no row is selected.
            DetailToOpen = 0;
        }


    }
}
