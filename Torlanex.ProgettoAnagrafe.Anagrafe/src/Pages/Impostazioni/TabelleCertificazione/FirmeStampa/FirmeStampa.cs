/*
 * Blazor page that shows the rows returned by api/Firme in a generic grid, with a loader and an
 * edit form that opens on request. GetData is the only refresh path. It runs on init, after a
 * delete and when the form reports a save, and each time it rebuilds both DataSource and
 * OrderedData from the server response. The grid reports row selection, deletion and reordering
 * back through callbacks. The form receives the chosen key and the current ordering, and it is
 * rendered only while IsWindowVisible is set and Element is non-null.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleCertificazione;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Firme;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleCertificazione.FirmeStampa
{
    [Route("/FirmeStampa")]
    public class FirmeStampa : ComponentBase
    {
        [Inject] 
        RestAPI Apis { get; set; }
        [Inject]
        IStateHandler<string> PageState { get; set; }

        public List<FirmaRowDTO>? DataSource { get; set; } = new List<FirmaRowDTO>();
        public List<FirmaRowDTO>? OrderedData { get; set; } = new List<FirmaRowDTO>();
        public FirmaRowDTO? Element { get; set; } = new FirmaRowDTO();
        public bool IsLoading { get; set; }
        public bool IsWindowVisible { get; set; }

        protected override async Task OnInitializedAsync()
        {
            await GetData();
            await PageState.Set("Firme");
            await base.OnInitializedAsync();
        }

        /// <summary>
        /// Builds a fresh DTO that carries only Codice, so the form never edits the grid's own row
        /// object; every other field keeps its DTO default.
        /// </summary>
        public void OpenWindow(FirmaRowDTO item)
        {
            Element = new FirmaRowDTO
            {
                Codice = item.Codice,
            };
            IsWindowVisible = true;
        }

        /// <summary>
        /// Stores the list the grid reports after a reorder. It reaches the form as OrderedData on
        /// the next render and is replaced by the next GetData.
        /// </summary>
        public void UpdateOrderedData(List<FirmaRowDTO> orderedList)
        {
            OrderedData = orderedList;
        }

        /// <summary>
        /// IsLoading is cleared before the reload, but GetData sets it again at once, so the loader
        /// stays up until the refreshed list arrives.
        /// </summary>
        async Task DeleteFirma(FirmaRowDTO model)
        {
            IsLoading = true;
            await Apis.Delete("api/Firme", model.Codice.ToString());
            IsLoading = false;
            await GetData();
        }
        
        async Task GetData()
        {
            IsLoading = true;
            var results = await Apis.Get<List<FirmaRowDTO>>("api/Firme");
            DataSource = results;
            // OrderedData starts as a copy rather than the same list, so changes made through it
            // leave the DataSource list untouched.
            OrderedData = new List<FirmaRowDTO>(DataSource);
            IsLoading = false;
            StateHasChanged();
        }

        public void CloseWindow()
        {
            IsWindowVisible = false;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed literals so Blazor's diff can match frames between
            // renders. The loader is emitted on every render with the current IsLoading.
            builder.OpenComponent<Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();
            if (DataSource != null)
            {
                builder.OpenComponent<GenericGrid<FirmaRowDTO>>(2);
                // Callbacks created with this as receiver make Blazor re-render the page after
                // each handler finishes, which is how changes to IsWindowVisible and reloaded data
                // appear.
                builder.AddComponentParameter(3, "OpenWindow", EventCallback.Factory.Create<FirmaRowDTO>(this, OpenWindow));
                builder.AddComponentParameter(4, "DataSource", DataSource);
                builder.AddComponentParameter(5, "Delete", EventCallback.Factory.Create<FirmaRowDTO>(this, DeleteFirma));
                builder.AddComponentParameter(6, "UpdateOrderedData", EventCallback.Factory.Create<List<FirmaRowDTO>>(this, UpdateOrderedData));
                builder.CloseComponent();
                if (IsWindowVisible && Element != null)
                {
                    builder.OpenComponent<FirmeStampaForm>(7);
                    builder.AddComponentParameter(8, "Selected", Element);
                    builder.AddComponentParameter(9, "IsVisible", IsWindowVisible);
                    // When the form reports a save, the whole list is fetched again from the
                    // server instead of being patched locally.
                    builder.AddComponentParameter(10, "SaveData", EventCallback.Factory.Create(this, async () => { await GetData(); }));
                    builder.AddComponentParameter(11, "OrderedData", OrderedData);
                    builder.AddComponentParameter(12, "Close", EventCallback.Factory.Create(this, CloseWindow));
                    builder.CloseComponent();
                }
            }
        }
    }
}
