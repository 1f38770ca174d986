/*
 * Backs a routed page for districts. It loads rows from the API first and sets the page title
 * afterwards. DataSource keeps the fetched order, while OrderedData is a separate list that the
 * grid can replace with its own ordering. Deleting a row triggers a full reload, and an edit
 * window is opened with only the row's Codice.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Circoscrizioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleDefinizioneTerritorio.Circoscrizioni
{
    [Route("/Circoscrizioni")]
    public partial class Circoscrizioni : ComponentBase
    {
        [Inject] private IStateHandler<string> PageState { get; set; }
        [Inject] private RestAPI Apis { get; set; }
        public bool IsLoading { get; set; } = false;
        List<CircoscrizioneRowDTO> DataSource { get; set; } = new();
        public List<CircoscrizioneRowDTO> OrderedData { get; set; } = new();
        public CircoscrizioneRowDTO Element { get; set; } = new();
        public bool IsWindowVisible { get; set; } = false;

        protected override async Task OnInitializedAsync()
        {
            await GetData();
            await PageState.Set("Circoscrizioni");
            await base.OnInitializedAsync();
        }
        public void OpenWindow(CircoscrizioneRowDTO item)
        {
            // A fresh object carrying just the key, so changes in the window are kept apart from
            // the listed row.
            Element = new CircoscrizioneRowDTO { Codice = item.Codice };
            IsWindowVisible = true;
        }
        public void UpdateOrderedData(List<CircoscrizioneRowDTO> orderedList)
        {
            OrderedData = orderedList;
        }
        private async Task GetData()
        {
            IsLoading = true;
            DataSource = await Apis.Get<List<CircoscrizioneRowDTO>>($"/api/Circoscrizioni");
            // Copies the list but not the rows, so both lists share the same row objects.
            OrderedData = DataSource.Select(by => by).ToList();
            IsLoading = false;
            StateHasChanged();
        }
        private async Task DeleteCircoscrizione(CircoscrizioneRowDTO model)
        {
            IsLoading = true;
            await Apis.Delete($"/api/Circoscrizioni", model.Codice.ToString(), "", "");
            IsLoading = false;
            // Fetching again after the delete keeps both lists in step with the server.
            await GetData();
        }
        public void CloseWindow()
        {
            IsWindowVisible = false;
        }
    }
}
