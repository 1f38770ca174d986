/*
 * Blazor page that lists the rows returned by /api/DocumentiLotti in a generic grid, with a loader
 * and a DocumentiLottiForm edit window. GetData is the single refresh step. It runs once on init
 * after the page title is set, after each delete and whenever the form raises SaveData. The grid
 * drives the page through three callbacks: opening a row, deleting it and reporting a new order.
 * The form receives the selected ID together with the latest ordering and is shown while
 * IsWindowVisible is true.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.DocumentiLotti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleCertificazione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleCertificazione.LottiDocumenti
{
    [Route("/DocumentiLottiManutenzione")]
    public class DocumentiLottiImpostazioneGrid : ComponentBase
    {
        [Inject]
        RestAPI Apis { get; set; }
        [Inject]
        NavigationManager NavManager { get; set; }
        [Inject]
        IStateHandler<string> PageHandler { get; set; }
        /// <summary>
        /// The initializer and GetData's empty-list fallback mean GetData never assigns null here,
        /// so the null test in BuildRenderTree passes after every load.
        /// </summary>
        protected List<DocumentiLottiRowDTO> DataSource { get; set; } = new List<DocumentiLottiRowDTO>();
        
        protected List<DocumentiLottiRowDTO> OrderedData { get; set; } = new List<DocumentiLottiRowDTO>();
        
        bool IsLoading { get; set; } = false;
        /// <summary>
        /// Starts non-null and is only ever replaced by a new object, so visibility alone decides
        /// whether the form appears.
        /// </summary>
        protected DocumentiLottiRowDTO Selected { get; set; } = new DocumentiLottiRowDTO();
        bool IsWindowVisible { get; set; }

        protected override async Task OnInitializedAsync()
        {
            await PageHandler.Set("Lotti Documenti");
            await GetData();
            await base.OnInitializedAsync();
        }
        
        async Task GetData()
        {
            IsLoading = true;
            var results = await Apis.Get<List<DocumentiLottiRowDTO>>("/api/DocumentiLotti");
            // A null response becomes an empty list, and OrderedData gets its own copy, so changes
            // made through one list do not show in the other.
            DataSource = results ?? new List<DocumentiLottiRowDTO>();
            var newlist = results ?? new List<DocumentiLottiRowDTO>();
            OrderedData = new List<DocumentiLottiRowDTO>(newlist);
            // No explicit StateHasChanged is needed because the callers are OnInitializedAsync and
            // event-callback handlers, and Blazor renders after each of them completes.
            IsLoading = false;
        }

        void OpenWindow(DocumentiLottiRowDTO item)
        {
            // Only ID is copied, so the form works on a new object instead of the row the grid is
            // displaying.
            Selected = new DocumentiLottiRowDTO()
            {
                ID = item.ID
            };
            IsWindowVisible = true;
        }
        
        /// <summary>
        /// Replaces the reference with the list the grid supplies after reordering; the form then
        /// receives it as OrderedData.
        /// </summary>
        void UpdateOrderedData(List<DocumentiLottiRowDTO> orderedList)
        {
            OrderedData = orderedList;
        }
        
        async Task DeleteLotto(DocumentiLottiRowDTO model)
        {
            // The flag is cleared and then set again by GetData right away, so the loader stays
            // visible across the delete and the reload.
            IsLoading = true;
            await Apis.Delete("/api/DocumentiLotti", model.ID.ToString());
            IsLoading = false;
            await GetData();
        }
        
        public void CloseWindow()
        {
            IsWindowVisible = false;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Fixed sequence literals let Blazor's diff pair up frames between renders. The loader
            // is emitted every time with the current IsLoading.
            builder.OpenComponent<Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();
            if (DataSource != null)
            {
                builder.OpenComponent<GenericGrid<DocumentiLottiRowDTO>>(2);
                // Binding callbacks to this makes Blazor re-render the page after each grid event,
                // so opens, deletes and reorders become visible.
                builder.AddComponentParameter(3, "OpenWindow", EventCallback.Factory.Create<DocumentiLottiRowDTO>(this, OpenWindow));
                builder.AddComponentParameter(4, "DataSource", DataSource);
                builder.AddComponentParameter(5, "Delete", EventCallback.Factory.Create<DocumentiLottiRowDTO>(this, DeleteLotto));
                builder.AddComponentParameter(6, "UpdateOrderedData", EventCallback.Factory.Create<List<DocumentiLottiRowDTO>>(this, UpdateOrderedData));
                builder.CloseComponent();
                if (IsWindowVisible && Selected != null)
                {
                    builder.OpenComponent<DocumentiLottiForm>(7);
                    builder.AddComponentParameter(8, "Selected", Selected);
                    builder.AddComponentParameter(9, "Close", EventCallback.Factory.Create(this, CloseWindow));
                    // After the form saves, the full list is reloaded from the server, which also
                    // resets OrderedData to the server's order.
                    builder.AddComponentParameter(10, "SaveData", EventCallback.Factory.Create(this, async () => { await GetData(); }));
                    builder.AddComponentParameter(11, "IsWindowVisible", IsWindowVisible);
                    builder.AddComponentParameter(12, "OrderedData", OrderedData);
                    builder.CloseComponent();
                }
            }
        }
    }
}
