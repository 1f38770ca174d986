/*
 * Backs a routed page that lists foreign territories. On initialization it sets the page title
 * through the shared state handler, then loads rows from the API into DataSource and OrderedData.
 * Deleting a row or saving reloads the whole list. OpenWindow and CloseWindow toggle an edit
 * window whose Element carries only the chosen Codice.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TerritoriEsteri;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleDefinizioneAreeGeografiche.TerritoriEsteri
{
    [Route("/TerritoriEsteri")]
    public partial class TerritoriEsteri : ComponentBase
    {
        public bool IsLoading { get; set; } = false;
        [Inject] private RestAPI Apis { get; set; }
        [Inject] private IStateHandler<string> PageState { get; set; }

        public List<TerritorioEsteroRowDTO> DataSource { get; set; } = new();
        /// <summary>
        /// Holds the rows in the order the grid reports through UpdateOrderedData; after a non-null
        /// load it is the same list instance as DataSource.
        /// </summary>
        public List<TerritorioEsteroRowDTO> OrderedData { get; set; } = new();
        public TerritorioEsteroRowDTO Element { get; set; } = new();
        public bool IsWindowVisible { get; set; } = false;

        protected async override Task OnInitializedAsync()
        {
            await PageState.Set("Territori Esteri");
            await GetData();
        }
        public void OpenWindow(TerritorioEsteroRowDTO item)
        {
            // Only Codice goes into a fresh object, so every other field keeps its default and
            // edits never touch the row shown in the list.
            Element = new TerritorioEsteroRowDTO { Codice = item.Codice };
            IsWindowVisible = true;
        }
        public void UpdateOrderedData(List<TerritorioEsteroRowDTO> orderedList)
        {
            OrderedData = orderedList;
        }
        private async Task DeleteTerritorioEstero(TerritorioEsteroRowDTO model)
        {
            IsLoading = true;
            // The row code is the resource key; the two empty strings fill the remaining
            // arguments.
            await Apis.Delete($"/api/TerritoriEsteri",model.Codice.ToString(),"","");
            IsLoading = false;
            // Reloads after the delete so the grid no longer shows the removed row.
            await GetData();
        }
        private async Task GetData()
        {
            try
            {
                IsLoading = true;

                var result = await Apis.Get<List<TerritorioEsteroRowDTO>>("/api/TerritoriEsteri");
                // A null response becomes an empty list; in that case each property gets its own
                // empty list.
                DataSource = result ?? new();
                OrderedData = result ?? new();

                IsLoading = false;
            }
            catch (Exception)
            {
            }
            finally
            {
                // Runs even when the request throws, which clears the loading flag. The exception
                // is swallowed and the previous lists stay.
                IsLoading = false;

            }
        }
        private async Task SaveTerritorioEstero()
        {
            // Saving makes no write request here and only fetches the list again.
            IsLoading = true;
            await GetData();
            IsLoading = false;
        }
        public void CloseWindow()
        {
            IsWindowVisible = false;
        }
    }
}
