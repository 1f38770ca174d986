/*
 * Shows the region table: it fetches all rows from api/Regioni into DataSource for the grid and a
 * copy in OrderedData, then sets the shared page state to "Regioni". Grid callbacks open the edit
 * form, replace OrderedData with the grid's ordering, or delete a row by its Codice and reload.
 * The form gets the selected row, the current ordering and GetData as its save callback, so saving
 * also refetches the table.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Regioni;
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

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleDefinizioneAreeGeografiche.Regioni
{
    [Route("/Regioni")]
    public class Regioni : ComponentBase
    {
        [Inject] private IStateHandler<string> PageState { get; set; }
        [Inject] private RestAPI Apis { get; set; }
        public bool IsLoading { get; set; }
        public bool IsWindowVisible { get; set; }


        protected override async Task OnInitializedAsync()
        {
            await GetData();
            await PageState.Set("Regioni");
            await base.OnInitializedAsync();
        }

        public void OpenWindow(RegioneRowDTO item)
        {
            // Only Codice is copied into a new DTO, so the form's Selected is detached from the
            // grid row and its other fields start at their defaults.
            Element = new RegioneRowDTO { Codice = item.Codice };
            IsWindowVisible = true;
        }

        public void UpdateOrderedData(List<RegioneRowDTO> orderedList)
        {
            // Keeps the order the grid reports; it reaches the form as its OrderedData parameter
            // on the next render.
            OrderedData = orderedList;
        }

        private async Task GetData()
        {
            IsLoading = true;
            List<RegioneRowDTO> regioni = await Apis.Get<List<RegioneRowDTO>>($"api/Regioni");
            DataSource = regioni;
            // A new list with the same row objects in the API's order, so replacing or reordering
            // it leaves DataSource, which the grid shows, untouched.
            OrderedData = DataSource.Select(o => o).ToList();
            IsLoading = false;
            StateHasChanged();
        }

        private async Task DeleteRegione(RegioneRowDTO regione)
        {
            IsLoading = true;
            // Codice is converted with ToString to form the key sent with the delete request.
            await Apis.Delete($"api/Regioni", regione.Codice.ToString());
            IsLoading = false;
            await GetData();
        }

        private List<RegioneRowDTO> DataSource { get; set; } = new();

        public List<RegioneRowDTO> OrderedData { get; set; } = new();
        public RegioneRowDTO Element { get; set; } = new();
        public void CloseWindow()
        {
            IsWindowVisible = false;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();
            // Because DataSource starts as an empty list, a render before the first fetch shows an
            // empty grid.
            if (DataSource != null)
            {
                builder.OpenComponent<GenericGrid<RegioneRowDTO>>(2);
                builder.AddComponentParameter(3, "DataSource", DataSource);
                builder.AddComponentParameter(4, "UpdateOrderedData", EventCallback.Factory.Create<List<RegioneRowDTO>>(this, UpdateOrderedData));
                builder.AddComponentParameter(5, "OpenWindow", EventCallback.Factory.Create<RegioneRowDTO>(this, OpenWindow));
                builder.AddComponentParameter(6, "Delete", EventCallback.Factory.Create<RegioneRowDTO>(this, DeleteRegione));
                builder.CloseComponent();
                if (IsWindowVisible && Element != null)
                {
                    builder.OpenComponent<RegioniForm>(7);
                    builder.AddComponentParameter(8, "Selected", Element);
                    builder.AddComponentParameter(9, "IsVisible", IsWindowVisible);
                    // Saving in the form triggers GetData, which refetches the table and rebuilds
                    // OrderedData, replacing any ordering the grid reported.
                    builder.AddComponentParameter(10, "SaveData", EventCallback.Factory.Create(this, GetData));
                    builder.AddComponentParameter(11, "OrderedData", OrderedData);
                    builder.AddComponentParameter(12, "Close", EventCallback.Factory.Create(this, CloseWindow));
                    builder.CloseComponent();
                }
            }
        }
    }
}
