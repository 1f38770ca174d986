/*
 * Five Blazor components, each showing a read-only grid (or two) of rows about one citizen,
 * identified by Model.Codice. Each component fetches its rows through the injected RestAPI during
 * OnInitializedAsync and stores them in a protected list property. BuildRenderTree passes that
 * list to GenericGrid as DataSource, with new and delete disabled and the header hidden. Blazor
 * renders once when the first await yields and again when initialization completes, so each list
 * starts empty and is replaced by the fetched data for the second render. Three components skip
 * the fetch when Codice is 0; ImmigrazioneEmigrazione and IstruttorieAmministrative always send
 * it.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.Detail.TableView
{
    /// <summary>
    /// Grid of electoral history rows for the citizen in Model, loaded once at initialization.
    /// </summary>
    public class ElettoraleStorico : ComponentBase
    {
        [Inject]
        private RestAPI Apis { get; set; }

        [Parameter]
        public ElettoreDTO Model { get; set; }

        private bool IsLoading { get; set; }

        /// <summary>
        /// Starts as an empty list so the render that happens before the fetch completes still has
        /// a non-null DataSource.
        /// </summary>
        protected List<ElettoraleStoricoByCittadinoRowDTO> Storico { get; set; } = new();
        protected override async Task OnInitializedAsync()
        {
            // With a Codice of 0 no request is sent and Storico stays empty, so the grid shows no
            // rows.
            if (Model.Codice != 0)
            {
                // IsLoading is true only while the request is pending; an exception from GetData
                // leaves this method before the flag is reset.
                IsLoading = true;
                await GetData();
                IsLoading = false;
            }
        }

        private async Task GetData()
        {
            // Codice is appended as a path segment: Codice 42 gives
            // "api/Elettorali/ElettoraleStoricoByCittadino/42". The response replaces the whole
            // list instead of being merged into it.
            var data = await Apis.Get<List<ElettoraleStoricoByCittadinoRowDTO>>($"{"api/Elettorali/ElettoraleStoricoByCittadino"}/{Model.Codice}");
            Storico = data;
        }

        /// <summary>
        /// Sequence numbers are literal constants so Blazor's diff can match frames across renders.
        /// Any parameter added here needs its own unique number, and the numbers must keep
        /// increasing through the method.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.OpenComponent<GenericGrid<ElettoraleStoricoByCittadinoRowDTO>>(1);
            builder.AddComponentParameter(2, "Class", "mb-2 h-auto");
            // Storico is read at render time, so the re-render after initialization hands the
            // fetched list to the grid.
            builder.AddComponentParameter(3, "DataSource", Storico);
            builder.AddComponentParameter(4, "RowsMinMax", false);
            builder.AddComponentParameter(5, "HasDelete", false);
            builder.AddComponentParameter(6, "MinColumnWidth", 150);
            builder.AddComponentParameter(7, "HasNew", false);
            builder.AddComponentParameter(8, "HasOpen", false);
            builder.AddComponentParameter(9, "ShowHeader", false);
            builder.CloseComponent();
            builder.CloseElement();
        }
    }

    /// <summary>
    /// Follows the same load-then-render pattern as ElettoraleStorico, using rows about
    /// polling-station experience from the Albi endpoint.
    /// </summary>
    public class EsperienzeSeggi : ComponentBase
    {
        [Inject]
        private RestAPI Apis { get; set; }

        [Parameter]
        public ElettoreDTO Model { get; set; }

        private bool IsLoading { get; set; }
        protected List<EsperienzaAiSeggiRowDTO> Esperienze { get; set; } = new();
        protected override async Task OnInitializedAsync()
        {
            if (Model.Codice != 0)
            {
                IsLoading = true;
                await GetData();
                IsLoading = false;
            }
        }
        private async Task GetData()
        {
            // For Codice 7 the request goes to "api/Albi/EsperienzaAiSeggi/7".
            var data = await Apis.Get<List<EsperienzaAiSeggiRowDTO>>($"{"api/Albi/EsperienzaAiSeggi"}/{Model.Codice}");
            Esperienze = data;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.OpenComponent<GenericGrid<EsperienzaAiSeggiRowDTO>>(1);
            builder.AddComponentParameter(2, "Class", "mb-2 h-auto");
            builder.AddComponentParameter(3, "DataSource", Esperienze);
            builder.AddComponentParameter(4, "RowsMinMax", false);
            builder.AddComponentParameter(5, "HasDelete", false);
            builder.AddComponentParameter(6, "HasNew", false);
            builder.AddComponentParameter(7, "HasOpen", false);
            builder.AddComponentParameter(8, "MinColumnWidth", 150);
            // Gives the "Elezione" column 200 pixels where the others get the 150 minimum. A new
            // dictionary is built on every render.
            builder.AddComponentParameter(9, "CustomColumnWidth", new Dictionary<string, int> { { "Elezione", 200 } });
            builder.AddComponentParameter(10, "ShowHeader", false);
            builder.CloseComponent();
            builder.CloseElement();
        }
    }

    /// <summary>
    /// Renders two titled grids, one of 3D models and one of files, each filled by its own request
    /// keyed by Codice.
    /// </summary>
    public class FascicoloElettronico : ComponentBase
    {
        [Inject]
        private RestAPI Apis { get; set; }

        [Parameter]
        public ElettoreDTO Model { get; set; }

        private bool IsLoading { get; set; }

        protected List<Modelli3dByCittadinoRowDTO> Modelli3D { get; set; } = new();
        protected List<FascicoliByCittadinoRowDTO> Fascicoli { get; set; } = new();
        protected override async Task OnInitializedAsync()
        {
            if (Model.Codice != 0)
            {
                IsLoading = true;
                await GetData();
                IsLoading = false;
            }
        }
        private async Task GetData()
        {
            // The two requests run one after the other: if this one throws, the second is never
            // sent and Fascicoli stays empty.
            var data = await Apis.Get<List<Modelli3dByCittadinoRowDTO>>($"{"api/Elettorali/Modelli3DByIDCittadino"}/{Model.Codice}");
            Modelli3D = data;

            // Assigned straight from the awaited call, with the same effect as the two-step
            // assignment above.
            Fascicoli = await Apis.Get<List<FascicoliByCittadinoRowDTO>>($"{"api/Elettorali/FascicoliByIDCittadino"}/{Model.Codice}");
        }
        /// <summary>
        /// Given to the first grid as its OpenWindow callback and receives the row that was opened.
        /// Because the callback is created with this component as receiver, the component
        /// re-renders after it runs.
        /// </summary>
        private void OpenModello3d(Modelli3dByCittadinoRowDTO modello)
        {
            
        }
        /// <summary>
        /// Open callback for the second grid, wired in the same way as OpenModello3d.
        /// </summary>
        private void OpenFascicolo(FascicoliByCittadinoRowDTO modello)
        {
            
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Unlike the other components there is no wrapping div: both titles and both grids are
            // emitted as sibling top-level frames.
            builder.AddMarkupContent(0, "<h3 class=\"wizard-title\">Modelli 3D</h3>\n");
            builder.OpenComponent<GenericGrid<Modelli3dByCittadinoRowDTO>>(1);
            builder.AddComponentParameter(2, "Class", "mb-1 h-auto");
            builder.AddComponentParameter(3, "DataSource", Modelli3D);
            builder.AddComponentParameter(4, "MinColumnWidth", 150);
            builder.AddComponentParameter(5, "RowsMinMax", false);
            builder.AddComponentParameter(6, "HasDelete", false);
            builder.AddComponentParameter(7, "HasNew", false);
            builder.AddComponentParameter(8, "HasOpen", true);
            // The grid shows an open action because HasOpen is true, and that action calls
            // OpenModello3d through this callback.
            builder.AddComponentParameter(9, "OpenWindow", EventCallback.Factory.Create<Modelli3dByCittadinoRowDTO>(this, OpenModello3d));
            builder.AddComponentParameter(10, "ShowHeader", false);
            builder.CloseComponent();
            // Inserts a blank-line gap of raw markup between the first grid and the second title.
            builder.AddMarkupContent(11, "\n\n");
            builder.AddMarkupContent(12, "<h3 class=\"wizard-title\">Fascicoli</h3>\n");
            builder.OpenComponent<GenericGrid<FascicoliByCittadinoRowDTO>>(13);
            builder.AddComponentParameter(14, "Class", "mb-2 h-auto");
            builder.AddComponentParameter(15, "MinColumnWidth", 150);
            builder.AddComponentParameter(16, "DataSource", Fascicoli);
            builder.AddComponentParameter(17, "RowsMinMax", false);
            builder.AddComponentParameter(18, "HasDelete", false);
            builder.AddComponentParameter(19, "HasNew", false);
            builder.AddComponentParameter(20, "HasOpen", true);
            // Same wiring as the first grid, but it targets OpenFascicolo and the files row type.
            builder.AddComponentParameter(21, "OpenWindow", EventCallback.Factory.Create<FascicoliByCittadinoRowDTO>(this, OpenFascicolo));
            builder.AddComponentParameter(22, "ShowHeader", false);
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// Grid of immigration and emigration movements for the citizen. The fetch has no Codice guard,
    /// so a Codice of 0 still sends a request ending in "/APR4/0".
    /// </summary>
    public class ImmigrazioneEmigrazione : ComponentBase
    {
        [Inject]
        private RestAPI Apis { get; set; }

        [Parameter]
        public ElettoreDTO Model { get; set; }
        protected List<CittadinoAPR4RowDTO> Apr4List { get; set; } = new();
        protected bool IsPopUpVisible { get; set; }
        protected string PopUpMessage { get; set; }
        protected override async Task OnInitializedAsync()
        {
            // Unlike the three components above, this path starts with "/".
            var data = await Apis.Get<List<CittadinoAPR4RowDTO>>($"{"/api/CittadiniAnagrafe/APR4"}/{Model.Codice}");

            Apr4List = data;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.OpenComponent<GenericGrid<CittadinoAPR4RowDTO>>(1);
            builder.AddComponentParameter(2, "Class", "mb-2");
            builder.AddComponentParameter(3, "RowsMinMax", false);
            builder.AddComponentParameter(4, "DataSource", Apr4List);
            builder.AddComponentParameter(5, "HasDelete", false);
            // The grid leaves out TipoMovimento and IDPratica, even though they are present in the
            // fetched rows.
            builder.AddComponentParameter(6, "ExcludedColumns", new List<string> { "TipoMovimento", "IDPratica" });
            builder.AddComponentParameter(7, "MinColumnWidth", 150);
            builder.AddComponentParameter(8, "HasNew", false);
            builder.AddComponentParameter(9, "HasOpen", false);
            builder.AddComponentParameter(10, "ShowHeader", false);
            builder.CloseComponent();
            builder.CloseElement();
        }
    }

    /// <summary>
    /// Grid of administrative proceedings for the citizen, fetched unconditionally at
    /// initialization, with no loading flag.
    /// </summary>
    public class IstruttorieAmministrative : ComponentBase
    {
        [Inject]
        private RestAPI Apis { get; set; }

        [Parameter]
        public ElettoreDTO Model { get; set; }

        protected List<CittadinoIstruttoriaRowDTO> Istruttorie { get; set; } = new();
        protected override async Task OnInitializedAsync()
        {
            // Codice 15 produces "/api/IstruttorieAmministrative/Cittadino/15".
            var data = await Apis.Get<List<CittadinoIstruttoriaRowDTO>>($"{"/api/IstruttorieAmministrative/Cittadino"}/{Model.Codice}");

            Istruttorie = data;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.OpenComponent<GenericGrid<CittadinoIstruttoriaRowDTO>>(1);
            builder.AddComponentParameter(2, "DataSource", Istruttorie);
            builder.AddComponentParameter(3, "HasDelete", false);
            builder.AddComponentParameter(4, "HasOpen", false);
            builder.AddComponentParameter(5, "RowsMinMax", false);
            builder.AddComponentParameter(6, "HasNew", false);
            builder.AddComponentParameter(7, "MinColumnWidth", 150);
            // Keys are display labels that contain spaces; each listed column is widened past the
            // 150 minimum, to 200 or 250.
            builder.AddComponentParameter(8, "CustomColumnWidth", new Dictionary<string, int>
            {
                { "Notificato Comune WEB", 250 },
                { "Notificato Comune WEB Data", 250 },
                { "Notificato FiLo", 200 },
                { "Notificato FiLo Data", 250 }
            });
            builder.AddComponentParameter(9, "ShowHeader", false);
            builder.CloseComponent();
            builder.CloseElement();
        }
    }
}
