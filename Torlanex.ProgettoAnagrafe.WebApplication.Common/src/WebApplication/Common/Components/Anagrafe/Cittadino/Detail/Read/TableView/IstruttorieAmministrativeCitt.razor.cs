/*
 * Lists the administrative procedures tied to one citizen in a read-only grid and opens a detail
 * window for the chosen row. Initialization loads the rows by IdCittadino and then reads the
 * parameter table. Selecting a row stores a fresh element that holds only that row's ID and sets a
 * visibility flag. The render tree then adds IstruttorieAmministrativeDettagli for the Anagrafe
 * module, whose Close callback clears the flag again.
 */
using Torlanex.ProgettoAnagrafe.Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.NumeratoriProcedimenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.IstruttorieAmministrative;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView
{
    public class IstruttorieAmministrativeCitt:ComponentBase
    {
        [Inject]
        public Services.RestAPI Apis { get; set; } = default!;
        [Parameter]
        public int IdCittadino { get; set; }
        /// <summary>
        /// Empty until the request in OnInitializedAsync returns, so the first render shows an
        /// empty grid rather than a null data source.
        /// </summary>
        protected List<CittadinoIstruttoriaRowDTO> Istruttorie { get; set; } = new();
        /// <summary>
        /// Holds the selected row; only its ID is passed on to the detail component.
        /// </summary>
        protected CittadinoIstruttoriaRowDTO Element { get; set; } = new();
        protected bool IsPopUpVisible { get; set; } = false;
        protected string PopUpMessage { get; set; } = default!;
        /// <summary>
        /// Together with Element, this decides whether the detail component is in the render tree
        /// at all.
        /// </summary>
        protected bool IsWindowVisible { get; set; } = false;
        protected override async Task OnInitializedAsync()
        {
            // For IdCittadino 7 the URL becomes /api/IstruttorieAmministrative/Cittadino/7; the
            // first segment is a literal inside the interpolation.
            var list = await Apis.Get<List<CittadinoIstruttoriaRowDTO>>($"{"/api/IstruttorieAmministrative/Cittadino"}/{this.IdCittadino}");
            this.Istruttorie = list;

            var parametri = await Apis.Get<ParametroDTO>("/api/TabelleParametri");
            if (parametri.ComuneWEBAttivo && this.Istruttorie.Count() > 0)
            {
                foreach (var rows in Istruttorie)
                {
                    if (rows.NotificatoComuneWEB.ToString().ToLower() == "da notificare")
                    {
                    }
                }                
            }
        }
        /// <summary>
        /// Copies only the ID into a new DTO rather than keeping the grid's row object. Setting
        /// IsWindowVisible takes effect on the re-render that the bound EventCallback triggers once
        /// this returns.
        /// </summary>
        protected async Task OpenWindow(CittadinoIstruttoriaRowDTO istruttoria)
        {
            Element = new CittadinoIstruttoriaRowDTO() { ID = istruttoria.ID};
            IsWindowVisible = true;
        }
        /// <summary>
        /// Sequence numbers are fixed literals so Blazor's diffing can match frames across renders;
        /// keep them unique and in source order when lines are added.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.OpenComponent<GenericGrid<CittadinoIstruttoriaRowDTO>>(1);
            builder.AddComponentParameter(2, "OpenWindow", EventCallback.Factory.Create<CittadinoIstruttoriaRowDTO>(this, OpenWindow));
            builder.AddComponentParameter(3, "DataSource", this.Istruttorie);
            builder.AddComponentParameter(4, "HasDelete", false);
            builder.AddComponentParameter(5, "RowsMinMax", false);
            builder.AddComponentParameter(6, "HasNew", false);
            // Passes 150 as MinColumnWidth and, for the four column keys in the dictionary below,
            // explicit widths of 200 or 250.
            builder.AddComponentParameter(7, "MinColumnWidth", 150);
            builder.AddComponentParameter(8, "CustomColumnWidth", new Dictionary<string, int>()
            {
                { "Notificato Comune WEB", 250 },
                { "Notificato Comune WEB Data", 250 },
                { "Notificato FiLo", 200 },
                { "Notificato FiLo Data", 250 }
            });
            builder.AddComponentParameter(9, "ShowHeader", false);
            builder.CloseComponent();
            if (this.IsPopUpVisible)
            {
                builder.OpenComponent<InfoPopUp>(10);
                builder.AddComponentParameter(11, "PopupVisible", this.IsPopUpVisible);
                builder.AddComponentParameter(12, "Text", this.PopUpMessage);
                // Confirm clears the flag so the next render removes the popup.
                builder.AddComponentParameter(13, "Confirm", EventCallback.Factory.Create(this, () => { this.IsPopUpVisible = false; }));
                builder.CloseComponent();
            }
            // The detail window receives the module fixed to Anagrafe and the ID copied in
            // OpenWindow.
            if (this.IsWindowVisible && this.Element != null)
            {
                builder.OpenComponent<IstruttorieAmministrativeDettagli>(14);
                // Close resets only IsWindowVisible, so the detail component leaves the tree while
                // Element keeps the last selection until another row is opened.
                builder.AddComponentParameter(15, "Close", EventCallback.Factory.Create(this, () => { this.IsWindowVisible = false; }));
                builder.AddComponentParameter(16, "IsVisible", this.IsWindowVisible);
                builder.AddComponentParameter(17, "Modulo", TipoModulo.Anagrafe);
                builder.AddComponentParameter(18, "Id", this.Element.ID);
                builder.CloseComponent();
            }
            builder.CloseElement();
        }
    }
}
