/*
 * Shows the municipalities table in a grid, with Italian or foreign entries chosen by the route
 * segment, and opens an edit form for a selected row. The route value becomes ComuneTipoValue.
 * That value picks the title pushed into the shared page state and the Tipo query sent to
 * /api/Comuni. GetData fetches the rows and runs from a handler subscribed to PageState.OnChange,
 * after a delete, and when the form raises SaveData. OnInitializedAsync makes the subscription and
 * Dispose removes it, so both must use the same stored delegate.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.DefinizioneAreeGeografiche;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages.Impostazioni.TabelleDefinizioneAreeGeografiche.Comuni
{
    [Route("/Comuni/{ComuneTipo}")]
    public class Comuni : ComponentBase, IDisposable
    {
        [Parameter] public string ComuneTipo { get; set; } = string.Empty;

        /// <summary>
        /// The match is ordinal and case-sensitive. /Comuni/Italiani gives Italiani, while
        /// /Comuni/italiani, /Comuni/Esteri or an empty segment all give Esteri.
        /// </summary>
        public TipoComune ComuneTipoValue => ComuneTipo.Equals("Italiani") ? TipoComune.Italiani : TipoComune.Esteri;

        [Inject] private IStateHandler<string> PageState { get; set; }
        [Inject] private RestAPI Apis { get; set; } = default!;

        public bool IsLoading { get; set; } = false;
        public bool IsWindowVisible { get; set; } = false;


        /// <summary>
        /// DataSource feeds the grid. OrderedData is a separate list that starts as a copy of it,
        /// is replaced by whatever order the grid reports, and is passed to the form.
        /// </summary>
        private List<ComuniRowDTO> DataSource { get; set; } = new();
        public List<ComuniRowDTO> OrderedData { get; set; } = new();
        public ComuniRowDTO Element { get; set; } = new();

        /// <summary>
        /// Kept in a field so Dispose can unsubscribe the very same delegate; removing a newly
        /// written lambda would not match the one that was added.
        /// </summary>
        private Action OnPageChange;

        protected override async Task OnInitializedAsync()
        {
            // Every OnChange raised by the shared page state reloads the grid through GetData.
            OnPageChange = async () => { await GetData(); };

            PageState.OnChange += OnPageChange;

            await base.OnInitializedAsync();
        }

        /// <summary>
        /// Runs on every parameter change, so moving from /Comuni/Italiani to /Comuni/Esteri on the
        /// same component publishes the matching new title.
        /// </summary>
        protected async override Task OnParametersSetAsync()
        {
            await base.OnParametersSetAsync();

            switch (ComuneTipoValue)
            {

                case TipoComune.Italiani:
                    await PageState.Set("Comuni Italiani");
                    break;
                case TipoComune.Esteri:
                    await PageState.Set("Comuni Esteri");
                    break;
                default:
                    await PageState.Set("Comuni");
                    break;
            }
        }

        /// <summary>
        /// Builds a new element carrying only Codice, so the form gets its own object rather than
        /// the grid row. Setting IsWindowVisible makes BuildRenderTree emit ComuniForm.
        /// </summary>
        public void OpenWindow(ComuniRowDTO item)
        {
            Element = new()
            {
                Codice = item.Codice
            };
            IsWindowVisible = true;
        }

        /// <summary>
        /// Called back by the grid; the list reference is stored as given.
        /// </summary>
        public void UpdateOrderedData(List<ComuniRowDTO> orderedList)
        {
            OrderedData = orderedList;
        }


        /// <summary>
        /// Enum interpolation writes the member name, so Italiani becomes
        /// /api/Comuni?Tipo=Italiani. OrderedData is rebuilt as a new list so grid reordering never
        /// alters DataSource. StateHasChanged is needed because this can run from the OnChange
        /// handler, outside a Blazor event.
        /// </summary>
        private async Task GetData()
        {
            IsLoading = true;
            DataSource = ComuneTipoValue switch
            {
                TipoComune.Italiani => await Apis.Get<List<ComuniRowDTO>>($"/api/Comuni?Tipo={TipoComune.Italiani}"),
                TipoComune.Esteri => await Apis.Get<List<ComuniRowDTO>>($"/api/Comuni?Tipo={TipoComune.Esteri}"),
                _ => await Apis.Get<List<ComuniRowDTO>>($"/api/Comuni?Tipo={TipoComune.All}"),
            };
            OrderedData = new List<ComuniRowDTO>(DataSource);
            IsLoading = false;
            StateHasChanged();
        }

        private async Task DeleteComune(ComuniRowDTO comune)
        {
            IsLoading = true;
            // The code goes into the path and is also passed as a separate string argument. The
            // list is then reloaded so the grid reflects the removal.
            await Apis.Delete($"/api/Comuni/{comune.Codice}", comune.Codice.ToString(), "", "");
            IsLoading = false;
            await GetData();
        }


        public void CloseWindow()
        {
            IsWindowVisible = false;
        }

        /// <summary>
        /// Unhooks the handler so the shared page state stops calling GetData on a component that
        /// is gone.
        /// </summary>
        public void Dispose()
        {
            PageState.OnChange -= OnPageChange;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            // The loader is emitted on every render; the grid and form appear only while
            // DataSource is non-null.
            if (DataSource != null)
            {
                builder.OpenComponent<GenericGrid<ComuniRowDTO>>(2);
                builder.AddComponentParameter(3, "DataSource", DataSource);
                builder.AddComponentParameter(4, "UpdateOrderedData", EventCallback.Factory.Create<List<ComuniRowDTO>>(this, UpdateOrderedData));
                builder.AddComponentParameter(5, "OpenWindow", EventCallback.Factory.Create<ComuniRowDTO>(this, OpenWindow));
                builder.AddComponentParameter(6, "Delete", EventCallback.Factory.Create<ComuniRowDTO>(this, DeleteComune));
                builder.CloseComponent();

                if (IsWindowVisible && Element != null)
                {
                    // Sequence numbers 7 to 13 are fixed literals so Blazor can diff the form
                    // across renders. SaveData reloads the whole list after a save.
                    builder.OpenComponent<ComuniForm>(7);
                    builder.AddComponentParameter(8, "Selected", Element);
                    builder.AddComponentParameter(9, "IsVisible", IsWindowVisible);
                    builder.AddComponentParameter(10, "SaveData", EventCallback.Factory.Create(this, GetData));
                    builder.AddComponentParameter(11, "OrderedData", OrderedData);
                    builder.AddComponentParameter(12, "Close", EventCallback.Factory.Create(this, CloseWindow));
                    // The form receives the layout it tests for: Comune (province, Istat) or TerritorioEstero (state).
                    builder.AddComponentParameter(13, "ComuneTipo", ComuneTipoValue == TipoComune.Italiani ? TipoComune.Comune : TipoComune.TerritorioEstero);
                    builder.CloseComponent();
                }
            }
        }
    }
}
