/*
 * Shows the rows from /api/Frazioni in a GenericGrid with a Loader, and opens a FrazioniForm for
 * one row on request. Loading sets DataSource and a copied OrderedData. The grid then overwrites
 * OrderedData with its own ordering via UpdateOrderedData, and that list is forwarded to the form.
 * Deleting a row or saving in the form both call GetData, so the displayed rows come from a fresh
 * server fetch rather than from local edits.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Frazioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleDefinizioneTerritorio;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Text.Json;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleDefinizioneTerritorio.Frazioni
{
    /// <summary>
    /// Routed at /Frazioni; its rendering is defined in BuildRenderTree instead of Razor markup.
    /// </summary>
    [Route("/Frazioni")]
    public class Frazioni : ComponentBase
    {
        [Inject] private IStateHandler<string> PageState { get; set; } = default!;
        [Inject] private RestAPI Apis { get; set; } = default!;
        /// <summary>
        /// Drives only the Loader parameter; set around each awaited GET or DELETE.
        /// </summary>
        public bool IsLoading { get; set; } = false;

        /// <summary>
        /// The server's list, passed to the grid. If it is null, neither the grid nor the form is
        /// rendered.
        /// </summary>
        private List<FrazioneRowDTO> DataSource { get; set; } = new List<FrazioneRowDTO>();
        /// <summary>
        /// The ordering the grid last reported. It is a copy of DataSource after each load and is
        /// later replaced by the grid's list reference.
        /// </summary>
        public List<FrazioneRowDTO> OrderedData { get; set; } = new List<FrazioneRowDTO>();
        /// <summary>
        /// Non-null from the start so the form's render guard depends only on IsWindowVisible.
        /// </summary>
        public FrazioneRowDTO Element { get; set; } = new FrazioneRowDTO();
        public bool IsWindowVisible { get; set; } = false;

        protected override async Task OnInitializedAsync()
        {
            await GetData();
            await PageState.Set("Frazioni");
            await base.OnInitializedAsync();
        }
        /// <summary>
        /// Builds a new DTO carrying only Codice. The form works on that key alone, and the grid's
        /// row object is not shared with it.
        /// </summary>
        public void OpenWindow(FrazioneRowDTO item)
        {
            Element = new FrazioneRowDTO() { Codice = item.Codice };
            IsWindowVisible = true;
        }
        public void UpdateOrderedData(List<FrazioneRowDTO> orderedList)
        {
            OrderedData = orderedList;
        }
        private async Task GetData()
        {
            IsLoading = true;
            DataSource = await Apis.Get<List<FrazioneRowDTO>>("/api/Frazioni");
            // Copying keeps DataSource and OrderedData as distinct lists until the grid sends its
            // own ordering.
            OrderedData = DataSource.ToList();
            IsLoading = false;
            // Re-renders so that the loader state and the refreshed rows become visible.
            StateHasChanged();
        }
        private async Task DeleteFrazione(FrazioneRowDTO model)
        {
            IsLoading = true;
            // Codice is sent as text; the last two arguments are empty strings.
            await Apis.Delete("/api/Frazioni", model.Codice.ToString(), "", "");
            IsLoading = false;
            // Reloads everything after the delete, so the grid matches the server.
            await GetData();
        }
        public void CloseWindow()
        {
            IsWindowVisible = false;
        }
        /// <summary>
        /// Sequence numbers are constant literals, which Blazor uses to match elements between
        /// renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();
            if (DataSource != null)
            {
                builder.OpenComponent<GenericGrid<FrazioneRowDTO>>(2);
                builder.AddComponentParameter(3, "DataSource", DataSource);
                builder.AddComponentParameter(4, "UpdateOrderedData", EventCallback.Factory.Create<List<FrazioneRowDTO>>(this, UpdateOrderedData));
                builder.AddComponentParameter(5, "OpenWindow", EventCallback.Factory.Create<FrazioneRowDTO>(this, OpenWindow));
                builder.AddComponentParameter(6, "Delete", EventCallback.Factory.Create<FrazioneRowDTO>(this, DeleteFrazione));
                builder.CloseComponent();
                // The form is rendered only while open. Closing it drops the instance, so each
                // opening starts a new one.
                if (IsWindowVisible && Element != null)
                {
                    builder.OpenComponent<FrazioniForm>(7);
                    builder.AddComponentParameter(8, "Selected", Element);
                    builder.AddComponentParameter(9, "IsVisible", IsWindowVisible);
                    // After a save, the page refetches the list.
                    builder.AddComponentParameter(10, "SaveData", EventCallback.Factory.Create(this, GetData));
                    // The form receives the grid's ordering rather than DataSource.
                    builder.AddComponentParameter(11, "OrderedData", OrderedData);
                    builder.AddComponentParameter(12, "Close", EventCallback.Factory.Create(this, CloseWindow));
                    builder.CloseComponent();
                }
            }
        }
    }
}
