/*
 * Manages the page of per-year procedure counters: it loads the list on initialization and reloads
 * it after each save or delete. Rows are read with a GET and removed with a DELETE keyed on the
 * year. The edit window works on a copy of the selected row.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.NumeratoriProcedimenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.ProcedureDiManutenzioneDati.NumeratoreProcedimenti
{
    [Route("/NumeratoreProcedimenti")]
    public partial class NumeratoriProcedimenti
    {
        [Inject]
        private RestAPI Apis { get; set; } = default!;

        [Inject]
        private IStateHandler<string> PageState { get; set; } = default!;

        public List<NumeratoreProcedimentoDTO> DataSource { get; set; } = new();
        public List<NumeratoreProcedimentoDTO> OrderedData { get; set; } = new();
        public bool IsWindowVisible { get; set; }
        public NumeratoreProcedimentoDTO Element { get; set; } = new();
        public bool IsLoading { get; set; }

        protected override async Task OnInitializedAsync()
        {
            await PageState.Set("Numeratori Procedimenti");
            await GetData();
        }

        public void OpenWindow(NumeratoreProcedimentoDTO item)
        {
            // A copy holding only the year and last number, so changes in the window leave the
            // listed row unchanged until the data is reloaded.
            Element = new NumeratoreProcedimentoDTO
            {
                Anno = item.Anno,
                UltimoNr = item.UltimoNr,
            };
            IsWindowVisible = true;
        }

        public void CloseWindow()
        {
            IsWindowVisible = false;
        }

        /// <summary>
        /// Only reloads the list, showing the loading flag meanwhile.
        /// </summary>
        private async Task SaveNumeratore()
        {
            IsLoading = true;
            await GetData();
            IsLoading = false;
        }

        private async Task DeleteNumeratore(NumeratoreProcedimentoDTO model)
        {
            IsLoading = true;

            // The year is the only key sent; after the call the list is fetched again so the
            // deleted row disappears.
            await Apis.Delete("/api/NumeratoriProcedimenti", model.Anno.ToString(), "", "");

            IsLoading = false;
            await GetData();
        }

        private async Task GetData()
        {
            // Any exception is caught and ignored, so a failed request leaves the previous list on
            // screen; finally clears the loading flag on every path.
            try
            {
                IsLoading = true;
                // api call to get datasource Type List
                var data = await Apis.Get<List<NumeratoreProcedimentoDTO>>("/api/NumeratoriProcedimenti") ?? new List<NumeratoreProcedimentoDTO>();
                // DataSource and OrderedData share one list instance until the grid passes a
                // sorted list to UpdateOrderedData.
                DataSource = data;
                OrderedData = data;
                IsLoading = false;
            }
            catch (Exception)
            {
            }
            finally
            {
                IsLoading = false;
            }
        }

        public void UpdateOrderedData(List<NumeratoreProcedimentoDTO> orderedList)
        {
            OrderedData = orderedList;
        }

    }
}
