/*
 * Lists consulates in a grid and opens an edit form for the selected row. OnInitializedAsync loads
 * the data once and then sets the page title in the shared page state. Later reloads happen only
 * after a delete or when the form raises SaveData. GetData fills DataSource for the grid and puts
 * a separate copy in OrderedData. The grid may replace that copy with its own ordering, and it is
 * handed to the form.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Continenti;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Province;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.DefinizioneAreeGeografiche.Consolati;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleDefinizioneAreeGeografiche.Consolati
{
    [Route("/Consolati")]
    public class Consolati : ComponentBase
    {
        [Inject] private IStateHandler<string> PageState { get; set; }
        [Inject] private RestAPI Apis { get; set; } = default!;
        public bool IsLoading { get; set; } = false;
        public bool IsWindowVisible { get; set; } = false;

        private List<ConsolatoRowDTO> DataSource { get; set; } = new();
        public List<ConsolatoRowDTO> OrderedData { get; set; } = new();
        /// <summary>
        /// Starts as an empty object. OpenWindow replaces it with a new instance that holds only
        /// the chosen Codice.
        /// </summary>
        public ConsolatoRowDTO Element { get; set; } = new();

        /// <summary>
        /// The data request is awaited before the title is set, so the title changes only after the
        /// first fetch completes.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await GetData();

            await PageState.Set("Consolati");
            await base.OnInitializedAsync();


        }

        /// <summary>
        /// Copying only Codice keeps the form from editing the grid's row object directly; the
        /// visible flag lets the next render emit ConsolatiForm.
        /// </summary>
        public void OpenWindow(ConsolatoRowDTO item)
        {
            Element = new()
            {
                Codice = item.Codice
            };
            IsWindowVisible = true;
        }

        /// <summary>
        /// The grid reports its current order here; the list is kept as given and later passed to
        /// the form.
        /// </summary>
        public void UpdateOrderedData(List<ConsolatoRowDTO> orderedList)
        {
            OrderedData = orderedList;
        }


        /// <summary>
        /// new(DataSource) copies the list, so later reordering through UpdateOrderedData leaves
        /// DataSource untouched. StateHasChanged forces a render because this also runs inside
        /// callbacks after a delete or save.
        /// </summary>
        private async Task GetData()
        {
            IsLoading = true;

            var data = await Apis.Get<List<ConsolatoRowDTO>>("/api/Consolati");
            DataSource = data;
            OrderedData = new(DataSource);
            IsLoading = false;
            StateHasChanged();
        }

        private async Task DeleteConsolato(ConsolatoRowDTO model)
        {
            IsLoading = true;
            // Sends the base endpoint with the code as a separate string argument, then reloads so
            // the deleted row leaves the grid.
            await Apis.Delete("/api/Consolati", model.Codice.ToString(), "", "");
            IsLoading = false;
            await GetData();
        }


        /// <summary>
        /// Clearing the flag is enough, because the next render skips the form block.
        /// </summary>
        public void CloseWindow()
        {
            IsWindowVisible = false;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            // The grid needs a non-null DataSource. The form also needs IsWindowVisible and a
            // non-null Element.
            if (DataSource != null)
            {
                builder.OpenComponent<GenericGrid<ConsolatoRowDTO>>(2);
                builder.AddComponentParameter(3, "DataSource", DataSource);
                builder.AddComponentParameter(4, "UpdateOrderedData", EventCallback.Factory.Create<List<ConsolatoRowDTO>>(this, UpdateOrderedData));
                builder.AddComponentParameter(5, "OpenWindow", EventCallback.Factory.Create<ConsolatoRowDTO>(this, OpenWindow));
                builder.AddComponentParameter(6, "Delete", EventCallback.Factory.Create<ConsolatoRowDTO>(this, DeleteConsolato));
                builder.CloseComponent();

                if (IsWindowVisible && Element != null)
                {
                    builder.OpenComponent<ConsolatiForm>(7);
                    builder.AddComponentParameter(8, "Selected", Element);
                    builder.AddComponentParameter(9, "IsVisible", IsWindowVisible);
                    // After the form saves, GetData refetches the whole list.
                    builder.AddComponentParameter(10, "SaveData", EventCallback.Factory.Create(this, GetData));
                    builder.AddComponentParameter(11, "OrderedData", OrderedData);
                    builder.AddComponentParameter(12, "Close", EventCallback.Factory.Create(this, CloseWindow));
                    builder.CloseComponent();
                }
            }
        }


    }
}
