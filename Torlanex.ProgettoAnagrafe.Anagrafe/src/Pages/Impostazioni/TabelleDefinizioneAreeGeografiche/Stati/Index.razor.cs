/*
 * Shows the country table: it sets the shared page state to "Stati" first, then fetches all rows
 * from /api/Stati. After each load OrderedData and DataSource point to the same list, until the
 * grid reports its own ordering through UpdateOrderedData. Grid callbacks open the edit form, or
 * delete a row by Stato and reload. The form's save callback goes through SaveStati, which also
 * reloads.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.DefinizioneAreeGeografiche;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleDefinizioneAreeGeografiche.Stati
{
    [Route("/Stati")]
    public class Stati : ComponentBase
    {
        public void OpenWindow(StatiRowDTO item)
        {
            // The form gets a new DTO holding only the clicked row's Stato; Element starts null,
            // so no form renders before the first OpenWindow.
            Element = new StatiRowDTO { Stato = item.Stato };
            IsWindowVisible = true;
        }

        public void UpdateOrderedData(List<StatiRowDTO> orderedList)
        {
            OrderedData = orderedList;
        }

        [Inject] private RestAPI Apis { get; set; }
        [Inject] private IStateHandler<string> PageState { get; set; }
        public bool IsLoading { get; set; }
        public bool IsWindowVisible { get; set; }
        public List<StatiRowDTO> DataSource { get; set; } = new();
        public List<StatiRowDTO> OrderedData { get; set; } = new();
        public StatiRowDTO Element { get; set; }

        protected override async Task OnInitializedAsync()
        {
            await PageState.Set("Stati");
            await GetData();
            await base.OnInitializedAsync();
        }

        private async Task GetData()
        {
            IsLoading = true;
            try
            {
                List<StatiRowDTO> d = await Apis.Get<List<StatiRowDTO>>("/api/Stati");
                DataSource = d;
                // Both properties reference the same list object, so until UpdateOrderedData
                // replaces OrderedData, a change to one list is a change to the other.
                OrderedData = d;
                IsLoading = false;
            }
            catch (Exception)
            {
            }
            finally
            {
                // IsLoading is cleared here whether or not the fetch throws, and a failed fetch
                // leaves the previous lists in place because they are only assigned after the
                // await returns.
                IsLoading = false;
            }
        }

        private async Task DeleteStato(StatiRowDTO model)
        {
            // The Loader appears during the delete because Blazor renders when the event handler
            // first yields.
            IsLoading = true;
            await Apis.Delete("/api/Stati", model.Stato);
            IsLoading = false;
            await GetData();
        }

        /// <summary>
        /// Takes no StatoDTO: the callback is built with the typed factory but bound to this
        /// parameterless method, so the form's payload is ignored and the table is simply reloaded.
        /// </summary>
        private async Task SaveStati()
        {
            IsLoading = true;
            await GetData();
            IsLoading = false;
        }

        public void CloseWindow()
        {
            IsWindowVisible = false;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();
            // DataSource starts empty, so the grid renders, empty, before the first fetch
            // completes.
            if (DataSource != null)
            {
                builder.OpenComponent<GenericGrid<StatiRowDTO>>(2);
                builder.AddComponentParameter(3, "OpenWindow", EventCallback.Factory.Create<StatiRowDTO>(this, OpenWindow));
                builder.AddComponentParameter(4, "DataSource", DataSource);
                builder.AddComponentParameter(5, "UpdateOrderedData", EventCallback.Factory.Create<List<StatiRowDTO>>(this, UpdateOrderedData));
                builder.AddComponentParameter(6, "Delete", EventCallback.Factory.Create<StatiRowDTO>(this, DeleteStato));
                builder.CloseComponent();
                if (IsWindowVisible && Element != null)
                {
                    builder.OpenComponent<StatiForm>(7);
                    builder.AddComponentParameter(8, "Selected", Element);
                    builder.AddComponentParameter(9, "IsVisible", IsWindowVisible);
                    builder.AddComponentParameter(10, "SaveData", EventCallback.Factory.Create<StatoDTO>(this, SaveStati));
                    builder.AddComponentParameter(11, "OrderedData", OrderedData);
                    builder.AddComponentParameter(12, "Close", EventCallback.Factory.Create(this, CloseWindow));
                    builder.CloseComponent();
                }
            }
        }
    }
}
