/*
 * Presents the rows from /api/Localita in a GenericGrid with a Loader, and lets the user delete a
 * row or edit one in a LocalitaForm window. GetData loads DataSource and seeds OrderedData with a
 * copy. The grid's UpdateOrderedData callback later replaces OrderedData, and that ordering is
 * what the form is given. Both deletion and the form's SaveData lead back to GetData, so the grid
 * is refreshed from the server after each change.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Localita;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleDefinizioneTerritorio;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Text.Json;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleDefinizioneTerritorio.Localita
{
    /// <summary>
    /// Served at /Localita; the page's markup comes from BuildRenderTree.
    /// </summary>
    [Route("/Localita")]
    public class Localita : ComponentBase
    {
        [Inject] private IStateHandler<string> PageState { get; set; } = default!;
        [Inject] private RestAPI Apis { get; set; } = default!;
        /// <summary>
        /// Passed to the Loader; true only while a request is awaited in GetData or DeleteLocalita.
        /// </summary>
        public bool IsLoading { get; set; } = false;
        /// <summary>
        /// The server's list, bound to the grid; a null value suppresses both the grid and the
        /// form.
        /// </summary>
        private List<LocalitaRowDTO> DataSource { get; set; } = new List<LocalitaRowDTO>();
        /// <summary>
        /// The grid's current ordering. It starts as a copy of DataSource after each load, then
        /// becomes whatever list the grid reports.
        /// </summary>
        public List<LocalitaRowDTO> OrderedData { get; set; } = new List<LocalitaRowDTO>();
        /// <summary>
        /// Initialised so the Element != null guard passes before the first OpenWindow call.
        /// </summary>
        public LocalitaRowDTO Element { get; set; } = new LocalitaRowDTO();
        public bool IsWindowVisible { get; set; } = false;
        /// <summary>
        /// Loading is awaited before the title is set, so the title changes only once the data has
        /// arrived.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await GetData();
            await PageState.Set("Località");
            await base.OnInitializedAsync();
        }
        /// <summary>
        /// Copies just Codice into a new DTO, so the form is keyed by the row's code and does not
        /// hold the grid's instance.
        /// </summary>
        public void OpenWindow(LocalitaRowDTO item)
        {
            Element = new LocalitaRowDTO() { Codice = item.Codice };
            IsWindowVisible = true;
        }
        public void UpdateOrderedData(List<LocalitaRowDTO> orderedList)
        {
            OrderedData = orderedList;
        }
        private async Task GetData()
        {
            IsLoading = true;
            DataSource = await Apis.Get<List<LocalitaRowDTO>>("/api/Localita");
            // ToList yields a separate list, so the grid's later reordering never replaces
            // DataSource.
            OrderedData = DataSource.ToList();
            IsLoading = false;
            // Asks for a re-render so that the Loader hides and the grid shows the new rows.
            StateHasChanged();
        }
        private async Task DeleteLocalita(LocalitaRowDTO model)
        {
            IsLoading = true;
            // The key is Codice as text; the two remaining arguments are empty.
            await Apis.Delete("/api/Localita", model.Codice.ToString(), "", "");
            IsLoading = false;
            // The list is fetched again, not patched locally, so the grid matches the server.
            await GetData();

        }
        public void CloseWindow()
        {
            IsWindowVisible = false;
        }
        /// <summary>
        /// The sequence numbers are literal constants, which Blazor's diffing needs to match nodes
        /// between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();
            if (DataSource != null)
            {
                builder.OpenComponent<GenericGrid<LocalitaRowDTO>>(2);
                builder.AddComponentParameter(3, "DataSource", DataSource);
                builder.AddComponentParameter(4, "UpdateOrderedData", EventCallback.Factory.Create<List<LocalitaRowDTO>>(this, UpdateOrderedData));
                builder.AddComponentParameter(5, "OpenWindow", EventCallback.Factory.Create<LocalitaRowDTO>(this, OpenWindow));
                builder.AddComponentParameter(6, "Delete", EventCallback.Factory.Create<LocalitaRowDTO>(this, DeleteLocalita));
                builder.CloseComponent();
                // Present only while the window is open. Closing removes the form, so reopening it
                // builds a new instance.
                if (IsWindowVisible && Element != null)
                {
                    builder.OpenComponent<LocalitaForm>(7);
                    builder.AddComponentParameter(8, "Selected", Element);
                    builder.AddComponentParameter(9, "IsVisible", IsWindowVisible);
                    // Saving in the form triggers a full reload through GetData.
                    builder.AddComponentParameter(10, "SaveData", EventCallback.Factory.Create(this, GetData));
                    // Hands the form the grid's ordering rather than DataSource.
                    builder.AddComponentParameter(11, "OrderedData", OrderedData);
                    builder.AddComponentParameter(12, "Close", EventCallback.Factory.Create(this, CloseWindow));
                    builder.CloseComponent();
                }
            }
        }
    }
}
