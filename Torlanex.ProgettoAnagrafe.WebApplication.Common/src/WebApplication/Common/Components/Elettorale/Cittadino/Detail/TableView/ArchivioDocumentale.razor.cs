/*
 * Lists a citizen's stored documents and opens a chosen one as a PDF in the browser. On
 * initialization it loads the rows for Model.Codice, limited to PraticaSportello documents of the
 * Anagrafe module, into Documenti, which feeds a GenericGrid. The grid's OpenWindow callback
 * fetches the document image and passes it to JavaScript. An empty image or any exception instead
 * sets the popup state. BuildRenderTree turns that state into an InfoPopUp, which stays until the
 * user confirms.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.Detail.TableView
{
    public class ArchivioDocumentale : ComponentBase
    {
        #region Component Properties
        [Inject]
        private IJSRuntime JS { get; set; } = default!;
        [Inject]
        public Services.RestAPI Apis { get; set; } = default!;

        [Parameter]
        public ElettoreDTO Model { get; set; }
        #endregion

        #region Fields

        protected List<DocumentiCittadinoRowDTO> Documenti { get; set; } = new List<DocumentiCittadinoRowDTO>();
        protected bool IsPopUpVisible { get; set; }
        protected string PopUpMessage { get; set; }

        #endregion

        #region Lifecycle Methods

        protected override async Task OnInitializedAsync()
        {
            // The request is sent for any Codice, including 0.
            List<DocumentiCittadinoRowDTO> response = await Apis.Get<List<DocumentiCittadinoRowDTO>>($"api/Documenti/byCittadino/{Model.Codice}?tipo={TipoDocumento.PraticaSportello}&modulo={TipoModulo.Anagrafe}");

            Documenti = response;
        }

        public async Task OpenWindow(DocumentiCittadinoRowDTO item)
        {
            try
            {
                // Any failure here or in the JavaScript call ends in the catch and shows the same
                // popup. This includes a null document, whose Image is then read.
                DocumentoDTO document = await Apis.Get<DocumentoDTO>($"api/Documenti/ReadImage/{item.ID}");

                // A null image and a zero-length image both count as unavailable, so openPDF only
                // receives at least one byte.
                if (document.Image != null && document.Image.Length != 0)
                    await JS.InvokeVoidAsync("TARI.openPDF", document.Image, "application/pdf");
                else
                    GetErrorMessage();
            }
            catch
            {
                GetErrorMessage();
            }
        }

        /// <summary>
        /// Sets the message before the flag, so the popup never renders with an unset text.
        /// </summary>
        private void GetErrorMessage()
        {
            PopUpMessage = "Documento non Disponibile";
            IsPopUpVisible = true;
        }
        #endregion

        #region Rendering

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.OpenComponent<GenericGrid<DocumentiCittadinoRowDTO>>(1);
            // Wrapping OpenWindow in an EventCallback bound to this component makes Blazor
            // re-render after the handler finishes, and that re-render is what shows the popup.
            builder.AddAttribute(2, "OpenWindow", EventCallback.Factory.Create<DocumentiCittadinoRowDTO>(this, OpenWindow));
            builder.AddAttribute(3, "DataSource", Documenti);
            builder.AddAttribute(4, "HasDelete", false);
            builder.AddAttribute(5, "RowsMinMax", false);
            builder.AddAttribute(6, "HasNew", false);
            builder.AddAttribute(7, "ShowHeader", false);
            builder.CloseComponent();
            // The popup keeps sequence numbers 8 to 11 whether or not it renders, so Blazor's diff
            // can match frames across renders. Any new attributes need numbers that are unique and
            // increasing.
            if (IsPopUpVisible)
            {
                builder.OpenComponent<InfoPopUp>(8);
                builder.AddAttribute(9, "PopupVisible", IsPopUpVisible);
                builder.AddAttribute(10, "Text", PopUpMessage);
                // Confirm only clears the flag; the re-render that follows drops this branch.
                builder.AddAttribute(11, "Confirm", EventCallback.Factory.Create(this, () => { IsPopUpVisible = false; }));
                builder.CloseComponent();
            }
            builder.CloseElement();
        }

        #endregion
    }
}
