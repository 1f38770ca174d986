/*
 * Loads election rows from the REST API, filtered by the IsActive flag, and shows them in a
 * generic grid under a loading indicator. The grid reports reordering, row opening and deletion
 * back through callbacks. Reordering replaces OrderedData, opening shows the edit form for a fresh
 * element, and deletion calls the API and then reloads. When the form saves it triggers the same
 * reload, so GetData is the only path that refreshes DataSource and OrderedData.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.CommonTableView.DocumentiAllegati;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Elezioni.ElezioniGridComponent
{
    public class ElezioniGridComponent : ComponentBase
    {
        [Inject] RestAPI Apis { get; set; }
        /// <summary>
        /// Rows as last fetched; the grid and the render-time null check read this list, while
        /// OrderedData holds whatever order the grid last reported.
        /// </summary>
        List<ElezioniRowDTO> DataSource { get; set; } = new List<ElezioniRowDTO>();
        public List<ElezioniRowDTO> OrderedData { get;  set; } = new List<ElezioniRowDTO>();
        [Parameter] public bool IsActive { get; set; }
        public bool IsLoading { get; set; }
        public ElezioniRowDTO Element { get;  set; } = new ElezioniRowDTO();
        public bool IsWindowVisible{ get; set; }
        protected override async Task OnInitializedAsync()
        {
            await GetData();
            await base.OnInitializedAsync();
        }

        public void OpenWindow(ElezioniRowDTO item)
        {
            // Only Codice is copied into a new instance, so the form starts from the key rather
            // than editing the grid's row object in place.
            Element = new ElezioniRowDTO() { Codice = item.Codice };
            IsWindowVisible = true;
        }
        public void UpdateOrderedData(List<ElezioniRowDTO> orderedList)
        {

            this.OrderedData = orderedList;
        }

        private async Task GetData()
        {
            IsLoading = true;
            // IsActive is read only here, so the filter applies at initialization and on each
            // reload after a delete or save; for true the query becomes SoloAttive=True.
            var elezioni = await Apis.Get<List<ElezioniRowDTO>>($"api/Elezioni?SoloAttive={IsActive}");
            DataSource = elezioni;
            // A distinct list holding the same rows, so a later replacement through
            // UpdateOrderedData leaves DataSource unchanged.
            this.OrderedData = DataSource.Select(item => item).ToList();
            IsLoading = false;
            StateHasChanged();
        }
        async Task DeleteElezione(ElezioniRowDTO elezione)
        {
            IsLoading = true;
            await this.Apis.Delete("api/Elezioni", elezione.Codice.ToString(), "", "");
            IsLoading = false;
            await GetData();
        }
        public void CloseWindow()
        {
            IsWindowVisible = false;
        }
        /// <summary>
        /// Sequence numbers are fixed per call site so Blazor's diff can match frames between
        /// renders; renumbering or reusing them would make it rebuild or mismatch components.
        /// </summary>
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder builder)
        {
            builder.OpenComponent(0, typeof(Loader.Loader));
            builder.AddAttribute(1, "IsLoading", IsLoading);
            builder.CloseComponent();
            if (DataSource != null)
            {
                builder.OpenComponent(2, typeof(Grid.GenericGrid<ElezioniRowDTO>));
                builder.AddAttribute(3, "DataSource", DataSource);
                builder.AddAttribute(4, "UpdateOrderedData", EventCallback.Factory.Create<List<ElezioniRowDTO>>(this, UpdateOrderedData));
                builder.AddAttribute(5, "OpenWindow", EventCallback.Factory.Create<ElezioniRowDTO>(this, item => OpenWindow(item)));
                builder.AddAttribute(6, "Delete", EventCallback.Factory.Create<ElezioniRowDTO>(this, DeleteElezione));
                builder.CloseComponent();

                if (IsWindowVisible && Element is not null)
                {
                    builder.OpenComponent(7, typeof(Components.Elettorale.ImpostazioniNewEdit.TabelleCodifiche.ElezioniForm));
                    builder.AddAttribute(8, "Selected", Element);
                    builder.AddAttribute(9, "IsVisible", IsWindowVisible);
                    builder.AddAttribute(10, "SaveData", EventCallback.Factory.Create(this, async () =>
                    {
                        await GetData();
                    }));
                    // The form receives the order currently shown in the grid, which is the
                    // fetched order until the grid reports a reordering.
                    builder.AddAttribute(11, "OrderedData", (OrderedData));
                    builder.AddAttribute(12, "Close", EventCallback.Factory.Create(this, CloseWindow));
                    builder.CloseComponent();
                }
            }

        }

    }
}
