/*
 * Drives the citizen search page: the search runs whenever the shared filter state changes, not on
 * first load. On initialization the page sets its title and subscribes to FilterState.OnChange, so
 * each change reruns GetData. GetData posts the current filter state to the search endpoint,
 * refreshes the result lists and the search-key/filter summary, and opens the detail window if the
 * state carries a current citizen. Opening and closing that window republishes the search
 * component's state so the filter panel hides while the window is open. Dispose unsubscribes from
 * the filter state and deletes both filter states.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using BlazorBootstrap;
using Microsoft.AspNetCore.Components;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Cittadini
{
    [Route("/RicercaCittadini")]
    public partial class RicercaCittadiniAnagrafe : ComponentBase, IDisposable
    {
        [Inject]
        private RestAPI Apis { get; set; } = default!;

        [Inject]
        private IStateHandler<RicercheEsteseCittadinoDTO> FilterState { get; set; } = default!;

        [Inject]
        private IStateHandler<SearchComponentStateModel> FilterComponentState { get; set; } = default!;

        [Inject]
        private IStateHandler<string> PageState { get; set; } = default!;

        [Inject]
        private ToastService Toast { get; set; } = default!;

        public List<CittadinoAnagrafeRowDTO> DataSource { get; set; } = new();
        public List<CittadinoAnagrafeRowDTO> OrderedData { get; set; } = new();

        public bool IsWindowVisible { get; set; } = false;
        public bool IsLoading { get; set; } = false;

        public CittadinoAnagrafeRowDTO Element { get; set; } = new();
        private bool HasDataMatrimonio { get; set; }
        private bool HasDecesso { get; set; }

        public string SearchKey { get; set; } = String.Empty;
        public Dictionary<string, string> Filters { get; set; } = new();

        /// <summary>
        /// Stored in a field so Dispose can remove the same delegate instance it added; a fresh
        /// lambda there would not match and the subscription would stay.
        /// </summary>
        private Action HandleCittadiniFilterChange = default!;

        private bool IsPopUpVisible { get; set; }

        protected string PopUpMessage { get; set; } = default!;

        protected override async Task OnInitializedAsync()
        {
            await PageState.Set("Ricerca Cittadini");

            // The event does not wait for the search to finish, so GetData's own StateHasChanged
            // call is what shows the results once they arrive.
            HandleCittadiniFilterChange = async () =>
            {
                await GetData();
            };

            FilterState.OnChange += HandleCittadiniFilterChange;
            FilterState.OnChange += StateHasChanged;
        }

        /// <summary>
        /// Builds the names of grid columns to hide from the flags read in GetData; for example,
        /// with no marriage date but deaths included the result is ["DataMatrimonio",
        /// "StatusListe"], and "StatusListe" is hidden in every case.
        /// </summary>
        public List<String> CalculateExcludedColumns()
        {
            List<String> excluded = new List<string>();

            if (!HasDataMatrimonio)
            {
                excluded.Add("DataMatrimonio");
            }

            if (!HasDecesso)
            {
                excluded.Add("DataDecesso");
                excluded.Add("ComuneDecesso");
            }

            excluded.Add("StatusListe");

            return excluded;
        }

        public void OpenWindow(CittadinoAnagrafeRowDTO item)
        {
            // Only the code is copied, so the window works from a new object and edits there do
            // not change the grid row passed in.
            Element = new CittadinoAnagrafeRowDTO
            {
                Codice = item.Codice,
            };
            // Keeps both archive flags from the current component state and hides the search panel
            // while the window is open; CloseWindow publishes the same model with IsVisible true.
            var filterModel = new SearchComponentStateModel
            {
                IsArchivioAireEnabled = FilterComponentState.CurrentState.IsArchivioAireEnabled,
                IsArchivioAPEnabled = FilterComponentState.CurrentState.IsArchivioAPEnabled,
                IsVisible = false,
                IsOpen = false,
                Type = SearchFilterType.CITTADINIANAGRAFE
            };

            FilterComponentState.Set(filterModel);
            FilterComponentState.NotifyStateChanged();

            IsWindowVisible = true;
        }

        public void CloseWindow()
        {
            var filterModel = new SearchComponentStateModel
            {
                IsArchivioAireEnabled = FilterComponentState.CurrentState.IsArchivioAireEnabled,
                IsArchivioAPEnabled = FilterComponentState.CurrentState.IsArchivioAPEnabled,
                IsVisible = true,
                IsOpen = false,
                Type = SearchFilterType.CITTADINIANAGRAFE
            };

            FilterComponentState.Set(filterModel);
            FilterComponentState.NotifyStateChanged();

            IsWindowVisible = false;
        }

        /// <summary>
        /// Triggerato al variare del cittadino corrente e quindi al caricamento/aggiornamento del cittadino in questione
        /// </summary>
        /// <returns></returns>
        private async Task OnUpdate()
        {
            await GetData();
        }

        private async Task SaveCittadino(string id)
        {
            CloseWindow();
            PopUpMessage = "Inserito Cittadino Mai Residente con ID: " + id;
            IsPopUpVisible = true;
            IsLoading = true;
            await GetData();
            IsLoading = false;
        }

        private async Task DeleteCittadino(CittadinoAnagrafeRowDTO model)
        {
            IsLoading = true;

            IsLoading = false;
            await GetData();
        }

        private async Task GetData()
        {
            // These flags drive CalculateExcludedColumns, so they are refreshed before each
            // search.
            HasDataMatrimonio = FilterState.CurrentState.IncludiMatrimonio;
            HasDecesso = FilterState.CurrentState.HasDecesso;

            // A citizen code of 0 counts as no current citizen, so the window opens only for a
            // real code.
            if(FilterState.CurrentState.CittadinoCorrente != null && FilterState.CurrentState.CittadinoCorrente.Codice != 0)
            {
                OpenWindow(new CittadinoAnagrafeRowDTO { Codice = FilterState.CurrentState.CittadinoCorrente.Codice });
            }
            
            // The summary is cleared before the request and rebuilt by HandleFilters only after a
            // response arrives.
            CleanUpFilters();

            IsLoading = true;

            // A null response becomes an empty list, so the grid shows no rows instead of failing.
            var data = await Apis.Post<RicercheEsteseCittadinoDTO, List<CittadinoAnagrafeRowDTO>>("/api/CittadiniAnagrafe/RicercaCittadino", FilterState.CurrentState) ?? new();
            HandleFilters();

            // Both properties point to the same list until the grid supplies a sorted list through
            // UpdateOrderedData.
            DataSource = data;
            OrderedData = data;


            IsLoading = false;

            StateHasChanged();
        }

        /// <summary>
        /// Called by the grid after sorting; only OrderedData is replaced, and DataSource keeps the
        /// rows as the API returned them.
        /// </summary>
        public void UpdateOrderedData(List<CittadinoAnagrafeRowDTO> orderedList)
        {
            OrderedData = orderedList;
        }

        private void CleanUpFilters()
        {
            Filters.Clear();
            SearchKey = string.Empty;
        }
        
        private void HandleFilters()
        {
            SearchKey = CustomUtils.HandleCittadinoAnagrafeSearchKey(FilterState.CurrentState);
            Filters = CustomUtils.HandleCittadiniAnagraficaFilters(FilterState.CurrentState);
        }

        public void Dispose()
        {
            FilterState.OnChange -= HandleCittadiniFilterChange;
            FilterState.OnChange -= StateHasChanged;
            // Deleting both states on leaving the page means a later visit starts with no filters
            // and a visible search panel state rebuilt from scratch.
            FilterState.Delete();
            FilterComponentState.Delete();
        }
    }
}
