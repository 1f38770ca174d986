using Torlanex.ProgettoAnagrafe.Common.Models.Allegati;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Requests;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.CommonTableView.DocumentiAllegati
{
    public partial class DocumentiAllegati : ComponentBase
    {

        //Lista di allegati visivi nella griglia
        public List<AllegatiRowDTO> DataSource { get; set; } = new();
        [Inject] private RestAPI Apis { get; set; } = null!;
        //Istanza della classe JSRuntime
        [Inject] private IJSRuntime JS { get; set; } = null!;

        /// <summary>
        /// A nonzero ID loads attachments by record; with 0, IdTemporanei is used instead.
        /// </summary>
        [Parameter]
        public int ID { get; set; }
        //Riferimento alla dichiarazione
        [Parameter]
        public TipoRiferimento TipoRif { get; set; }
        //Chiamata ad una funzine esterna dopo l'aggiunta del documento
        [Parameter]
        public EventCallback<int> OnAdd { get; set; }

        /// <summary>
        /// Read only when ID is 0. If this is also null, DataSource keeps its previous contents.
        /// </summary>
        [Parameter]
        public int[]? IdTemporanei {get;set;}

        public AllegatiRowDTO Element { get; set; } = null!;

        //Flag di apertura della finestra
        public bool IsWindowVisible { get; set; } = false;

        //Flag di caricamento
        public bool IsLoading { get; set; } = false;

        /// <summary>
        /// Fills the grid on first render from ID or IdTemporanei.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            ///Dopo l'inizializzazione popoliamo la griglia visiva
            await GetData();
        }

        //Funzione di apertura della finestra
        public async Task OpenWindow(AllegatiRowDTO item)
        {
            // An ID of 0 marks a row that is not saved yet, so the add window opens instead of
            // fetching a stored file.
            if (item.ID != 0)
            {
                //Chiamata asincrona per il recupero del file fisico salvato su databse
                AllegatoFileResponseDTO? file = await Apis.Get<AllegatoFileResponseDTO>("api/Allegati/File" + "/" + item.ID);
                // The PDF is opened only when the returned file has bytes; otherwise nothing is
                // shown.
                if(file.File != null)
                {
                    //Recuperiamo l'allegato dal DB
                    var allegato = await Apis.Get<AllegatoDTO>("api/Allegati/Read" + "/" + item.ID);
                    //Recuperiamo il file in base64 come stringa anzicchè come array di bytes
                    string base64Pdf = Convert.ToBase64String(file.File);
                    //Chiamiamo la funzionalità js di tari per l'apertura dell'allegato in una nuova pagina del browser
                    await JS.InvokeVoidAsync("TARI.openPDF", base64Pdf, "application/pdf");
                }
            }
            else
            {
                IsWindowVisible = true;
            }
        }

        //Funzione di eliminazione dell'allegato
        public async Task Delete(AllegatiRowDTO item)
        {
            //Chiamata al restapi controller di elimizazione dell'allegato
            await Apis.Delete("api/Allegati", item.ID.ToString(), "", "");
            //Aggiorno la lista di allegati dopo l'eliminazione
            await GetData();
        }
        //Funzione di chiusura della finestra di aggiunta allegati
        public void CloseWindow()
        {
            IsWindowVisible = false;
        }

        //Funzione di chiusura della finestra di aggiunta allegati e aggiornamento della lista
        public async Task CloseAndUpdate(int id)
        {
            IsWindowVisible = false;
            // The parent is notified with the new id first, and only then is the list reloaded.
            await OnAdd.InvokeAsync(id);
            await GetData();
        }

        //Funzione di recupero dati
        private async Task GetData()
        {
            IsLoading = true;
            // Resetting IsLoading in finally hides the loader even when an API call throws.
            try
            {
                //Controlliamo di che tipologia di id abbiamo ricevuto nel caricamento della vista o nel array di id tmp
                if (ID != 0) //Se è stato passato un ID diverso da zero, ottieimo una lista di allegati tramite una chiamata API
                {
                    // A null response becomes an empty list, so the grid is never given null.
                    List<AllegatiRowDTO>? api = await Apis.Get<List<AllegatiRowDTO>>("api/Allegati" + "/" + ID + "?Tipo=" + TipoRif) ?? new();
                    DataSource = api;
                }
                else if(IdTemporanei != null)
                {
                    //Così, siamo in caso di allegati salvati tra gli id tmp
                    if (IdTemporanei.Length > 0)
                    {
                        //Ottieniamo una lista di allegati se nell'array di tmp ci sono degli
                        AllegatiByArrayRequest request = new AllegatiByArrayRequest() { Tipo = TipoRif, IDRiferimento = IdTemporanei };
                        List<AllegatiRowDTO> api = await Apis.Post<AllegatiByArrayRequest, List<AllegatiRowDTO>>("api/Allegati/AllegatoByArray", request);
                        DataSource = api;
                    }
                    else
                    {
                        //Altrimenti, nel caso in cui non ci sia nessun docmento, ottieniamo una lista vuota
                        AllegatiByArrayRequest request = new AllegatiByArrayRequest() { Tipo = TipoRif, IDRiferimento = Array.Empty<int>() };
                        // An empty array is still posted, so the list comes from the server rather
                        // than being cleared locally.
                        List<AllegatiRowDTO>? api = await Apis.Post<AllegatiByArrayRequest, List<AllegatiRowDTO>>("api/Allegati/AllegatoByArray", request);
                        DataSource = api;
                    }
                }

                IsLoading = false;

            }
            finally
            {
                //Disattiviamo il flag di caricamento
                IsLoading = false;
            }
        }

        //Costruzione della vista: loader, griglia degli allegati e finestra di aggiunta
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            //Loader di caricamento
            builder.OpenComponent<Loader.Loader>(0);
            // Sequence numbers are fixed literals so the renderer can match elements between
            // renders; keep them unique and unchanged.
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();
            builder.AddMarkupContent(2, "\n\n\n    ");

            //Griglia degli allegati
            builder.OpenComponent<Grid.GenericGrid<AllegatiRowDTO>>(3);
            // The grid calls OpenWindow for both saved and unsaved rows; the handler tells them
            // apart by ID.
            builder.AddComponentParameter(4, "OpenWindow", EventCallback.Factory.Create<AllegatiRowDTO>(this, OpenWindow));
            builder.AddComponentParameter(5, "DataSource", DataSource);
            builder.AddComponentParameter(6, "HasDelete", true);
            builder.AddComponentParameter(7, "Delete", EventCallback.Factory.Create<AllegatiRowDTO>(this, Delete));
            builder.AddComponentParameter(8, "ShowHeader", false);
            builder.CloseComponent();

            //Finestra di aggiunta allegati
            if (IsWindowVisible)
            {
                // The add window is in the tree only while visible, so it is created anew each
                // time it opens. IsVisible is therefore always true here.
                builder.OpenComponent<DocumentiAllegatiNew>(9);
                builder.AddComponentParameter(10, "TipoRif", TipoRif);
                builder.AddComponentParameter(11, "IsVisible", IsWindowVisible);
                builder.AddComponentParameter(12, "OnCancel", EventCallback.Factory.Create(this, CloseWindow));
                builder.AddComponentParameter(13, "CloseAndUpdate", EventCallback.Factory.Create<int>(this, CloseAndUpdate));
                // The add window receives the same record ID and TipoRif used to load this list.
                builder.AddComponentParameter(14, "ID", ID);
                builder.CloseComponent();
            }
        }
    }
}
