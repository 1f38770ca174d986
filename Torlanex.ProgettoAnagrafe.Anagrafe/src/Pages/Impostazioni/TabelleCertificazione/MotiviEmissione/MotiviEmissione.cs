/*
 * Blazor page that loads the rows from api/MotiviEmissione into a generic grid and opens
 * MotiviEmissioneForm for one chosen row. GetData is the one place where data is fetched. It runs
 * on init after the page title is set, after a delete, and through Save when the form reports a
 * change. Failures inside GetData are caught and dropped, so the page keeps whatever data it last
 * had. The grid reports selection, deletion and reordering back through callbacks, and the form
 * receives the selected key and OrderedData.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.MotiviEmissione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleCertificazione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleCertificazione.MotiviEmissione
{
    [Route("/MotiviEmissione")]
    public class MotiviEmissione : ComponentBase
    {
        [Inject] 
        RestAPI Apis { get; set; }
        [Inject]
        IStateHandler<string> PageState { get; set; }
        
        /// <summary>
        /// Stays null until the first successful GetData. While it is null, BuildRenderTree emits
        /// only the loader, with no grid and no form.
        /// </summary>
        public List<MotivoEmissioneRowDTO>? DataSource { get; set; }

        public List<MotivoEmissioneRowDTO>? OrderedData { get; set; }
        /// <summary>
        /// Stays null until a row is opened, and the form is rendered only when this is non-null
        /// and the window flag is set.
        /// </summary>
        public MotivoEmissioneRowDTO? Element { get; set; }
        public bool IsWindowVisible { get; set; }
        public bool IsLoading { get; set; } = false;

        protected override async Task OnInitializedAsync()
        {
            await PageState.Set("Motivi Emissione");
            await GetData();
            await base.OnInitializedAsync();
        }

        public void OpenWindow(MotivoEmissioneRowDTO item)
        {
            // Carries only Codice, so the form edits a new object rather than the row that belongs
            // to the grid.
            Element = new MotivoEmissioneRowDTO
            {
                Codice = item.Codice,
            };
            IsWindowVisible = true;
        }

        public void CloseWindow()
        {
            IsWindowVisible = false;
        }

        /// <summary>
        /// Sets the flag and then awaits GetData, which clears it in its finally block, so
        /// IsLoading is false once Save returns.
        /// </summary>
        async Task Save()
        {
            IsLoading = true;
            await GetData();
            IsLoading = false;
        }

        async Task DeleteMotivoEmissione(MotivoEmissioneRowDTO model)
        {
            // IsLoading is cleared before the reload, but GetData sets it again immediately, so
            // the loader covers the delete and the refresh.
            IsLoading = true;
            await Apis.Delete("api/MotiviEmissione", model.Codice);
            IsLoading = false;
            await GetData();
        }

        async Task GetData()
        {
            IsLoading = true;
            // Any exception from the request or its deserialization is discarded. DataSource and
            // OrderedData keep their previous values, so a failed first load leaves only the
            // loader on screen.
            try
            {
                DataSource = await Apis.Get<List<MotivoEmissioneRowDTO>>("api/MotiviEmissione") ?? new List<MotivoEmissioneRowDTO>();
                // OrderedData becomes the same list instance as DataSource, not a copy, until the
                // grid reports a new order through UpdateOrderedData.
                OrderedData = DataSource;
                IsLoading = false;
            }
            catch (Exception)
            {
            }
            finally
            {
                // Clears the flag on both the success path and the failure path.
                IsLoading = false;
            }
        }

        public void UpdateOrderedData(List<MotivoEmissioneRowDTO> orderedList)
        {
            OrderedData = orderedList;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are constant literals so Blazor's diff can track each frame between
            // renders.
            builder.OpenComponent<Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();
            if (DataSource != null)
            {
                builder.OpenComponent<GenericGrid<MotivoEmissioneRowDTO>>(2);
                // Callbacks created with this as receiver make Blazor re-render the page after
                // each handler finishes, so visibility changes and reloads appear without an
                // explicit StateHasChanged.
                builder.AddComponentParameter(3, "OpenWindow", EventCallback.Factory.Create<MotivoEmissioneRowDTO>(this, OpenWindow));
                builder.AddComponentParameter(4, "DataSource", DataSource);
                builder.AddComponentParameter(5, "Delete", EventCallback.Factory.Create<MotivoEmissioneRowDTO>(this, DeleteMotivoEmissione));
                builder.AddComponentParameter(6, "UpdateOrderedData", EventCallback.Factory.Create<List<MotivoEmissioneRowDTO>>(this, UpdateOrderedData));
                builder.CloseComponent();
                if (IsWindowVisible && Element != null)
                {
                    builder.OpenComponent<MotiviEmissioneForm>(7);
                    builder.AddComponentParameter(8, "Selected", Element);
                    builder.AddComponentParameter(9, "IsVisible", IsWindowVisible);
                    builder.AddComponentParameter(10, "SaveData", EventCallback.Factory.Create(this, Save));
                    builder.AddComponentParameter(11, "OrderedData", OrderedData);
                    builder.AddComponentParameter(12, "Close", EventCallback.Factory.Create(this, CloseWindow));
                    builder.CloseComponent();
                }
            }
        }
    }
}
