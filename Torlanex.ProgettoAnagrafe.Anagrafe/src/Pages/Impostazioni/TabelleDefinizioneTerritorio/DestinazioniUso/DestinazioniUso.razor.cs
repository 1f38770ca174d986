/*
 * Lists the rows returned by api/DestinazioniUso in a GenericGrid, with a Loader and a
 * DestinazioniUsoForm window for the selected row. GetData fills DataSource and copies it into
 * OrderedData. The grid reports its current ordering back through UpdateOrderedData, and that
 * ordering is what the form receives. The grid's OpenWindow and Delete callbacks start the other
 * two paths. Both a delete and the form's SaveData end in GetData, so the grid shows the list as
 * refetched from the server.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.DestinazioniUso;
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

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleDefinizioneTerritorio.DestinazioniUso
{
    /// <summary>
    /// The page is reachable at /DestinazioniUso. Its markup is built in C# through
    /// BuildRenderTree.
    /// </summary>
    [Route("/DestinazioniUso")]
    public class DestinazioniUso : ComponentBase
    {
        [Inject] private IStateHandler<string> PageState { get; set; } = default!;
        [Inject] private RestAPI Apis { get; set; } = default!;
        /// <summary>
        /// Read by the Loader in BuildRenderTree; true while a fetch or delete is being awaited.
        /// </summary>
        public bool IsLoading { get; set; } = false;

        /// <summary>
        /// Holds the list exactly as the server returned it. It is bound to the grid, and its null
        /// check decides whether the grid and form are rendered at all.
        /// </summary>
        private List<DestinazioniUsoRowDTO> DataSource { get; set; } = new List<DestinazioniUsoRowDTO>();
        /// <summary>
        /// Kept apart from DataSource so that reordering in the grid does not replace the bound
        /// list. It starts as a copy and is swapped for whatever list the grid reports.
        /// </summary>
        public List<DestinazioniUsoRowDTO> OrderedData { get; set; } = new List<DestinazioniUsoRowDTO>();
        /// <summary>
        /// Starts as an empty DTO, so the Element != null check in BuildRenderTree already holds
        /// before any row has been opened.
        /// </summary>
        public DestinazioniUsoRowDTO Element { get; set; } = new DestinazioniUsoRowDTO();
        public bool IsWindowVisible { get; set; } = false;

        /// <summary>
        /// The title is set only after the GET has finished, because GetData is awaited first.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await GetData();
            await PageState.Set("Destinazioni d'Uso");
            await base.OnInitializedAsync();
        }
        /// <summary>
        /// Only Codice is copied, into a fresh DTO. The form therefore gets the key of the clicked
        /// row rather than the grid's own instance, and any edit made through Element leaves the
        /// grid row untouched until a reload.
        /// </summary>
        public void OpenWindow(DestinazioniUsoRowDTO item)
        {
            Element = new DestinazioniUsoRowDTO() { Codice = item.Codice };
            IsWindowVisible = true;
        }
        public void UpdateOrderedData(List<DestinazioniUsoRowDTO> orderedList)
        {
            OrderedData = orderedList;
        }
        private async Task GetData()
        {
            IsLoading = true;
            DataSource = await Apis.Get<List<DestinazioniUsoRowDTO>>("api/DestinazioniUso");
            // ToList creates a new list, so OrderedData and DataSource are separate list objects
            // until the grid supplies its own ordering.
            OrderedData = DataSource.ToList();
            IsLoading = false;
            // Requests a re-render so that the Loader and the grid pick up the cleared flag and
            // the new list.
            StateHasChanged();
        }
        private async Task DeleteDestinazioneUso(DestinazioniUsoRowDTO model)
        {
            IsLoading = true;
            // The row is identified by Codice converted to text; the two trailing arguments are
            // passed as empty strings.
            await Apis.Delete("api/DestinazioniUso", model.Codice.ToString(), "", "");
            IsLoading = false;
            // The list is fetched again rather than the row being removed locally.
            await GetData();
        }
        public void CloseWindow()
        {
            IsWindowVisible = false;
        }
        /// <summary>
        /// Sequence numbers are fixed literals, as Blazor's diffing expects one constant per source
        /// position, including for the conditionally rendered form.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();
            if (DataSource != null)
            {
                builder.OpenComponent<GenericGrid<DestinazioniUsoRowDTO>>(2);
                builder.AddComponentParameter(3, "DataSource", DataSource);
                builder.AddComponentParameter(4, "UpdateOrderedData", EventCallback.Factory.Create<List<DestinazioniUsoRowDTO>>(this, UpdateOrderedData));
                builder.AddComponentParameter(5, "OpenWindow", EventCallback.Factory.Create<DestinazioniUsoRowDTO>(this, OpenWindow));
                builder.AddComponentParameter(6, "Delete", EventCallback.Factory.Create<DestinazioniUsoRowDTO>(this, DeleteDestinazioneUso));
                builder.CloseComponent();
                // The form is in the tree only while the window is open. CloseWindow removes it,
                // so reopening it creates a new component instance.
                if (IsWindowVisible && Element != null)
                {
                    builder.OpenComponent<DestinazioniUsoForm>(7);
                    builder.AddComponentParameter(8, "Selected", Element);
                    builder.AddComponentParameter(9, "IsVisible", IsWindowVisible);
                    // A save in the form reloads the list through GetData.
                    builder.AddComponentParameter(10, "SaveData", EventCallback.Factory.Create(this, GetData));
                    // Passes the grid's current ordering, not the raw server list.
                    builder.AddComponentParameter(11, "OrderedData", OrderedData);
                    builder.AddComponentParameter(12, "Close", EventCallback.Factory.Create(this, CloseWindow));
                    builder.CloseComponent();
                }
            }
        }
    }
}
