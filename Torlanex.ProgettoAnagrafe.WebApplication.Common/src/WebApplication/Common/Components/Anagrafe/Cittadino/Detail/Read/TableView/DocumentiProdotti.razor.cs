/*
 * Shows the documents linked to one citizen in a read-only grid and opens a row's stored file on
 * request. On initialization it fetches every document type for the Anagrafe module by
 * IdCittadino. The grid's row callback then loads the file bytes and hands them to JavaScript; a
 * missing file or any failure shows an info popup instead.
 */
using Torlanex.ProgettoAnagrafe.Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView
{
    public class DocumentiProdotti:ComponentBase
    {
        [Inject]
        IJSRuntime JS { get; set; } = default!;
        [Inject]
        public Services.RestAPI Apis { get; set; } = default!;
        [Parameter]
        public int IdCittadino { get; set; }
        /// <summary>
        /// Starts empty so the grid has a data source during the first render, which runs before
        /// the request in OnInitializedAsync completes.
        /// </summary>
        protected List<DocumentiCittadinoRowDTO> Documenti { get; set; } = new();
        protected bool IsPopUpVisible { get; set; } = false;
        protected string PopUpMessage { get; set; } = default!;
        protected override async Task OnInitializedAsync()
        {

            // For IdCittadino 42 the URL becomes api/Documenti/byCittadino/42 followed by the tipo
            // and modulo query values, each taken from its enum's text.
            var docs = await Apis.Get<List<DocumentiCittadinoRowDTO>>($"{"api/Documenti/byCittadino"}/{this.IdCittadino}?tipo={TipoDocumento.Tutti}&modulo={TipoModulo.Anagrafe}");
            this.Documenti = docs;
        }
        /// <summary>
        /// The grid calls this when a row is opened. Because the callback is bound to this
        /// component, Blazor re-renders after it returns, which is what makes the popup appear.
        /// </summary>
        public async Task OpenWindow(DocumentiCittadinoRowDTO item)
        {
            try
            {
                var documento = await Apis.Get<DocumentoDTO>($"{"api/Documenti/ReadImage"}/{item.ID}");
                // An empty array counts as a missing image, so only non-empty content reaches
                // JavaScript.
                if (documento.Image != null && documento.Image.Length > 0)
                {
                    await this.JS.InvokeVoidAsync("TARI.openPDF", documento.Image, "application/pdf");
                }
                else
                {
                    GetErrorMessage();
                }
            }
            catch
            {
                // Exceptions from the request or the interop call end here and surface only as the
                // generic popup text.
                GetErrorMessage();
            }
        }
        private void GetErrorMessage()
        {
            this.PopUpMessage = "Documento non Disponibile";
            this.IsPopUpVisible = true;
        }
        /// <summary>
        /// Sequence numbers are fixed literals so Blazor can match frames across renders; keep them
        /// unique and in source order when adding lines.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.OpenComponent<GenericGrid<DocumentiCittadinoRowDTO>>(1);
            builder.AddComponentParameter(2, "OpenWindow", EventCallback.Factory.Create<DocumentiCittadinoRowDTO>(this, OpenWindow));
            builder.AddComponentParameter(3, "DataSource", this.Documenti);
            builder.AddComponentParameter(4, "HasDelete", false);
            builder.AddComponentParameter(5, "RowsMinMax", false);
            builder.AddComponentParameter(6, "HasNew", false);
            builder.AddComponentParameter(7, "ShowHeader", false);
            builder.CloseComponent();
            if (this.IsPopUpVisible)
            {
                builder.OpenComponent<InfoPopUp>(8);
                builder.AddComponentParameter(9, "PopupVisible", this.IsPopUpVisible);
                builder.AddComponentParameter(10, "Text", this.PopUpMessage);
                // Clearing the flag makes the next render drop the InfoPopUp from the tree.
                builder.AddComponentParameter(11, "Confirm", EventCallback.Factory.Create(this, () => { this.IsPopUpVisible = false; }));
                builder.CloseComponent();
            }
            builder.CloseElement();
        }
    }
}
