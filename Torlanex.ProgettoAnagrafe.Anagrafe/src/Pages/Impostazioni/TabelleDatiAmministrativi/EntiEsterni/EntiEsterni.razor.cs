/*
 * Razor page at /EntiEsterni that lists external-entity rows from /api/EntiEsterni in a generic
 * grid and opens an edit form for a chosen row. On initialization it sets the shared page-title
 * state and then loads the list. The grid calls back into OpenWindow, DeleteEnte and
 * UpdateOrderedData, and the form calls SaveEnte and CloseWindow. DataSource feeds the grid and
 * OrderedData feeds the form. IsLoading drives the Loader component drawn above everything else.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.EntiEsterni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleDatiAmministrativi;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleDatiAmministrativi.EntiEsterni
{
    [Route("/EntiEsterni")]
    public class EntiEsterni : ComponentBase
    {
        [Inject]
        RestAPI Apis { get; set; }

        [Inject]
        IStateHandler<string> PageState { get; set; }

        /// <summary>
        /// Starts as an empty list rather than null, so the grid is in the tree from the first
        /// render and stays there even if the load fails.
        /// </summary>
        public List<EnteEsternoRowDTO> DataSource { get; set; } = new();
        /// <summary>
        /// After GetData this is the same list object as DataSource, until the grid reports a new
        /// order through UpdateOrderedData.
        /// </summary>
        public List<EnteEsternoRowDTO> OrderedData { get; set; } = new();

        public EnteEsternoRowDTO Element { get; set; } = new();

        public bool IsWindowVisible { get; set; } = false;

        public bool IsLoading { get; set; } = false;

        protected override async Task OnInitializedAsync()
        {
            await PageState.Set("Enti Esterni");

            await GetData();
        }


        public void OpenWindow(EnteEsternoRowDTO item)
        {
            // The form gets a new row that carries only the selected Codice, not the grid's own
            // instance, so changes made on Element do not alter the displayed row object.
            Element = new EnteEsternoRowDTO() { Codice = item.Codice };
            IsWindowVisible = true;
        }

        public void CloseWindow()
        {
            IsWindowVisible = false;
        }

        /// <summary>
        /// Nothing is sent to the API here. After the form saves, this page only reloads the list.
        /// </summary>
        private async Task SaveEnte()
        {
            IsLoading = true;
            // GetData already clears IsLoading in its finally block, so the flag is false before
            // this line runs.
            await GetData();
            IsLoading = false;
        }

        private async Task DeleteEnte(EnteEsternoRowDTO model)
        {
            IsLoading = true;
            // The row is identified by Codice alone. The reload on the following lines happens
            // only if this call returns without throwing.
            await Apis.Delete("/api/EntiEsterni", model.Codice.ToString(), "", "");
            IsLoading = false;
            await GetData();
        }

        private async Task GetData()
        {
            IsLoading = true;
            try
            {
                // A null response is turned into an empty list, so a successful call never leaves
                // DataSource null.
                var data = await Apis.Get<List<EnteEsternoRowDTO>>("/api/EntiEsterni") ?? new List<EnteEsternoRowDTO>();
                DataSource = data;
                // Both properties now reference one list, so the form sees the grid's data in load
                // order until a reorder replaces OrderedData.
                OrderedData = data;

                IsLoading = false;
            }
            catch
            {
                // Any failure is swallowed. The previous lists stay as they were, and the finally
                // block still clears IsLoading.
                return;
            }
            finally
            {
                IsLoading = false;
            }
        }


        public void UpdateOrderedData(List<EnteEsternoRowDTO> orderedList)
        {
            OrderedData = orderedList;
        }

        /// <summary>
        /// Sequence numbers are fixed per call site so Blazor can diff one render against the next.
        /// Keep them unique and unchanged when adding parameters.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            if (DataSource != null)
            {
                builder.OpenComponent<GenericGrid<EnteEsternoRowDTO>>(2);
                builder.AddComponentParameter(3, "OpenWindow", EventCallback.Factory.Create<EnteEsternoRowDTO>(this, OpenWindow));
                builder.AddComponentParameter(4, "DataSource", DataSource);
                builder.AddComponentParameter(5, "Delete", EventCallback.Factory.Create<EnteEsternoRowDTO>(this, DeleteEnte));
                builder.AddComponentParameter(6, "UpdateOrderedData", EventCallback.Factory.Create<List<EnteEsternoRowDTO>>(this, UpdateOrderedData));
                builder.CloseComponent();

                // The form exists in the tree only while visible. Closing removes it, and opening
                // it again creates a new component instance.
                if (IsWindowVisible && Element is not null)
                {
                    builder.OpenComponent<EnteEsternoForm>(7);
                    builder.AddComponentParameter(8, "Selected", Element);
                    builder.AddComponentParameter(9, "IsVisible", IsWindowVisible);
                    builder.AddComponentParameter(10, "SaveData", EventCallback.Factory.Create(this, SaveEnte));
                    builder.AddComponentParameter(11, "OrderedData", OrderedData);
                    builder.AddComponentParameter(12, "Close", EventCallback.Factory.Create(this, CloseWindow));
                    builder.CloseComponent();
                }
            }
        }
    }
}
