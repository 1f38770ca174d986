/*
 * Backs a routed page for circulation areas. Initialization fetches the rows before setting the
 * page title, then calls the base lifecycle method. OrderedData starts as a shallow copy of
 * DataSource and is replaced whenever the grid reports a new order. Delete reloads the list, and
 * OpenWindow and CloseWindow toggle an edit window keyed by Codice.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleDefinizioneTerritorio.AreeCircolazione
{
    [Route("/AreeCircolazione")]
    public partial class AreeCircolazione : ComponentBase
    {
        [Inject] private IStateHandler<string> PageState { get; set; }
        [Inject] private RestAPI Apis { get; set; }
        public bool IsLoading { get; set; } = false;
        List<AreeCircolazioniRowDTO> DataSource { get; set; } = new();
        public List<AreeCircolazioniRowDTO> OrderedData { get; set; } = new();
        public AreeCircolazioniRowDTO Element { get; set; } = new();
        public bool IsWindowVisible { get; set; } = false;

        protected override async Task OnInitializedAsync()
        {
            await GetData();
            await PageState.Set("Aree Circolazione");
            await base.OnInitializedAsync();
        }
        public void OpenWindow(AreeCircolazioniRowDTO item)
        {
            // Only the key goes into the window object, and its other fields keep their defaults.
            Element = new AreeCircolazioniRowDTO { Codice = item.Codice };
            IsWindowVisible = true;
        }
        public void UpdateOrderedData(List<AreeCircolazioniRowDTO> orderedList)
        {
            OrderedData = orderedList;
        }
        private async Task GetData()
        {
            IsLoading = true;
            DataSource = await Apis.Get<List<AreeCircolazioniRowDTO>>($"/api/AreeCircolazioni");
            // Builds a new list holding the same row objects, so reordering OrderedData leaves the
            // order of DataSource unchanged.
            OrderedData = DataSource.Select(by => by).ToList();
            IsLoading = false;
            // Asks for a re-render so the grid shows the loaded rows with the loading flag
            // cleared.
            StateHasChanged();
        }
        private async Task DeleteAreaCircolazione(AreeCircolazioniRowDTO model)
        {
            IsLoading = true;
            // The code is passed as the resource key, and the empty strings fill the other
            // arguments.
            await Apis.Delete($"/api/AreeCircolazioni", model.Codice.ToString(), "", "");
            IsLoading = false;
            await GetData();
        }
        public void CloseWindow()
        {
            IsWindowVisible = false;
        }
    }
}
