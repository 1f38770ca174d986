/*
 * Shows the province table: on initialization it fetches every row from api/Province, keeps the
 * returned list for the grid and a Sigla-sorted copy in OrderedData, then sets the shared page
 * state to "Province". The grid calls back into OpenWindow, UpdateOrderedData and DeleteProvincia,
 * and a delete reloads the table through GetData. The edit form receives the selected row, the
 * current ordering and GetData as its save callback, so a save also ends in a full reload.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Province;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.DefinizioneAreeGeografiche;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleDefinizioneAreeGeografiche.Province
{
    [Route("/Province")]
    public class Province : ComponentBase
    {
        [Inject] private IStateHandler<string> PageState { get; set; }
        [Inject] private RestAPI Apis { get; set; }
        public bool IsLoading { get; set; }
        public bool IsWindowVisible { get; set; }

        protected override async Task OnInitializedAsync()
        {
            await GetData();
            await PageState.Set("Province");
            await base.OnInitializedAsync();
        }

        public void OpenWindow(ProvinciaRowDTO item)
        {
            // A fresh DTO carrying only the clicked row's Sigla, so the form never edits the
            // grid's own instance; its other fields keep their defaults.
            Element = new ProvinciaRowDTO { Sigla = item.Sigla };
            IsWindowVisible = true;
        }

        public void UpdateOrderedData(List<ProvinciaRowDTO> orderedList)
        {
            OrderedData = orderedList;
        }

        private async Task GetData()
        {
            IsLoading = true;
            var response = await Apis.Get<List<ProvinciaRowDTO>>($"api/Province");
            DataSource = response;
            // A separate list over the same row objects, sorted by Sigla: for example MI, AG, TO
            // becomes AG, MI, TO, while DataSource keeps the API's order.
            OrderedData = new List<ProvinciaRowDTO>();
            foreach (var sigla in DataSource.OrderBy(o => o.Sigla))
            {
                OrderedData.Add(sigla);
            }
            IsLoading = false;
            StateHasChanged();
        }

        private async Task DeleteProvincia(ProvinciaRowDTO provincia)
        {
            // When this runs as the grid's Delete callback, Blazor renders as soon as the handler
            // first yields, so the Loader shows during the request.
            IsLoading = true;
            await Apis.Delete($"api/Province", provincia.Sigla);
            IsLoading = false;
            // Reloads the whole table, which turns IsLoading on again for the fetch.
            await GetData();
        }

        private List<ProvinciaRowDTO> DataSource { get; set; } = new List<ProvinciaRowDTO>();

        public List<ProvinciaRowDTO> OrderedData { get; set; } = new List<ProvinciaRowDTO>();
        public ProvinciaRowDTO Element { get; set; } = new ProvinciaRowDTO();

        public void CloseWindow()
        {
            IsWindowVisible = false;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();
            // DataSource starts as an empty list, so a render before the first fetch completes
            // shows an empty grid.
            if (DataSource != null)
            {
                builder.OpenComponent<GenericGrid<ProvinciaRowDTO>>(2);
                builder.AddComponentParameter(3, "DataSource", DataSource);
                builder.AddComponentParameter(4, "UpdateOrderedData", EventCallback.Factory.Create<List<ProvinciaRowDTO>>(this, UpdateOrderedData));
                builder.AddComponentParameter(5, "OpenWindow", EventCallback.Factory.Create<ProvinciaRowDTO>(this, OpenWindow));
                builder.AddComponentParameter(6, "Delete", EventCallback.Factory.Create<ProvinciaRowDTO>(this, DeleteProvincia));
                builder.CloseComponent();
                // The form is in the tree only while the window is open; CloseWindow drops it on
                // the next render.
                if (IsWindowVisible && Element != null)
                {
                    builder.OpenComponent<ProvinceForm>(7);
                    builder.AddComponentParameter(8, "Selected", Element);
                    builder.AddComponentParameter(9, "IsVisible", IsWindowVisible);
                    builder.AddComponentParameter(10, "SaveData", EventCallback.Factory.Create(this, GetData));
                    builder.AddComponentParameter(11, "OrderedData", OrderedData);
                    builder.AddComponentParameter(12, "Close", EventCallback.Factory.Create(this, CloseWindow));
                    builder.CloseComponent();
                }
            }
        }
    }
}
