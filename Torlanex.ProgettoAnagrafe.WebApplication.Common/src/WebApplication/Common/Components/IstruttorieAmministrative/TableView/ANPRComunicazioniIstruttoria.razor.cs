/*
 * Loads the ANPR communications for one istruttoria from the REST API and shows them in a grid
 * with new and delete disabled, plus a loader indicator. OnInitializedAsync fetches the list once,
 * and BuildRenderTree draws it; a grid row event calls OpenWindow, which stores the row in Element
 * and sets IsWindowVisible.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.IstruttorieAmministrative.TableView
{
    public class ANPRComunicazioniIstruttoria : ComponentBase
    {
       
        [Inject] RestAPI Apis { get; set; }
        [Parameter]
        public int IdIstruttoria { get; set; }
        private bool IsLoading { get; set; }
        protected bool IsWindowVisible { get; set; }
        protected ANPRRowDTO Element { get; set; }
        protected List<ANPRRowDTO> ComunicazioniList { get; set; } = new List<ANPRRowDTO>();
        protected override async Task OnInitializedAsync()
        {
            // An id of zero skips the request, so the initial empty list renders as a grid with no
            // rows.
            if (IdIstruttoria != 0)
            {
                IsLoading = true;
                var response = await Apis.Get<List<ANPRRowDTO>>($"{"/api/ANPRServices/ByIstruttoria"}/{IdIstruttoria}");
                ComunicazioniList = response;
                IsLoading = false;
            }
        }
        public void OpenWindow(ANPRRowDTO item)
        {
            Element = item;
            IsWindowVisible = true;
        }
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader.Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();
            // A null response from the API hides the grid entirely while the loader stays.
            if (ComunicazioniList != null)
            {
                builder.OpenComponent<GenericGrid<ANPRRowDTO>>(2);
                // The callback is bound to this component, so Blazor re-renders it after
                // OpenWindow runs.
                builder.AddComponentParameter(3, "OpenWindow", EventCallback.Factory.Create<ANPRRowDTO>(this, OpenWindow));
                builder.AddComponentParameter(4, "DataSource", ComunicazioniList);
                builder.AddComponentParameter(5, "HasDelete", false);
                builder.AddComponentParameter(6, "HasNew", false);
                builder.AddComponentParameter(7, "ShowHeader", false);
                builder.CloseComponent();
            }
        }
    }
}
