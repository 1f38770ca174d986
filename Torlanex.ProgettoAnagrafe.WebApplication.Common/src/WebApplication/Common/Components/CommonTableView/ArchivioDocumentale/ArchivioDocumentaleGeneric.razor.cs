/*
 * Loads the document archive rows for one record from a REST endpoint and shows them in a
 * selectable grid. It can open a row's PDF through JavaScript and regenerate a chosen document
 * after a confirmation popup. The parameters ID, TipoModulo, Scartati and IsAnnotazioni form the
 * request body in GetData, which runs on initialization and again after a successful regeneration.
 * Selecting a grid row stores SelectedElement, the grid's custom button shows the popup, and
 * confirming it calls Rigenera, which works on that stored row. The render tree is built by hand,
 * so the grid and popup exist only once data has loaded.
 */
using BlazorBootstrap;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using static System.Net.WebRequestMethods;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.CommonTableView.ArchivioDocumentale
{
    public class ArchivioDocumentaleGeneric : ComponentBase
    {
        [Inject]
        RestAPI Apis { get; set; }

        [Inject]
        ToastService ToastService { get; set; }

        [Inject]
        private IJSRuntime JS { get; set; }
        
        [Parameter]
        public int ID { get; set;}
        
        [Parameter]
        public TipoModulo TipoModulo { get;  set; }
        
        [Parameter]
        public TriState Scartati { get; set; }
        
        [Parameter]
        public bool IsAnnotazioni { get; set; }
        
        public List<DocumentiCittadinoStatoCivileGestioneRowDTO> DataSource { get; set; }
        
        public bool IsWindowVisible { get; set; } = false;
        
        public bool IsLoading { get; set; } = false;
        
        public bool PopUpVisible { get; set; } = false;
        
        public String imageUrl { get; set; }

        /// <summary>
        /// Starts as an empty row so Rigenera can read its ID before any selection; Rigenera treats
        /// an ID of 0 as nothing selected.
        /// </summary>
        private DocumentiCittadinoStatoCivileGestioneRowDTO SelectedElement { get; set; } = new DocumentiCittadinoStatoCivileGestioneRowDTO();

        protected override async Task OnInitializedAsync()
        {
            await GetData();
        }

        private async Task GetData()
        {
            // The finally block clears the flag even when Post throws, but the exception still
            // reaches OnInitializedAsync or Rigenera.
            IsLoading = true;
            try
            {
                GestioneByIDDTO gestioneByIDDTO = new GestioneByIDDTO()
                {
                    ID = ID,
                    Modulo = TipoModulo,
                    Scartati = Scartati,
                    Annotazioni = IsAnnotazioni,
                };
                // The whole list is replaced; a null result hides both the grid and the popup in
                // BuildRenderTree.
                DataSource = await Apis.Post<GestioneByIDDTO, List<DocumentiCittadinoStatoCivileGestioneRowDTO>>("api/Documenti/ArchivioDocumentale", gestioneByIDDTO);
                IsLoading = false;
            }
            finally
            { 
                IsLoading = false;
            }
        }

        public async Task OnSelected(List<DocumentiCittadinoStatoCivileGestioneRowDTO> element)
        {
            // Expects at least one element; when several rows arrive, only the first one is kept
            // for regeneration.
            SelectedElement = element[0];
        }

        public async Task OnOpen(DocumentiCittadinoStatoCivileGestioneRowDTO element) 
        {
            // When the view lists discarded documents (Scartati is True), opening does nothing;
            // False and any other state fetch the image.
            if (Scartati != TriState.True)
            {
                DocumentoDTO documentoDTO = await Apis.Get<DocumentoDTO>($"{"api/Documenti/ReadImage"}/{element.ID}");

                // Only the first entry of Image is handed to the JavaScript function, together
                // with the PDF MIME type; a null response or an empty array shows the danger toast
                // instead.
                if (documentoDTO != null && documentoDTO.Image.Length > 0) 
                {
                    imageUrl = $"application/pdf;base64,{documentoDTO.Image[0]}";
                    await JS.InvokeVoidAsync("TARI.openPDF", documentoDTO.Image[0], "application/pdf");
                }
                else
                {
                    ToastService.Notify(new ToastMessage(ToastType.Danger, $"Documento non disponibile"));
                }
            }
        }

        public async Task OpenPopUp()
        {
            PopUpVisible = true;
        }

        public async Task HandleCancel()
        {
            PopUpVisible = false;
        }

         public async Task Rigenera()
         {
            // With no row selected there is no request and no message.
            if (SelectedElement.ID != 0)
            {
                ResponseInfoDTO documentoDTO = await Apis.Get<ResponseInfoDTO>($"{"api/Documenti/ArchivioDocumentale/Rigenera"}/{SelectedElement.ID}");

                // On failure, the server's message text is shown and the popup stays open.
                if (documentoDTO.Eseguito)
                {
                    PopUpVisible = false;
                    // Keeps the old list, because GetData replaces DataSource and FindNewRow needs
                    // both lists to compare.
                    List<DocumentiCittadinoStatoCivileGestioneRowDTO> previousRows = DataSource;
                    await GetData();
                    // This opens the row that appears in the reloaded grid and was not in it before
                    // the regeneration, so the PDF shown is the newly generated copy. With no new
                    // row, the selected row is opened again by its ID.
                    await OnOpen(FindNewRow(previousRows) ?? SelectedElement);
                }
                else
                {
                    ToastService.Notify(new ToastMessage(ToastType.Danger, $"Errore: {documentoDTO.CodaMessaggi}"));
                }
            }
         }

        /// <summary>
        /// Returns the first row of the reloaded DataSource whose ID is absent from previousRows.
        /// For example, previous IDs {4, 7} and reloaded IDs {4, 7, 9} give row 9, while reloaded
        /// IDs {4, 7} give null. It also returns null when either list is null.
        /// </summary>
        private DocumentiCittadinoStatoCivileGestioneRowDTO FindNewRow(List<DocumentiCittadinoStatoCivileGestioneRowDTO> previousRows)
        {
            if (DataSource == null || previousRows == null)
            {
                return null;
            }
            foreach (DocumentiCittadinoStatoCivileGestioneRowDTO row in DataSource)
            {
                if (!previousRows.Exists(p => p.ID == row.ID))
                {
                    return row;
                }
            }
            return null;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed literals so that Blazor's diff can match each frame
            // across renders; the loader is rendered before the data check, so it appears even
            // while DataSource is null.
            builder.OpenComponent<Loader.Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();
            if (DataSource != null)
            {
                // Gives the grid column keyed "certificato" a minimum width of 350.
                Dictionary<string, int> minWidthColumns = new Dictionary<string, int>
                {
                    { "certificato", 350 }
                };
                builder.OpenComponent<Grid.SmallSelectableGrid<DocumentiCittadinoStatoCivileGestioneRowDTO>>(2);
                builder.AddComponentParameter(3, "DataSource", DataSource);
                builder.AddComponentParameter(4, "ExportFileName", $"ArchivioDocumentale_{ID}");
                builder.AddComponentParameter(5, "HasFilters", false);
                builder.AddComponentParameter(6, "ShowHeader", false);
                builder.AddComponentParameter(7, "HasFooterSummary", false);
                builder.AddComponentParameter(8, "HasSelectableColumn", true);
                builder.AddComponentParameter(9, "HasOpen", true);
                // Callbacks created with this as receiver make the component re-render after the
                // handler completes.
                builder.AddComponentParameter(10, "OnOpen", EventCallback.Factory.Create<DocumentiCittadinoStatoCivileGestioneRowDTO>(this, OnOpen));
                builder.AddComponentParameter(11, "HasCustomButton", true);
                builder.AddComponentParameter(12, "CustomButtonClick", EventCallback.Factory.Create(this, OpenPopUp));
                builder.AddComponentParameter(13, "CustomButtonIcon", "kibernetes-button refresh");
                builder.AddComponentParameter(14, "CustomButtonName", "Rigenera");
                builder.AddComponentParameter(15, "HandleSelected", EventCallback.Factory.Create<List<DocumentiCittadinoStatoCivileGestioneRowDTO>>(this, OnSelected));
                builder.AddComponentParameter(16, "CustomMinWidthColumnsList", minWidthColumns);
                builder.CloseComponent();
                // Adds plain whitespace markup between the grid and the popup.
                builder.AddMarkupContent(17, "\n    ");
                builder.OpenComponent<Popups.CloseConfirmPopup>(18);
                builder.AddComponentParameter(19, "Text", "La seguente procedura duplica la Stampa selezionata producendo una nuova copia rileggendo i dati correnti in archivio. Proseguire?");
                // Reflects the current flag; HandleCancel and a successful Rigenera both set it
                // back to false, which hides the popup on the next render.
                builder.AddComponentParameter(20, "PopupVisible", PopUpVisible);
                builder.AddComponentParameter(21, "Cancel", EventCallback.Factory.Create(this, HandleCancel));
                builder.AddComponentParameter(22, "Confirm", EventCallback.Factory.Create(this, Rigenera));
                builder.AddComponentParameter(23, "Title", "Rigenerazione Documentale");
                builder.CloseComponent();
            }
        }
    }
}
