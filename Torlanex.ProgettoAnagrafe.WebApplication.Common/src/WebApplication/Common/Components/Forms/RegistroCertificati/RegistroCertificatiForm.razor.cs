/*
 * Builds, in code rather than markup, a Blazor page that filters certificate register rows by an
 * issue-date range, lists them in a grid, shows documents linked to a row, downloads one as a PDF,
 * edits a row in a detail window and sends an annulment request with a reason. Submitting the
 * filter form runs HandleSubmit, which validates and calls GetData. GetData posts the dates and
 * TipoModulo and fills DataSource and DocumentiDataSource, which BuildRenderTree hands to two
 * grids. Grid callbacks go to OpenWindow, OpenDeletePopup, SearchRelatedDocument and
 * OpenDocumentWindow, which set models and visibility flags that the next render reads. Saving the
 * detail and confirming the annulment both end by calling GetData again.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.RegistriCertificati;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Certificati;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Microsoft.JSInterop;


namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Forms.RegistroCertificati
{
    /// <summary>
    /// Derives directly from ComponentBase and overrides BuildRenderTree, so every element on
    /// screen comes from the builder calls below. The fields are read only while rendering, so a
    /// change becomes visible only after a render. Blazor renders again by itself after each
    /// handler wired through EventCallback.Factory.Create with this as the receiver.
    /// </summary>
    public class RegistroCertificatiForm : ComponentBase
    {
        #region proper
        /// <summary>
        /// Filter criteria bound to the EditForm, the DxFormLayout and both date editors. GetData
        /// copies only DataDal and DataAl out of this object, together with TipoModulo. HandleEdit
        /// and OnItemUpdating replace the reference, so code must read Model afresh instead of
        /// keeping an older instance.
        /// </summary>
        protected GetRegistriCertificatiRequestDTO Model = new GetRegistriCertificatiRequestDTO();
        /// <summary>
        /// Only its ID is used. OpenDeletePopup stores the clicked row's ID here,
        /// GetRegistroCertificato reads it to build its request path, and Annullaregistro sends it
        /// as IDRegistro.
        /// </summary>
        protected RegistriCertificatiRowDTO RegistroCertificatoRowModel = new RegistriCertificatiRowDTO();
        protected GetRegistriCertificatiRequestDTO Element = new();
        protected string Title = "Registro Certificati";
        /// <summary>
        /// Register name of the row picked for annulment, set by OpenDeletePopup and shown in the
        /// popup's disabled Registro text box.
        /// </summary>
        protected string Description = string.Empty;

        private RegistroCertificatiDTO RegistroCertificatoElement { get; set; } = new RegistroCertificatiDTO();
        /// <summary>
        /// Data object of the annulment popup's form layout. Its Progressivo, Richiedente and
        /// DataOra feed the popup's disabled editors. The reference changes only when both requests
        /// in GetRegistroCertificato succeed.
        /// </summary>
        private RegistroCertificatiDTO RegistroCertificatoModel { get; set; } = new RegistroCertificatiDTO();
        /// <summary>
        /// Holds only the reason typed in the popup memo. The same instance lives as long as the
        /// component and nothing here clears it, so a reason typed for one row is still in the memo
        /// when the popup opens for another row.
        /// </summary>
        private RegistroCertificatoAnnullaDTO AnnullaCertificato = new();
        /// <summary>
        /// Row shown by the detail window. OpenWindow fills in its ID and Registro, the render
        /// passes both to RegistroCertificatoDetail, and SaveRegistroCertificato puts its ID in the
        /// PUT path.
        /// </summary>
        public RegistriCertificatiRowDTO DetailElement { get; set; } = new();
        /// <summary>
        /// Rows of the main grid. The list starts empty and GetData replaces it after each search.
        /// </summary>
        public List<RegistriCertificatiRowDTO> DataSource { get; set; } = new();
        /// <summary>
        /// Row order reported by the main grid through UpdateOrderedData. It is passed on to
        /// RegistroCertificatoDetail.
        /// </summary>
        [Parameter] public List<RegistriCertificatiRowDTO> OrderedData { get; set; } = [];
        /// <summary>
        /// Documents linked to one register row. SearchRelatedDocument fills it when a row is
        /// clicked, and GetData fills it for the first row of a new search result.
        /// </summary>
        public List<DocumentiCittadinoRowDTO> DocumentiDataSource { get; set; } = new();

        /// <summary>
        /// Every server call goes through this wrapper's Get, Post and Put, using paths relative to
        /// the API base.
        /// </summary>
        [Inject] private RestAPI Apis { get; set; }
        /// <summary>
        /// Used only to start the PDF download in OpenDocumentWindow.
        /// </summary>
        [Inject] private IJSRuntime JS { get; set; }

        /// <summary>
        /// Sent as Modulo in the search request and as the Modulo query value in
        /// SearchRelatedDocument.
        /// </summary>
        [Parameter] public TipoModulo TipoModulo { get; set; }
        /// <summary>
        /// Invoked by the back button in the header. The parent decides where the user goes.
        /// </summary>
        [Parameter] public EventCallback NavigateTo { get; set; }

        /// <summary>
        /// Pushed into PageState once, during initialization.
        /// </summary>
        [Parameter] public string PageTitle { get; set; } = string.Empty;

        /// <summary>
        /// Built over Model during initialization and validated by HandleSubmit before each search.
        /// </summary>
        private EditContext editContext;

        /// <summary>
        /// Passed as HasNew to both grids. Nothing in this class sets it to true.
        /// </summary>
        public bool IsNew { get; set; } = false;
        public bool IsLoadingDocuments { get; set; } = false;
        /// <summary>
        /// Set to true at initialization. While true, the form includes a DataAnnotationsValidator
        /// and the CancelConfirmButtons show their first button.
        /// </summary>
        public bool IsEditing { get; set; } = false;
        /// <summary>
        /// OpenDeletePopup sets it to true and this class never resets it. From then on, the
        /// annulment popup's captions get the Required CSS class and an asterisk.
        /// </summary>
        public bool IsPopupOpen { get; set; } = false;
        /// <summary>
        /// Drives the Loader in the header. The fetch, save and annul methods raise it around their
        /// requests.
        /// </summary>
        public bool IsLoading { get; set; } = false;
        /// <summary>
        /// Controls whether RegistroCertificatoDetail is in the render tree at all. OpenWindow and
        /// OpenDocumentWindow set it, and CloseWindow clears it.
        /// </summary>
        public bool IsWindowVisible { get; set; } = false;
        /// <summary>
        /// Bound two-way to the annulment popup's Visible, so closing the popup from its own UI
        /// also clears this flag.
        /// </summary>
        public bool IsDeletePopupVisible { get; set; }
        /// <summary>
        /// Description of the certificate type, taken from the second request in
        /// GetRegistroCertificato and shown read-only in the popup.
        /// </summary>
        public string CertificatoDescription { get; set; }
        /// <summary>
        /// Text of the message popup. OpenDocumentWindow sets it when a document has no image
        /// bytes.
        /// </summary>
        public string PopupMessage { get; set; }
        public bool IsDocumentPopupVisible { get; set; } = false;
        /// <summary>
        /// Shared state holder that receives the page title at initialization.
        /// </summary>
        [Inject] IStateHandler<string>? PageState { get; set; }
        #endregion

        /// <summary>
        /// Runs once, before the first render. It publishes the page title first, then sets the
        /// default filter range. No search runs here, so both grids stay empty until the user
        /// submits the filter.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await PageState.Set(PageTitle);
            // The context wraps the Model instance that exists at this point. HandleSubmit
            // validates it.
            editContext = new EditContext(Model);
            IsEditing = true;

            // Built from year, month and day only, so the time is midnight. For example, day 17 of
            // a month at 10:30 gives DataDal = day 1 at 00:00 and DataAl = day 17 at 10:30.
            Model.DataDal = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1);
            Model.DataAl = DateTime.Now;
        }

        /// <summary>
        /// Callback for the main grid's OpenWindow. It copies only ID and Registro into a new
        /// object instead of keeping the grid row instance. Setting the flag makes the next render
        /// add RegistroCertificatoDetail with those two values.
        /// </summary>
        public void OpenWindow(RegistriCertificatiRowDTO item)
        {
            DetailElement = new RegistriCertificatiRowDTO
            {
                ID = item.ID,
                Registro = item.Registro
            };
            IsWindowVisible = true;
        }

        /// <summary>
        /// Callback for the documents grid's open action. For a nonzero ID it fetches the document
        /// and either starts a download or shows the message popup. An item whose ID is 0 only sets
        /// IsWindowVisible, which opens the register detail window for whatever DetailElement
        /// already holds.
        /// </summary>
        public async Task OpenDocumentWindow(DocumentiCittadinoRowDTO item)
        {
            if (item?.ID != 0)
            {
                DocumentoDTO documento = await Apis.Get<DocumentoDTO>($"{"api/Documenti/ReadImage"}/{item.ID}");
                // An empty image means nothing can be downloaded. The message popup shows the
                // document ID instead, for example "Documento non disponibile 42", and the method
                // returns before calling JavaScript.
                if (documento.Image.Length == 0)
                {
                    PopupMessage = $"Documento non disponibile {item.ID}";
                    IsDocumentPopupVisible = true;
                    return;
                }
                // The MIME type, the image data and a file name go to the JavaScript function
                // TARI.downloadFile. The name joins the practice code and the certificate code
                // with an underscore, so codes P7 and C3 give P7_C3.pdf. The return after this
                // call leaves IsWindowVisible unchanged.
                await JS.InvokeVoidAsync("TARI.downloadFile", "application/pdf", documento.Image, $"{documento.PraticheCertificazioneCodice}_{documento.CertificatoCodice}.pdf");
                return;
            }
            IsWindowVisible = true;
        }

        /// <summary>
        /// Callback for the main grid's RowClick. The grid passes the row as object, so it is cast
        /// back to the row type first. The method then loads the documents linked to that row's ID
        /// for the current TipoModulo and replaces the documents grid's data.
        /// </summary>
        public async Task SearchRelatedDocument(object selectedObject)
        {
            IsLoadingDocuments = true;
            var selectedRow = selectedObject as RegistriCertificatiRowDTO;
            var documents = await Apis.Get<List<DocumentiCittadinoRowDTO>>($"{"api/Documenti"}/DocumentaleByIDRegistroCertificato/{selectedRow.ID}?Modulo={this.TipoModulo}");
            // A null response becomes an empty list. The documents grid then shows no rows rather
            // than those of the row clicked before.
            DocumentiDataSource = documents ?? new List<DocumentiCittadinoRowDTO>();


            IsLoadingDocuments = false;

        }

        /// <summary>
        /// Callback for the main grid's Delete. It stores the row's ID and register name, then
        /// awaits the fetch so the popup opens with loaded values. The popup opens even when the
        /// fetch fails, because GetRegistroCertificato catches its own exceptions and leaves the
        /// previous RegistroCertificatoModel in place.
        /// </summary>
        private async Task OpenDeletePopup(RegistriCertificatiRowDTO item)
        {
            RegistroCertificatoRowModel.ID = item.ID;
            Description = item.Registro;
            await GetRegistroCertificato();
            IsDeletePopupVisible = true;
            // Switches the popup captions to the required style. Because nothing resets it, the
            // style stays for every later opening.
            IsPopupOpen = true;
        }

        /// <summary>
        /// Handler for the popup's Salva button. It builds a new request from the stored row ID and
        /// the typed reason, posts it to api/RegistriCertificati, and then reruns GetData so the
        /// grid reflects the server. It does not change IsDeletePopupVisible, so closing the popup
        /// is left to the Annulla button or the popup itself.
        /// </summary>
        private async Task Annullaregistro()
        {
            var request = new RegistroCertificatoAnnullaDTO
            {
                IDRegistro = RegistroCertificatoRowModel.ID,
                MotivoAnnullamento = AnnullaCertificato.MotivoAnnullamento
            };

            // The loader goes off once the post completes, and GetData raises it again for the
            // reload that follows.
            IsLoading = true;
            await Apis.Post<RegistroCertificatoAnnullaDTO, RegistroCertificatoAnnullaDTO>("api/RegistriCertificati", request);
            IsLoading = false;
            // Riavvia la ricerca per aggiornare i risultati
            await GetData();


        }
        /// <summary>
        /// Makes two requests in sequence. The register record comes first because its
        /// IDCertificato is needed in the path of the certificate lookup. If either request throws,
        /// the catch writes the message to the console, and the fields keep the values they had
        /// before the failed request.
        /// </summary>
        private async Task GetRegistroCertificato()
        {
            try
            {
                IsLoading = true;

                // Recupera i dati dal server
                var registroCertificato = await Apis.Get<RegistroCertificatiDTO>($"{"api/RegistriCertificati"}/{RegistroCertificatoRowModel.ID}");
                // The certificate description is assigned before the models are replaced. A
                // failure in this request therefore leaves CertificatoDescription and
                // RegistroCertificatoModel both unchanged.
                var certificato = await Apis.Get<CertificatoDTO>($"{"api/Certificati"}/{registroCertificato.IDCertificato}");

                CertificatoDescription = certificato.Descrizione;

                RegistroCertificatoElement = new RegistroCertificatiDTO
                {
                    DataOra = registroCertificato.DataOra,
                    Progressivo = registroCertificato.Progressivo,
                    Richiedente = registroCertificato.Richiedente,

                };

                // The popup form binds to RegistroCertificatoModel, so the server object is shown as
                // received. RegistroCertificatoElement keeps only a partial copy with three fields.
                RegistroCertificatoModel = registroCertificato;
            }
            catch (Exception ex)
            {
                // Log the error details
                Console.WriteLine($"Errore durante il recupero dei dati: {ex.Message}");
            }
            finally
            {
                IsLoading = false; // Resetta lo stato di caricamento
                StateHasChanged(); // Forza l'aggiornamento della UI
            }
        }
        /// <summary>
        /// Callback for the detail window's Close. It only clears the flag, so the next render
        /// removes the detail component. DetailElement keeps its last values.
        /// </summary>
        public void CloseWindow()
        {
            IsWindowVisible = false;
        }

        /// <summary>
        /// Wired as the EditForm's OnValidSubmit, so it runs only after the form's own validation
        /// passes. It then validates editContext as well before starting the search.
        /// </summary>
        private async Task HandleSubmit()
        {
            if (editContext.Validate())
            {
                await GetData();
            }
        }

        /// <summary>
        /// The main grid reports its current row order here. The list reaches
        /// RegistroCertificatoDetail on the next render, so the detail window gets the rows in grid
        /// order.
        /// </summary>
        public void UpdateOrderedData(List<RegistriCertificatiRowDTO> orderedList)
        {
            OrderedData = orderedList;
        }

        /// <summary>
        /// Callback for the detail window's SaveData. The PUT path uses DetailElement.ID, not an ID
        /// read from the model that was passed in. Whether or not the request throws, the finally
        /// block reloads the grid and turns the loader off.
        /// </summary>
        private async Task SaveRegistroCertificato(RegistroCertificatiDTO model)
        {
            IsLoading = true;
            try
            {
                await Apis.Put<RegistroCertificatiDTO, RegistroCertificatiDTO>($"{"api/RegistriCertificati"}/{DetailElement.ID}", model);
            }
            catch (Exception ex)
            {
            }
            finally
            {
                await GetData();
                IsLoading = false;
            }
        }

        /// <summary>
        /// Handler for DxFormLayout's ItemUpdating, which passes the field name and new value as a
        /// pair. The object returned by CustomUtils.OnItemUpdating replaces Model, and the explicit
        /// render rebinds the form and both date editors to it.
        /// </summary>
        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        /// <summary>
        /// Action of the cancel button. It replaces Model with a new object that has the default
        /// range, from the first of the current month at midnight up to now. It does not rerun the
        /// search, so both grids keep their current rows.
        /// </summary>
        public void HandleEdit()
        {
            Model = new GetRegistriCertificatiRequestDTO
            {
                DataDal = new DateTime(DateTime.Now.Year, DateTime.Now.Month, 1),
                DataAl = DateTime.Now
            };
            StateHasChanged();
        }

        /// <summary>
        /// Search routine. It sends only the dates and TipoModulo, replaces DataSource with the
        /// result or with an empty list for a null response, and then loads the documents of the
        /// first returned row so the documents grid starts out matching the top row. The finally
        /// block turns the loader off whatever the outcome.
        /// </summary>
        private async Task GetData()
        {
            // Imposta lo stato di caricamento iniziale
            IsLoading = true;
            try
            {
                // Prepara la richiesta da inviare
                var request = new GetRegistriCertificatiRequestDTO
                {
                    DataDal = this.Model.DataDal,
                    DataAl = this.Model.DataAl,
                    Modulo = this.TipoModulo
                };

                // Chiamata API per ottenere i certificati
                var result = await Apis.Post<GetRegistriCertificatiRequestDTO, List<RegistriCertificatiRowDTO>>("api/RegistriCertificati/RegistriCertificati", request);
                // DataSource is assigned before the document lookup, so the grid gets the new rows
                // even if the second request fails.
                DataSource = result ?? new List<RegistriCertificatiRowDTO>();

                int id = result[0].ID;
                // This query passes the StatoCivile module value, while SearchRelatedDocument
                // passes the TipoModulo parameter.
                var documents =await Apis.Get<List<DocumentiCittadinoRowDTO>>($"{"api/Documenti"}/DocumentaleByIDRegistroCertificato/{id}?Modulo={Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoModulo.StatoCivile}");
                DocumentiDataSource = documents ?? new List<DocumentiCittadinoRowDTO>();
            }
            catch (Exception ex)
            {
            }
            finally
            {
                IsLoading = false; // Resetta lo stato della spinner
            }
        }

        /// <summary>
        /// Builds the UI by hand. It is an outer three-row DxGridLayout holding the loader and back
        /// button, the date filter with its buttons, and then the grids, two popups and the
        /// optional detail window. The first argument of each call is a sequence number that
        /// Blazor's diffing uses to match frames between renders. Each one is a literal tied to its
        /// call site, so new calls need new literals rather than computed or reused numbers.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "RowSpacing", "50px");
            builder.AddAttribute(2, "CssClass", "DetailView");
            // There are two rows sized to their content and a third that takes the remaining
            // height. With minmax(0, 1fr), that third row can shrink below the minimum size of its
            // content.
            builder.AddAttribute(3, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(4);
                rows.AddAttribute(5, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(7);
                rows.AddAttribute(8, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(10);
                rows.AddAttribute(11, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            builder.AddAttribute(12, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(13);
                items.AddAttribute(14, "Row", 0);
                items.AddAttribute(15, "Template", (RenderFragment)(header =>
                {
                    header.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader.Loader>(16);
                    // The loader reads IsLoading only when this fragment renders. A change made in
                    // the middle of a handler therefore shows only if a render happens at that
                    // point.
                    header.AddAttribute(17, "IsLoading", IsLoading);
                    header.CloseComponent();
                    header.OpenComponent<DxButton>(19);
                    header.AddAttribute(20, "RenderStyle", ButtonRenderStyle.Primary);
                    header.AddAttribute(21, "CssClass", "back-button");
                    // The back button only invokes the parent's NavigateTo callback and does not
                    // touch the form state.
                    header.AddAttribute(22, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, async () => await NavigateTo.InvokeAsync()));
                    header.AddAttribute(23, "Enabled", true);
                    header.AddAttribute(24, "style", "top: 70px !important;");
                    header.CloseComponent();
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(26);
                items.AddAttribute(27, "Row", 1);
                items.AddAttribute(28, "Template", (RenderFragment)(filter =>
                {
                    filter.OpenComponent<DxGridLayout>(29);
                    filter.AddAttribute(30, "Rows", (RenderFragment)(filterRows =>
                    {
                        filterRows.OpenComponent<DxGridLayoutRow>(31);
                        filterRows.AddAttribute(32, "Height", "minmax(0, 1fr)");
                        filterRows.CloseComponent();
                    }));
                    // Three columns, with fixed 150px sides and a flexible middle. The filter item
                    // below sits in column 1, the middle one.
                    filter.AddAttribute(33, "Columns", (RenderFragment)(filterColumns =>
                    {
                        filterColumns.OpenComponent<DxGridLayoutColumn>(34);
                        filterColumns.AddAttribute(35, "Width", "150px");
                        filterColumns.CloseComponent();
                        filterColumns.OpenComponent<DxGridLayoutColumn>(37);
                        filterColumns.AddAttribute(38, "Width", "minmax(0,1fr)");
                        filterColumns.CloseComponent();
                        filterColumns.OpenComponent<DxGridLayoutColumn>(40);
                        filterColumns.AddAttribute(41, "Width", "150px");
                        filterColumns.CloseComponent();
                    }));
                    filter.AddAttribute(42, "Items", (RenderFragment)(filterItems =>
                    {
                        filterItems.OpenComponent<DxGridLayoutItem>(43);
                        filterItems.AddAttribute(44, "Row", 0);
                        filterItems.AddAttribute(45, "Column", 1);
                        filterItems.AddAttribute(46, "CssClass", "DetailViewModelContent");
                        filterItems.AddAttribute(47, "Template", (RenderFragment)(content =>
                        {
                            content.AddMarkupContent(48, "<h3 class=\"vincoli-title text-primary\">Data Emissione</h3>");
                            content.OpenComponent<DxGridLayout>(49);
                            content.AddAttribute(50, "CssClass", "DetailViewDataColumns");
                            content.AddAttribute(51, "ColumnSpacing", "4%");
                            content.AddAttribute(52, "Rows", (RenderFragment)(dataRows =>
                            {
                                dataRows.OpenComponent<DxGridLayoutRow>(53);
                                dataRows.AddAttribute(54, "Height", "min-content");
                                dataRows.CloseComponent();
                                dataRows.OpenComponent<DxGridLayoutRow>(56);
                                dataRows.AddAttribute(57, "Height", "50px");
                                dataRows.CloseComponent();
                            }));
                            content.AddAttribute(58, "Columns", (RenderFragment)(dataColumns =>
                            {
                                dataColumns.OpenComponent<DxGridLayoutColumn>(59);
                                dataColumns.AddAttribute(60, "Width", "100%");
                                dataColumns.CloseComponent();
                            }));
                            content.AddAttribute(61, "Items", (RenderFragment)(dataItems =>
                            {
                                dataItems.OpenComponent<DxGridLayoutItem>(62);
                                dataItems.AddAttribute(63, "Row", 0);
                                dataItems.AddAttribute(64, "Column", 0);
                                dataItems.AddAttribute(65, "ColumnSpan", 1);
                                dataItems.AddAttribute(66, "Template", (RenderFragment)(formHost =>
                                {
                                    // The EditForm gets Model, so it builds its own EditContext
                                    // from it and calls HandleSubmit only when validation passes.
                                    // The id lets the CancelConfirmButtons, which sit outside the
                                    // form element, submit it through FormId.
                                    formHost.OpenComponent<EditForm>(67);
                                    formHost.AddAttribute(68, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, HandleSubmit));
                                    formHost.AddAttribute(69, "Model", Model);
                                    formHost.AddAttribute(70, "id", "registroCertificatiForm");
                                    formHost.AddAttribute(71, "ChildContent", (RenderFragment<EditContext>)(formContext => form =>
                                    {
                                        // Data-annotation validation is active only while
                                        // IsEditing is true.
                                        if (IsEditing)
                                        {
                                            form.OpenComponent<DataAnnotationsValidator>(72);
                                            form.CloseComponent();
                                        }
                                        form.OpenComponent<DxFormLayout>(73);
                                        form.AddAttribute(74, "style", "height: 100%");
                                        form.AddAttribute(75, "CssClass", "DetailViewColumn");
                                        form.AddAttribute(76, "CaptionPosition", CaptionPosition.Vertical);
                                        // The form layout binds to the same Model, and its
                                        // ItemUpdating goes through OnItemUpdating, which can
                                        // replace Model.
                                        form.AddAttribute(77, "Data", Model);
                                        form.AddAttribute(78, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
                                        form.AddAttribute(79, "ChildContent", (RenderFragment)(fields =>
                                        {
                                            fields.OpenComponent<DxFormLayoutItem>(80);
                                            fields.AddAttribute(81, "CssClass", "FormItemCaption");
                                            fields.AddAttribute(82, "Field", "DataDal");
                                            fields.AddAttribute(83, "ColSpanMd", 2);
                                            fields.AddAttribute(84, "Caption", CustomUtils.GetDisplayName<GetRegistriCertificatiRequestDTO>("DataDal") ?? "");
                                            // The custom child content replaces the layout's
                                            // default editor so it can set the mask, the disabled
                                            // dates and the explicit binding.
                                            fields.AddAttribute(85, "ChildContent", (RenderFragment<object>)(fieldContext => editor =>
                                            {
                                                editor.OpenComponent<DxDateEdit<DateTime>>(86);
                                                editor.AddAttribute(87, "ShowValidationIcon", false);
                                                // Greys out calendar days before the year 1800. A
                                                // day in 1799 cannot be picked, while any day in
                                                // 1800 can.
                                                editor.AddAttribute(88, "CustomDisabledDate", new Action<CalendarCustomDisabledDateEventArgs>(args => args.IsDisabled = args.Date.Year < 1800));
                                                editor.AddAttribute(89, "Mask", DateTimeMask.ShortDate);
                                                editor.AddAttribute(90, "NullText", "");
                                                editor.AddAttribute(91, "Enabled", true);
                                                editor.AddAttribute(92, "InputId", "dataTrasportoEffettiva");
                                                // Date passes the current value in, DateChanged
                                                // writes the picked value back into Model.DataDal,
                                                // and DateExpression identifies that field for
                                                // validation messages.
                                                editor.AddAttribute(93, "Date", Model.DataDal);
                                                editor.AddAttribute(94, "DateChanged", EventCallback.Factory.Create<DateTime>(this, value => Model.DataDal = value));
                                                editor.AddAttribute(95, "DateExpression", (Expression<Func<DateTime>>)(() => Model.DataDal));
                                                editor.CloseComponent();
                                            }));
                                            fields.CloseComponent();

                                            fields.OpenComponent<DxFormLayoutItem>(97);
                                            fields.AddAttribute(98, "CssClass", "FormItemCaption");
                                            fields.AddAttribute(99, "Field", "DataAl");
                                            fields.AddAttribute(100, "ColSpanMd", 2);
                                            fields.AddAttribute(101, "Caption", CustomUtils.GetDisplayName<GetRegistriCertificatiRequestDTO>("DataAl") ?? "");
                                            fields.AddAttribute(102, "ChildContent", (RenderFragment<object>)(fieldContext => editor =>
                                            {
                                                editor.OpenComponent<DxDateEdit<DateTime>>(103);
                                                editor.AddAttribute(104, "ShowValidationIcon", false);
                                                editor.AddAttribute(105, "CustomDisabledDate", new Action<CalendarCustomDisabledDateEventArgs>(args => args.IsDisabled = args.Date.Year < 1800));
                                                editor.AddAttribute(106, "Mask", DateTimeMask.ShortDate);
                                                editor.AddAttribute(107, "NullText", "");
                                                editor.AddAttribute(108, "Enabled", true);
                                                editor.AddAttribute(109, "InputId", "dataTrasportoEffettiva");
                                                // Same binding as the DataDal editor, applied to
                                                // Model.DataAl.
                                                editor.AddAttribute(110, "Date", Model.DataAl);
                                                editor.AddAttribute(111, "DateChanged", EventCallback.Factory.Create<DateTime>(this, value => Model.DataAl = value));
                                                editor.AddAttribute(112, "DateExpression", (Expression<Func<DateTime>>)(() => Model.DataAl));
                                                editor.CloseComponent();
                                            }));
                                            fields.CloseComponent();
                                        }));
                                        form.CloseComponent();
                                    }));
                                    formHost.CloseComponent();
                                }));
                                dataItems.CloseComponent();

                                dataItems.OpenComponent<DxGridLayoutItem>(114);
                                dataItems.AddAttribute(115, "Row", 2);
                                dataItems.AddAttribute(116, "Column", 0);
                                dataItems.AddAttribute(117, "ColumnSpan", 2);
                                dataItems.AddAttribute(118, "Template", (RenderFragment)(buttonsHost =>
                                {
                                    buttonsHost.OpenComponent<DxFormLayout>(119);
                                    buttonsHost.AddAttribute(120, "CaptionPosition", CaptionPosition.Vertical);
                                    buttonsHost.AddAttribute(121, "CssClass", "w-100");
                                    buttonsHost.AddAttribute(122, "ChildContent", (RenderFragment)(buttons =>
                                    {
                                        // SubmitOnClick together with FormId lets the confirm
                                        // button submit the registroCertificatiForm EditForm from
                                        // outside it.
                                        buttons.OpenComponent<CancelConfirmButtons>(123);
                                        buttons.AddAttribute(124, "SubmitOnClick", true);
                                        buttons.AddAttribute(125, "FormId", "registroCertificatiForm");
                                        // The dictionary is passed only while DataDal is not
                                        // DateTime.MinValue, and it sets the confirm label to
                                        // Filtra. A null sequence adds no attributes, so the
                                        // component keeps its own default label.
                                        buttons.AddMultipleAttributes(126, Model.DataDal != DateTime.MinValue
                                            ? new Dictionary<string, object> { ["ConfirmButtonText"] = "Filtra" }
                                            : null);
                                        buttons.AddAttribute(127, "FirstButtonVisible", IsEditing);
                                        // The cancel button resets the filter through HandleEdit.
                                        buttons.AddAttribute(128, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
                                        buttons.CloseComponent();
                                    }));
                                    buttonsHost.CloseComponent();
                                }));
                                dataItems.CloseComponent();
                            }));
                            content.CloseComponent();
                        }));
                        filterItems.CloseComponent();
                    }));
                    filter.CloseComponent();
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(130);
                items.AddAttribute(131, "Row", 2);
                items.AddAttribute(132, "Column", 1);
                items.AddAttribute(133, "CssClass", "TablesDetailViewContent");
                items.AddAttribute(134, "Template", (RenderFragment)(list =>
                {
                    list.OpenComponent<DxGridLayout>(135);
                    list.AddAttribute(136, "CssClass", "ListView");
                    list.AddAttribute(137, "Rows", (RenderFragment)(listRows =>
                    {
                        listRows.OpenComponent<DxGridLayoutRow>(138);
                        listRows.AddAttribute(139, "Height", "auto");
                        listRows.CloseComponent();
                    }));
                    list.AddAttribute(140, "Columns", (RenderFragment)(listColumns =>
                    {
                        listColumns.OpenComponent<DxGridLayoutColumn>(141);
                        listColumns.AddAttribute(142, "Width", "minmax(0px, 1fr)");
                        listColumns.CloseComponent();
                    }));
                    list.AddAttribute(143, "Items", (RenderFragment)(listItems =>
                    {
                        listItems.OpenComponent<DxGridLayoutItem>(144);
                        listItems.AddAttribute(145, "Row", 0);
                        listItems.AddAttribute(146, "Template", (RenderFragment)(grids =>
                        {
                            grids.OpenElement(147, "div");
                            grids.AddAttribute(148, "style", "height:500px");
                            // Main grid. Its Delete, OpenWindow and RowClick go to
                            // OpenDeletePopup, OpenWindow and SearchRelatedDocument, and its row
                            // order flows back through UpdateOrderedData.
                            grids.OpenComponent<GenericGrid<RegistriCertificatiRowDTO>>(149);
                            grids.AddAttribute(150, "HasNew", IsNew);
                            grids.AddAttribute(151, "Delete", EventCallback.Factory.Create<RegistriCertificatiRowDTO>(this, OpenDeletePopup));
                            grids.AddAttribute(152, "OpenWindow", EventCallback.Factory.Create<RegistriCertificatiRowDTO>(this, OpenWindow));
                            grids.AddAttribute(153, "RowClick", EventCallback.Factory.Create<object>(this, SearchRelatedDocument));
                            grids.AddAttribute(154, "IsAutoResizing", true);
                            grids.AddAttribute(155, "MinColumnWidth", 80);
                            grids.AddAttribute(156, "DataSource", DataSource);
                            grids.AddAttribute(157, "UpdateOrderedData", EventCallback.Factory.Create<List<RegistriCertificatiRowDTO>>(this, UpdateOrderedData));
                            grids.CloseComponent();
                            grids.CloseElement();

                            grids.AddMarkupContent(159, "<h3 class=\"vincoli-title text-primary mt-3 ml-3\">Archivio Documentale</h3>");
                            grids.OpenElement(160, "div");
                            grids.AddAttribute(161, "style", "height:250px");
                            // Documents grid. Delete is hidden and Open is shown, and opening a
                            // row runs OpenDocumentWindow.
                            grids.OpenComponent<GenericGrid<DocumentiCittadinoRowDTO>>(162);
                            grids.AddAttribute(163, "OpenWindow", EventCallback.Factory.Create<DocumentiCittadinoRowDTO>(this, OpenDocumentWindow));
                            grids.AddAttribute(164, "HasNew", IsNew);
                            grids.AddAttribute(165, "IsAutoResizing", true);
                            grids.AddAttribute(166, "MinColumnWidth", 80);
                            grids.AddAttribute(167, "HasDelete", false);
                            grids.AddAttribute(168, "HasOpen", true);
                            grids.AddAttribute(169, "DataSource", DocumentiDataSource);
                            grids.CloseComponent();
                            grids.CloseElement();

                            // Message popup shown when a document has no image. Visible is bound
                            // two-way to IsDocumentPopupVisible, and the OK button clears that
                            // flag.
                            grids.OpenComponent<DxPopup>(171);
                            grids.AddAttribute(172, "HeaderText", "Stato Civile");
                            grids.AddAttribute(173, "Width", "500px");
                            grids.AddAttribute(174, "Height", "auto");
                            grids.AddAttribute(175, "ShowFooter", true);
                            grids.AddAttribute(176, "Visible", IsDocumentPopupVisible);
                            grids.AddAttribute(177, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsDocumentPopupVisible = value));
                            grids.AddAttribute(178, "BodyContentTemplate", (RenderFragment<IPopupElementInfo>)(popupContext => body =>
                            {
                                body.OpenElement(179, "div");
                                body.AddAttribute(180, "style", "padding-top: 1rem; padding-bottom: 1rem; margin-left: 15px");
                                body.OpenElement(181, "h5");
                                body.AddContent(182, PopupMessage);
                                body.CloseElement();
                                body.CloseElement();
                            }));
                            grids.AddAttribute(183, "FooterContentTemplate", (RenderFragment<IPopupElementInfo>)(popupContext => footer =>
                            {
                                footer.OpenComponent<DxButton>(184);
                                footer.AddAttribute(185, "Text", "OK");
                                footer.AddAttribute(186, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => IsDocumentPopupVisible = false));
                                footer.CloseComponent();
                            }));
                            grids.CloseComponent();

                            // Annulment popup. Its form layout binds to RegistroCertificatoModel,
                            // and every editor except the reason memo is disabled.
                            grids.OpenComponent<DxPopup>(188);
                            grids.AddAttribute(189, "HeaderText", "Annulla Certificato");
                            grids.AddAttribute(190, "Width", "500px");
                            grids.AddAttribute(191, "Height", "auto");
                            grids.AddAttribute(192, "ShowFooter", true);
                            grids.AddAttribute(193, "Visible", IsDeletePopupVisible);
                            grids.AddAttribute(194, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsDeletePopupVisible = value));
                            grids.AddAttribute(195, "BodyContentTemplate", (RenderFragment<IPopupElementInfo>)(popupContext => body =>
                            {
                                body.OpenComponent<DxFormLayout>(196);
                                body.AddAttribute(197, "CaptionPosition", CaptionPosition.Vertical);
                                body.AddAttribute(198, "CssClass", "w-100");
                                body.AddAttribute(199, "Data", RegistroCertificatoModel);
                                body.AddAttribute(200, "ChildContent", (RenderFragment)(fields =>
                                {
                                    fields.OpenComponent<DxFormLayoutItem>(201);
                                    fields.AddAttribute(202, "BeginRow", true);
                                    fields.AddAttribute(203, "CssClass", "FormItemCaption");
                                    fields.AddAttribute(204, "ColSpanMd", 6);
                                    // The Required class and the asterisk depend on IsPopupOpen,
                                    // which OpenDeletePopup sets.
                                    fields.AddAttribute(205, "CaptionCssClass", IsPopupOpen ? "Required" : "");
                                    fields.AddAttribute(206, "Caption", CustomUtils.GetDisplayName<RegistriCertificatiRowDTO>("Registro") + (IsPopupOpen ? "*" : string.Empty));
                                    fields.AddAttribute(207, "ChildContent", (RenderFragment<object>)(fieldContext => editor =>
                                    {
                                        editor.OpenComponent<DxTextBox>(208);
                                        editor.AddAttribute(209, "Enabled", false);
                                        editor.AddAttribute(210, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                        editor.AddAttribute(211, "InputId", "RegistroDiRiferimento");
                                        // Shows the register name that OpenDeletePopup stored in
                                        // Description.
                                        editor.AddAttribute(212, "Text", Description);
                                        editor.AddAttribute(213, "TextChanged", EventCallback.Factory.Create<string>(this, value => Description = value));
                                        editor.AddAttribute(214, "TextExpression", (Expression<Func<string>>)(() => Description));
                                        editor.CloseComponent();
                                    }));
                                    fields.CloseComponent();

                                    fields.OpenComponent<DxFormLayoutItem>(216);
                                    fields.AddAttribute(217, "CssClass", "FormItemCaption");
                                    fields.AddAttribute(218, "Field", "Progressivo");
                                    fields.AddAttribute(219, "ColSpanMd", 2);
                                    fields.AddAttribute(220, "CaptionCssClass", IsPopupOpen ? "Required" : "");
                                    fields.AddAttribute(221, "Caption", CustomUtils.GetDisplayName<RegistroCertificatiDTO>("Progressivo") + (IsPopupOpen ? "*" : string.Empty));
                                    fields.AddAttribute(222, "ChildContent", (RenderFragment<object>)(fieldContext => editor =>
                                    {
                                        // Read-only integer editor for the record's progressive
                                        // number.
                                        editor.OpenComponent<DxMaskedInput<int>>(223);
                                        editor.AddAttribute(224, "NullText", "");
                                        editor.AddAttribute(225, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                        editor.AddAttribute(226, "Enabled", false);
                                        editor.AddAttribute(227, "InputId", "progressivo");
                                        editor.AddAttribute(228, "Value", RegistroCertificatoModel.Progressivo);
                                        editor.AddAttribute(229, "ValueChanged", EventCallback.Factory.Create<int>(this, value => RegistroCertificatoModel.Progressivo = value));
                                        editor.AddAttribute(230, "ValueExpression", (Expression<Func<int>>)(() => RegistroCertificatoModel.Progressivo));
                                        editor.CloseComponent();
                                    }));
                                    fields.CloseComponent();

                                    fields.OpenComponent<DxFormLayoutItem>(232);
                                    fields.AddAttribute(233, "BeginRow", true);
                                    fields.AddAttribute(234, "CssClass", "FormItemCaption");
                                    fields.AddAttribute(235, "ColSpanMd", 12);
                                    fields.AddAttribute(236, "CaptionCssClass", IsPopupOpen ? "Required" : "");
                                    fields.AddAttribute(237, "Caption", "Certificato" + (IsPopupOpen ? "*" : string.Empty));
                                    fields.AddAttribute(238, "ChildContent", (RenderFragment<object>)(fieldContext => editor =>
                                    {
                                        editor.OpenComponent<DxTextBox>(239);
                                        editor.AddAttribute(240, "Enabled", false);
                                        editor.AddAttribute(241, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                        editor.AddAttribute(242, "InputId", "CertificatoDescription");
                                        editor.AddAttribute(243, "Text", CertificatoDescription);
                                        editor.AddAttribute(244, "TextChanged", EventCallback.Factory.Create<string>(this, value => CertificatoDescription = value));
                                        editor.AddAttribute(245, "TextExpression", (Expression<Func<string>>)(() => CertificatoDescription));
                                        editor.CloseComponent();
                                    }));
                                    fields.CloseComponent();

                                    fields.OpenComponent<DxFormLayoutItem>(247);
                                    fields.AddAttribute(248, "BeginRow", true);
                                    fields.AddAttribute(249, "CssClass", "FormItemCaption");
                                    fields.AddAttribute(250, "ColSpanMd", 12);
                                    fields.AddAttribute(251, "CaptionCssClass", IsPopupOpen ? "Required" : "");
                                    fields.AddAttribute(252, "Caption", CustomUtils.GetDisplayName<RegistroCertificatiDTO>("Richiedente"));
                                    fields.AddAttribute(253, "ChildContent", (RenderFragment<object>)(fieldContext => editor =>
                                    {
                                        editor.OpenComponent<DxTextBox>(254);
                                        editor.AddAttribute(255, "Enabled", false);
                                        editor.AddAttribute(256, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                        editor.AddAttribute(257, "InputId", "cittadino");
                                        editor.AddAttribute(258, "Text", RegistroCertificatoModel.Richiedente);
                                        editor.AddAttribute(259, "TextChanged", EventCallback.Factory.Create<string>(this, value => RegistroCertificatoModel.Richiedente = value));
                                        editor.AddAttribute(260, "TextExpression", (Expression<Func<string>>)(() => RegistroCertificatoModel.Richiedente));
                                        editor.CloseComponent();
                                    }));
                                    fields.CloseComponent();

                                    fields.OpenComponent<DxFormLayoutItem>(262);
                                    fields.AddAttribute(263, "BeginRow", true);
                                    fields.AddAttribute(264, "CssClass", "FormItemCaption");
                                    fields.AddAttribute(265, "Field", "DataOra");
                                    fields.AddAttribute(266, "ColSpanMd", 4);
                                    // The display name and the marker are joined by a space. A
                                    // display name X therefore becomes "X *" while IsPopupOpen is
                                    // true and "X " before that.
                                    fields.AddAttribute(267, "Caption", CustomUtils.GetDisplayName<RegistroCertificatiDTO>("DataOra") + " " + (IsPopupOpen ? "*" : ""));
                                    fields.AddAttribute(268, "ChildContent", (RenderFragment<object>)(fieldContext => editor =>
                                    {
                                        editor.OpenComponent<DxDateEdit<DateTime>>(269);
                                        editor.AddAttribute(270, "ShowValidationIcon", false);
                                        editor.AddAttribute(271, "CustomDisabledDate", new Action<CalendarCustomDisabledDateEventArgs>(args => args.IsDisabled = args.Date.Year < 1800));
                                        editor.AddAttribute(272, "NullText", "");
                                        editor.AddAttribute(273, "Enabled", false);
                                        editor.AddAttribute(274, "InputId", "annotazioneData");
                                        editor.AddAttribute(275, "Date", RegistroCertificatoModel.DataOra);
                                        editor.AddAttribute(276, "DateChanged", EventCallback.Factory.Create<DateTime>(this, value => RegistroCertificatoModel.DataOra = value));
                                        editor.AddAttribute(277, "DateExpression", (Expression<Func<DateTime>>)(() => RegistroCertificatoModel.DataOra));
                                        editor.CloseComponent();
                                    }));
                                    fields.CloseComponent();

                                    fields.OpenComponent<DxFormLayoutItem>(279);
                                    fields.AddAttribute(280, "BeginRow", true);
                                    fields.AddAttribute(281, "CssClass", "FormItemCaption");
                                    fields.AddAttribute(282, "ColSpanMd", 12);
                                    fields.AddAttribute(283, "CaptionCssClass", IsPopupOpen ? "Required" : "");
                                    fields.AddAttribute(284, "Caption", CustomUtils.GetDisplayName<RegistroCertificatoAnnullaDTO>("MotivoAnnullamento") + (IsPopupOpen ? "*" : string.Empty));
                                    fields.AddAttribute(285, "ChildContent", (RenderFragment<object>)(fieldContext => editor =>
                                    {
                                        // The only enabled editor in the popup. Text typed here
                                        // goes into AnnullaCertificato.MotivoAnnullamento, which
                                        // Annullaregistro sends.
                                        editor.OpenComponent<DxMemo>(286);
                                        editor.AddAttribute(287, "Rows", 3);
                                        editor.AddAttribute(288, "Enabled", true);
                                        editor.AddAttribute(289, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                        editor.AddAttribute(290, "InputId", "AnnullaCertificato");
                                        editor.AddAttribute(291, "Text", AnnullaCertificato.MotivoAnnullamento);
                                        editor.AddAttribute(292, "TextChanged", EventCallback.Factory.Create<string>(this, value => AnnullaCertificato.MotivoAnnullamento = value));
                                        editor.AddAttribute(293, "TextExpression", (Expression<Func<string>>)(() => AnnullaCertificato.MotivoAnnullamento));
                                        editor.CloseComponent();
                                    }));
                                    fields.CloseComponent();
                                }));
                                body.CloseComponent();
                            }));
                            grids.AddAttribute(294, "FooterContentTemplate", (RenderFragment<IPopupElementInfo>)(popupContext => footer =>
                            {
                                footer.OpenComponent<DxButton>(295);
                                footer.AddAttribute(296, "Text", "Salva");
                                // Salva sends the annulment request and reloads the grid through
                                // Annullaregistro.
                                footer.AddAttribute(297, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Annullaregistro));
                                footer.AddAttribute(298, "RenderStyle", ButtonRenderStyle.Primary);
                                footer.AddAttribute(299, "style", "margin-right: 5px;");
                                footer.CloseComponent();
                                footer.OpenComponent<DxButton>(301);
                                footer.AddAttribute(302, "Text", "Annulla");
                                // Annulla only hides the popup and posts nothing. The typed reason
                                // stays in AnnullaCertificato.
                                footer.AddAttribute(303, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => IsDeletePopupVisible = false));
                                footer.CloseComponent();
                            }));
                            grids.CloseComponent();

                            // The detail component is in the tree only while this condition holds.
                            // Closing the window therefore removes and disposes it, and reopening
                            // creates a new instance with fresh parameters.
                            if (IsWindowVisible && DetailElement != null)
                            {
                                grids.OpenComponent<RegistroCertificatoDetail>(304);
                                grids.AddAttribute(305, "ID", DetailElement.ID);
                                grids.AddAttribute(306, "RegistroDiRiferimento", DetailElement.Registro);
                                grids.AddAttribute(307, "IsVisible", IsWindowVisible);
                                // Saving in the detail window runs SaveRegistroCertificato, which
                                // sends the PUT and reloads the grid.
                                grids.AddAttribute(308, "SaveData", EventCallback.Factory.Create<RegistroCertificatiDTO>(this, SaveRegistroCertificato));
                                // Passes on the row order most recently reported by the main grid.
                                grids.AddAttribute(309, "OrderedData", OrderedData);
                                grids.AddAttribute(310, "Close", EventCallback.Factory.Create(this, CloseWindow));
                                grids.CloseComponent();
                            }
                        }));
                        listItems.CloseComponent();
                    }));
                    list.CloseComponent();
                }));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

    }
}
