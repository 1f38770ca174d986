/*
 * Razor page at /Procedimenti that lists procedure rows for the TipoModulo.ATTI module in a
 * generic grid and edits a chosen row in a form. Initialization sets the page-title state, loads
 * the list, then calls the base implementation. Grid callbacks open the form, delete a row or
 * report a new order. The form's save callback reloads the list and its close callback hides the
 * form. The same module value is used both in the API query and as a form parameter.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.DefinizioneAtti.ProcAmministrativi;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleDatiAmministrativi
{
    [Route("/Procedimenti")]
    public class Procedimenti : ComponentBase
    {
        [Inject]
        RestAPI Apis { get; set; }

        [Inject]
        IStateHandler<string> PageState { get; set; }

        /// <summary>
        /// Has no initializer, so it stays null until a load succeeds. While it is null,
        /// BuildRenderTree draws only the Loader and no grid.
        /// </summary>
        public List<ProcedimentoRowDTO> DataSource { get; set; }
        public List<ProcedimentoRowDTO> OrderedData { get; set; }

        /// <summary>
        /// Null until OpenWindow first runs. The Element null check in BuildRenderTree keeps the
        /// form out until then.
        /// </summary>
        public ProcedimentoRowDTO Element { get; set; }

        public bool IsWindowVisible { get; set; } = false;

        public bool IsLoading { get; set; } = false;

        protected override async Task OnInitializedAsync()
        {
            await PageState.Set("Procedimenti");

            await GetData();
            await base.OnInitializedAsync();
        }


        public void OpenWindow(ProcedimentoRowDTO item)
        {
            try
            {
                // Only the ID is copied into a new row, so the form works on its own object, not
                // the grid's instance.
                Element = new ProcedimentoRowDTO() { ID = item.ID };

            }
            catch (OverflowException)
            {

            }

            // Runs after the try block, so the form is shown whenever Element holds a row.
            IsWindowVisible = true;
        }

        public void CloseWindow()
        {
            IsWindowVisible = false;
        }

        /// <summary>
        /// The form saves on its own side. This handler only refreshes the list, and GetData's
        /// finally has already reset IsLoading by the time the last line runs.
        /// </summary>
        private async Task SaveProcedimento()
        {
            IsLoading = true;
            await GetData();
            IsLoading = false;
        }

        private async Task DeleteProcedimento(ProcedimentoRowDTO model)
        {
            IsLoading = true;
            // Rows are deleted by ID. The list is reloaded only if this call completes without an
            // exception.
            await Apis.Delete("api/Procedimenti", model.ID.ToString(), "", "");
            IsLoading = false;
            await GetData();
        }

        private async Task GetData()
        {
            IsLoading = true;
            try
            {
                // Only ATTI-module procedures are requested. A null response becomes an empty
                // list.
                var data = await Apis.Get<List<ProcedimentoRowDTO>>($"api/Procedimenti?Modulo={TipoModulo.ATTI}") ?? new List<ProcedimentoRowDTO>();
                DataSource = data;
                // DataSource and OrderedData share one list object until UpdateOrderedData swaps
                // in the grid's ordering.
                OrderedData = data;

                IsLoading = false;
            }
            catch (Exception)
            {
                // If the very first load throws, DataSource remains null and the page shows no
                // grid.
                return;
            }
            finally
            {
                IsLoading = false;
            }
        }

        public void UpdateOrderedData(List<ProcedimentoRowDTO> orderedList)
        {
            OrderedData = orderedList;
        }

        /// <summary>
        /// Each builder call has a fixed sequence number that Blazor uses to match elements between
        /// renders. Keep them unique and stable.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            if (DataSource != null)
            {
                builder.OpenComponent<GenericGrid<ProcedimentoRowDTO>>(2);
                builder.AddComponentParameter(3, "OpenWindow", EventCallback.Factory.Create<ProcedimentoRowDTO>(this, OpenWindow));
                builder.AddComponentParameter(4, "DataSource", DataSource);
                builder.AddComponentParameter(5, "Delete", EventCallback.Factory.Create<ProcedimentoRowDTO>(this, DeleteProcedimento));
                builder.AddComponentParameter(6, "UpdateOrderedData", EventCallback.Factory.Create<List<ProcedimentoRowDTO>>(this, UpdateOrderedData));
                builder.CloseComponent();

                if (IsWindowVisible && Element is not null)
                {
                    builder.OpenComponent<ProcedimentiAmministrativiForm>(7);
                    builder.AddComponentParameter(8, "Selected", Element);
                    // Matches the Modulo filter used in GetData.
                    builder.AddComponentParameter(9, "Modulo", TipoModulo.ATTI);
                    builder.AddComponentParameter(10, "IsVisible", IsWindowVisible);
                    builder.AddComponentParameter(11, "SaveData", EventCallback.Factory.Create(this, SaveProcedimento));
                    builder.AddComponentParameter(12, "OrderedData", OrderedData);
                    builder.AddComponentParameter(13, "Close", EventCallback.Factory.Create(this, CloseWindow));
                    builder.CloseComponent();
                }
            }
        }

    }
}
