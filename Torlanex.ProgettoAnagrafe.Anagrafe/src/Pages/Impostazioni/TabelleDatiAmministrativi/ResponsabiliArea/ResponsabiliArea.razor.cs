/*
 * Razor page at /ResponsabiliArea that lists area-manager types of the ANAGRAFE tipologia in a
 * generic grid and edits one through a form. On initialization it sets the page-title state and
 * loads the list from /api/ResponsabiliArea filtered by that tipologia. The grid calls OpenWindow,
 * DeleteResponsabile and UpdateOrderedData. The form calls SaveResponsabile to reload and
 * CloseWindow to hide itself. DataSource feeds the grid and OrderedData feeds the form, while
 * IsLoading drives the Loader.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.ResponsabiliArea;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleDatiAmministrativi;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleDatiAmministrativi.ResponsabiliArea
{
    [Route("/ResponsabiliArea")]
    public class ResponsabiliArea : ComponentBase
    {
        [Inject]
        RestAPI Apis { get; set; }

        [Inject]
        IStateHandler<string> PageState { get; set; }

        /// <summary>
        /// Initialized to an empty list, so the grid renders at once and is still rendered if
        /// loading fails.
        /// </summary>
        public List<TipoResponsabileRowDTO> DataSource { get; set; } = new();
        public List<TipoResponsabileRowDTO> OrderedData { get; set; } = new();

        /// <summary>
        /// Starts as an empty row and is replaced on each OpenWindow. The form is shown only when
        /// IsWindowVisible is also true.
        /// </summary>
        public TipoResponsabileRowDTO Element { get; set; } = new();

        public bool IsWindowVisible { get; set; } = false;

        public bool IsLoading { get; set; } = false;

        protected override async Task OnInitializedAsync()
        {
            await PageState.Set("Responsabili di Area");

            await GetData();
        }


        public void OpenWindow(TipoResponsabileRowDTO item)
        {
            // A new row carrying just the Codice is handed to the form, so edits there do not
            // change the grid's row object.
            Element = new TipoResponsabileRowDTO() { Codice = item.Codice };
            IsWindowVisible = true;
        }

        public void CloseWindow()
        {
            IsWindowVisible = false;
        }

        /// <summary>
        /// Performs no API write itself. It reloads the list after the form reports a save, and
        /// GetData has already set IsLoading to false by the time the last line runs.
        /// </summary>
        private async Task SaveResponsabile()
        {
            IsLoading = true;
            await GetData();
            IsLoading = false;
        }

        private async Task DeleteResponsabile(TipoResponsabileRowDTO model)
        {
            IsLoading = true;
            // Deletion is keyed by Codice. The following reload runs only if the call does not
            // throw.
            await Apis.Delete("/api/ResponsabiliArea", model.Codice.ToString(), "", "");
            IsLoading = false;
            await GetData();
        }

        private async Task GetData()
        {
            IsLoading = true;
            try
            {
                // The tipologia is interpolated into the query string, so only ANAGRAFE managers
                // are listed. A null reply becomes an empty list.
                var data = await Apis.Get<List<TipoResponsabileRowDTO>>($"/api/ResponsabiliArea?Tipologia={TipologiaResponsabile.ANAGRAFE}") ?? new List<TipoResponsabileRowDTO>();
                DataSource = data;
                // Same object as DataSource until UpdateOrderedData replaces it with the grid's
                // order.
                OrderedData = data;

                IsLoading = false;
            }
            catch (Exception)
            {
                // Errors are swallowed and the previous lists are kept. The finally block still
                // turns the loader off.
                return;
            }
            finally
            {
                IsLoading = false;
            }
        }


        public void UpdateOrderedData(List<TipoResponsabileRowDTO> orderedList)
        {
            OrderedData = orderedList;
        }

        /// <summary>
        /// Sequence numbers are fixed per call site so Blazor can diff renders. Keep them unique
        /// when adding parameters.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            if (DataSource != null)
            {
                builder.OpenComponent<GenericGrid<TipoResponsabileRowDTO>>(2);
                builder.AddComponentParameter(3, "OpenWindow", EventCallback.Factory.Create<TipoResponsabileRowDTO>(this, OpenWindow));
                builder.AddComponentParameter(4, "DataSource", DataSource);
                builder.AddComponentParameter(5, "Delete", EventCallback.Factory.Create<TipoResponsabileRowDTO>(this, DeleteResponsabile));
                builder.AddComponentParameter(6, "UpdateOrderedData", EventCallback.Factory.Create<List<TipoResponsabileRowDTO>>(this, UpdateOrderedData));
                builder.CloseComponent();

                if (IsWindowVisible && Element is not null)
                {
                    builder.OpenComponent<ResponsabiliAreaForm>(7);
                    builder.AddComponentParameter(8, "Selected", Element);
                    builder.AddComponentParameter(9, "IsVisible", IsWindowVisible);
                    builder.AddComponentParameter(10, "SaveData", EventCallback.Factory.Create(this, SaveResponsabile));
                    builder.AddComponentParameter(11, "OrderedData", OrderedData);
                    // Uses the same tipologia as the GetData query.
                    builder.AddComponentParameter(12, "Tipologia", TipologiaResponsabile.ANAGRAFE);
                    builder.AddComponentParameter(13, "Close", EventCallback.Factory.Create(this, CloseWindow));
                    builder.CloseComponent();
                }
            }
        }

    }
}
