/*
 * A hand-built Blazor popup in which the user prints an annotation report and chooses how to close
 * it, with the choice returned as a task. Show loads parameters from the REST API on a background
 * task and sets the header, column widths and enabled close options from the TipoFunzioni mode. It
 * then opens the DxPopup with ShowOnClick as the OnClick callback and returns the task of a fresh
 * TaskCompletionSource. OK, Annulla and Invia su ANSC call OnClick, which completes that task, and
 * closing the popup any other way completes it with Annulla. Printing sets _Stampato, which
 * ValutaFlagConferma turns into the ConfermaDefinitiva label and preselection, and a manual A4
 * document saved from the edit modal switches printing to StampaA4.
 */
using DevExpress.Blazor;
using DevExpress.Blazor.Reporting;
using DevExpress.Blazor.RichEdit;
using DevExpress.Export;
using DevExpress.Utils;
using DevExpress.XtraReports.UI;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Stampe;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Stampe;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Torlanex.ProgettoAnagrafe.WizardCore.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Blazored.LocalStorage;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components.Sections;
using Newtonsoft.Json;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Stampe;
using Torlanex.Blazor.Components;
using System.Data;
using System.Drawing.Printing;
using PredisposizioneStampaForm = Torlanex.ProgettoAnagrafe.WizardCore.Models.PredisposizioneStampaForm;
namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls
{
    public class ChiusuraAttoPopUpAnnotazioni : ComponentBase
    {
        /// <summary>
        /// Completed by ShowOnClick with the user's choice. Show replaces it on each call, so a
        /// caller awaits only the task of the latest Show.
        /// </summary>
        TaskCompletionSource<StampaChiudiAttoReturnModel> _taskCompletionSource = new TaskCompletionSource<StampaChiudiAttoReturnModel>();
        [Inject] private RestAPI Apis { get; set; }
        /// <summary>
        /// Default header. Show overwrites it for the mode and then appends " - " and the form
        /// text.
        /// </summary>
        string HeaderText = "Salvataggio Atto";
        [Parameter] public string NomeAtto { get; set; } = "Atto di Nascita Parte I Serie A";
        /// <summary>
        /// Bound to the radio group and handed back as-is by OnSubmit, so its
        /// TipoPredisposizioneChiusura is the option left selected. The same instance is kept
        /// across Show calls.
        /// </summary>
        public StampaChiudiAttoReturnModel Chiusura { get; set; } = new StampaChiudiAttoReturnModel() { TipoPredisposizioneChiusura = PredisposizioneChiusura.NessunaMemorizzazione };
        /// <summary>
        /// Radio options for closing: the key is the option and the value says whether it is
        /// enabled. ConfermaDefinitiva starts disabled; Show enables it for Stampa with
        /// AccettaConclusioneAtto and for Entrambi, and disables it whenever AccettaConclusioneAtto
        /// is false.
        /// </summary>
        public Dictionary<PredisposizioneChiusura, bool> PredisposizioniChiusura = new Dictionary<PredisposizioneChiusura, bool>()
        {
            {PredisposizioneChiusura.Annulla,true},
            {PredisposizioneChiusura.NessunaMemorizzazione, true},
            {PredisposizioneChiusura.ConfermaDefinitiva, false},
        };

        /// <summary>
        /// Fragments that ValutaFlagConferma joins into the ConfermaDefinitiva label. Show empties
        /// _Testo, _DellTesto and _InfoStampa for an AnnotazioneAtto procedure.
        /// </summary>
        string _Testo = "Annotazione";
        string _DellTesto = "dell'Annotazione";

        string _InfoStampa = "Stampa \"Annotazione Ufficiale\" Effettuata";

        string _InfoStampaNonUfficiale = "Stampa \"Annotazione Ufficiale\" non Effettuata";

        protected string PopUpText { get; set; } = "";

        /// <summary>
        /// Widths of the print and close grid columns. Show sets them to 100/0, 0/100 or 50/50
        /// depending on the mode.
        /// </summary>
        string _StampaWidth = "50%";

        string _ChiusuraWidth = "50%";

        bool IsStampaEnabled = true;

        /// <summary>
        /// Text passed to Show and displayed in the Standard tab.
        /// </summary>
        string DescrizioneStandard = "";
        StatoCivileParametroDTO _ObjParametri { get; set; }
        [Inject]
        public IStateHandler<ReportState> ReportState { get; set; }
        private PredisposizioneStampaForm Model { get; set; } = new PredisposizioneStampaForm();
        List<int> Pagine = new List<int>();
        string ChiusuraDefinitivaText = "";
        TipoFunzioni _Funzione;
        TipoStampa _Tipo;
        private bool _AccettaConclusioneAtto;

        /// <summary>
        /// Report being printed. OnStampa looks up controls in it by name and regenerates it after
        /// resizing them.
        /// </summary>
        XtraReport _objReport;

        TipoProcedimento _Procedimento;

        protected DxRichEdit richEdit;

        /// <summary>
        /// Whether the annotation counts as printed. OnStampa sets it outside Stampa mode, StampaA4
        /// sets it for an official A4 print, and Show sets it up front for AnnotazioneAtto. It
        /// drives ValutaFlagConferma, the ConfermaDefinitiva label colour and the Stampato value
        /// OnSubmit returns.
        /// </summary>
        bool _Stampato;

        DxReportViewer _reportViewer;

        /// <summary>
        /// Bound to the print form's ItemUpdating. The model the helper returns replaces Model
        /// before the re-render.
        /// </summary>
        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }
        [Parameter] public EventCallback<PredisposizioneChiusura> OnClosePopUp { get; set; }
        [Parameter] public bool IsPopUpVisible { get; set; }
        [Parameter] public DxRichEdit? documentRichEdit { get; set; }
        private DxPopup Popup { get; set; }
        protected bool IsPopUpInfoVisible { get; set; }
        protected bool IsLoading { get; set; }
        protected bool IsRTEVisible { get; set; }
        /// <summary>
        /// Content of the hidden DxRichEdit in the print column. SaveDocx fills it, OnAnnulla
        /// empties it, and the editor writes changes back through DocumentContentChanged.
        /// </summary>
        protected byte[] bufferFromManualEdit { get; set; }
        protected InfoDocumentoA4 _A4Documento { get; set; }
        /// <summary>
        /// Set by SaveDocx and cleared by OnAnnulla. While it is true, Stampa goes through StampaA4
        /// and the manual edit button is disabled and hidden.
        /// </summary>
        protected bool _A4 { get; set; }

        /// <summary>
        /// Set by Show. It gates the manual edit button, the A4 print of the hidden editor in
        /// Entrambi mode, and the discard step in OnAnnulla.
        /// </summary>
        protected bool FromProcedimentoInsert { get; set; }

        protected DataSet WizardDataSet { get; set; }

        private PrinterSettings _printerSettings { get; set; }

        /// <summary>
        /// Kept here and updated from ActiveTabIndexChanged so the chosen tab survives re-renders.
        /// </summary>
        private int StampaActiveTabIndex { get; set; }

        /// <summary>
        /// Returns a task that completes when the user picks an outcome. The setup inside Task.Run
        /// is not awaited, so the popup opens at once with the loader driven by IsLoading. The
        /// mode-specific state is filled in once the parameters call returns.
        /// </summary>
        public Task<StampaChiudiAttoReturnModel> Show(TipoFunzioni Funzione, bool AccettaConclusioneAtto, XtraReport Report, string TextForm, TipoProcedimento procedimento, DxReportViewer reportViewer, bool fromProcedimentoInsert = false,DataSet wizardDataSet = null)
        {
            Task.Run(async () =>
            {
                IsLoading = true;
                // Reset on every call so a previous print does not carry over. AnnotazioneAtto is
                // the exception and is treated as already printed just below.
                _Stampato = false;
                _Funzione = Funzione;
                _Procedimento = procedimento;

                FromProcedimentoInsert = fromProcedimentoInsert;

                WizardDataSet = wizardDataSet;

                // With the fragments cleared, ValutaFlagConferma yields "Conferma Definitiva"
                // followed by two spaces. Because _Stampato is true, ConfermaDefinitiva is
                // preselected whenever the conclusion is accepted.
                if (_Procedimento == TipoProcedimento.AnnotazioneAtto)
                {
                    _Stampato = true;
                    _Testo = "";
                    _DellTesto = "";
                    _InfoStampa = "";
                }

                _reportViewer = reportViewer;

                // Awaited before the mode switch, so header and widths keep their previous values
                // until this call returns.
                var parametri = await Apis.Get<StatoCivileParametroDTO>("/api/Parametri");
                _ObjParametri = parametri;

                // Stampa shows only the print column and enables ConfermaDefinitiva only if the
                // act may be concluded. Memorizza shows only the close column and leaves that flag
                // as it was. Entrambi splits the width and enables ConfermaDefinitiva, which the
                // check below disables again when AccettaConclusioneAtto is false.
                if (_Funzione == TipoFunzioni.Stampa)
                {
                    HeaderText = "Stampa Annotazione";

                    _ChiusuraWidth = "0%";
                    _StampaWidth = "100%";

                    if (AccettaConclusioneAtto)
                    {
                        PredisposizioniChiusura[PredisposizioneChiusura.ConfermaDefinitiva]=true;
                    }
                }
                else if (_Funzione == TipoFunzioni.Memorizza)
                {
                    HeaderText = "Chiusura Annotazione";

                    _ChiusuraWidth = "100%";
                    _StampaWidth = "0%";

                }
                else if (_Funzione == TipoFunzioni.Entrambi)
                {
                    PredisposizioniChiusura[PredisposizioneChiusura.ConfermaDefinitiva] = true;
                    HeaderText = "Chiusura Annotazione";

                    _ChiusuraWidth = "50%";
                    _StampaWidth = "50%";

                }
                // Re-renders with the new header and widths while the loader is still showing.
                this.StateHasChanged();
               

                _objReport = Report;

                

                // Example: Stampa mode with TextForm "X" gives the header "Stampa Annotazione -
                // X".
                HeaderText = HeaderText + " - " + TextForm;
                DescrizioneStandard = TextForm;
                _AccettaConclusioneAtto = AccettaConclusioneAtto;

                // Both branches start from SoloMemorizzazione. Only an accepted conclusion lets
                // ValutaFlagConferma move the selection to ConfermaDefinitiva, and only when the
                // annotation is already printed.
                if (!AccettaConclusioneAtto)
                {
                    PredisposizioniChiusura[PredisposizioneChiusura.ConfermaDefinitiva]=false;
                    Chiusura.TipoPredisposizioneChiusura = PredisposizioneChiusura.SoloMemorizzazione;
                    ChiusuraDefinitivaText = "Conferma Definitiva dell'Annotazione Non Effettuabile.";
                }
                else
                {
                    Chiusura.TipoPredisposizioneChiusura = PredisposizioneChiusura.SoloMemorizzazione;
                    ValutaFlagConferma();
                }

                IsLoading = false;
                this.StateHasChanged();
            }
            );
            StateHasChanged();
            _taskCompletionSource = new TaskCompletionSource<StampaChiudiAttoReturnModel>();
            ShowAsync(ShowOnClick, null);
            return _taskCompletionSource.Task;
        }

        /// <summary>
        /// Builds the ConfermaDefinitiva label from the print state and, once printed, preselects
        /// ConfermaDefinitiva; it never moves the selection away from it. With the default
        /// fragments and nothing printed the label is "Conferma Definitiva dell'Annotazione Stampa
        /// "Annotazione Ufficiale" non Effettuata".
        /// </summary>
        private void ValutaFlagConferma()
        {
            if (!_Stampato)
            {

                ChiusuraDefinitivaText = "Conferma Definitiva " + _DellTesto + " " + _InfoStampaNonUfficiale;
            }
            else
            {

                ChiusuraDefinitivaText = "Conferma Definitiva " + _DellTesto + " " + _InfoStampa;
                Chiusura.TipoPredisposizioneChiusura = PredisposizioneChiusura.ConfermaDefinitiva;
            }
        }

        /// <summary>
        /// Set by ShowAsync. Show passes ShowOnClick, so calling it completes the task Show
        /// returned.
        /// </summary>
        private Func<StampaChiudiAttoReturnModel, object, Task> OnClick { get; set; }
        private Func<object, Task> OnClose { get; set; }

        /// <summary>
        /// Popup is assigned by the reference capture in BuildRenderTree, so the component must
        /// have rendered before this is called.
        /// </summary>
        public Task<bool> ShowAsync(Func<StampaChiudiAttoReturnModel, object, Task> onClick, Func<object, Task> onClose)
        {
            
            OnClick = onClick;
            OnClose = onClose;
            StateHasChanged();
            return Popup.ShowAsync();
        }

        /// <summary>
        /// SetResult throws if the task is already completed, so each Show accepts one result.
        /// PopupClosed checks IsCompleted for that reason.
        /// </summary>
        Task ShowOnClick(StampaChiudiAttoReturnModel result, object tag)
        {
            _taskCompletionSource.SetResult(result);
            return Task.FromResult(_taskCompletionSource);
        }

        /// <summary>
        /// Runs on every close, including Escape and the CloseAsync calls made after a button. A
        /// button has already completed the task by then, so only a close with no choice reports
        /// Annulla.
        /// </summary>
        async Task PopupClosed(PopupClosedEventArgs arg)
        {
            if (OnClick is not null && !_taskCompletionSource.Task.IsCompleted)
            {
                await OnClick(new StampaChiudiAttoReturnModel() { TipoPredisposizioneChiusura = PredisposizioneChiusura.Annulla }, null);
            }
        }

        private string GetDescription(KeyValuePair<PredisposizioneChiusura, bool> context)
        {
            switch (context.Key)
            {
                case PredisposizioneChiusura.Annulla:
                    return "ritorna alla redazione dell'Annotazione";
                case PredisposizioneChiusura.NessunaMemorizzazione:
                    return "nessun dato verrà memorizzato";
                case PredisposizioneChiusura.ConfermaDefinitiva:
                    return String.Empty;
                default:
                    return "Errore";
            }
        }
        /// <summary>
        /// Reports the current Chiusura object itself, with whatever option and manual-edit model
        /// it holds, and whether the annotation counts as printed.
        /// </summary>
        async Task OnSubmit(IPopupElementInfo context)
        {

            if (OnClick != null)
            {
                Chiusura.Stampato = _Stampato;
                await OnClick(Chiusura, null);
            }

            // Closing after OnClick means PopupClosed finds the task completed and adds no second
            // result.
            await Popup.CloseAsync();
        }


        /// <summary>
        /// If a manual A4 document was made during an insert, it is discarded first. _A4 goes back
        /// to false so Stampa uses the report again, and the manual model on Chiusura is cleared
        /// before Annulla is sent.
        /// </summary>
        async Task OnAnnulla(IPopupElementInfo context)
        {
            if (FromProcedimentoInsert && _A4Documento != null)
            {
                _A4 = false;
                this.documentRichEdit = null;
                _A4Documento = null;
                Chiusura.ModelEditazioneManuale = null;
                bufferFromManualEdit = Array.Empty<byte>();
                StateHasChanged();
            }
            if (OnClick != null)
            {
                await OnClick(new StampaChiudiAttoReturnModel() { TipoPredisposizioneChiusura = PredisposizioneChiusura.Annulla }, null);
            }

            await Popup.CloseAsync();
        }


        /// <summary>
        /// Reports InviaANSC with a fresh model, so the current selection in Chiusura is not
        /// returned.
        /// </summary>
        async Task OnInviaANSC(IPopupElementInfo context)
        {
            if (OnClick != null)
            {
                await OnClick(new StampaChiudiAttoReturnModel() { TipoPredisposizioneChiusura = PredisposizioneChiusura.InviaANSC }, null);
            }

            await Popup.CloseAsync();
        }



        /// <summary>
        /// With a manual A4 document, printing goes to StampaA4. Otherwise the report's marginal
        /// label is rotated for printing and printed through the viewer. Outside Stampa mode it is
        /// then rotated back and the annotation marked as printed.
        /// </summary>
        async Task OnStampa(IPopupElementInfo context)
        {

            if (_A4)
            {
                await StampaA4();
            }
            else
            {
                // Controls are searched by name through nested bands. The casts give null when a
                // control is missing or of another type.
                var annotazioneMarginale = _objReport?.FindControl("Annotazione", true) as XRLabel;

                var pnlCorpo = _objReport?.FindControl("pnlCorpo", true) as XRPanel;

                var detaiBand = _objReport?.FindControl("Detail", true) as DetailBand;


                // The rotation applies only when the report Tag is non-empty and not "ruota" and
                // the label is at angle 0. For example, Tag "ruota" skips it and the layout prints
                // as it is.
                if (!(String.IsNullOrEmpty(_objReport?.Tag.ToString()) || _objReport.Tag.ToString() == "ruota") && annotazioneMarginale?.Angle == 0) //CHECK SE PORTRAIT STAMPATO PRIMA DEL 20-08
                {
                    // The label, its box and the page width are set to fixed values, then
                    // CreateDocumentAsync regenerates the document so the viewer prints the new
                    // layout.
                    annotazioneMarginale.Angle = 270;
                    annotazioneMarginale.Width = 336;
                    annotazioneMarginale.HeightF = 833.220f;
                    annotazioneMarginale.Padding = new DevExpress.XtraPrinting.PaddingInfo(5, 5, 30, 0);

                    _objReport.PageWidth = 386;
                    await _objReport.CreateDocumentAsync();
                }

                // Printing happens only through the viewer passed to Show.
                if (_reportViewer != null)
                {
                    await _reportViewer.PrintAsync();
                }

                // In Stampa mode the report keeps its print layout and _Stampato is not set here.
                if (_Funzione != TipoFunzioni.Stampa)
                {
                    // Restores the wider layout, also resizing the body panel and the detail band,
                    // and regenerates the document.
                    if (!(String.IsNullOrEmpty(_objReport?.Tag.ToString()) || _objReport.Tag.ToString() == "ruota") && annotazioneMarginale?.Angle == 270) //CHECK SE LANDSCAPE STAMPATO DOPO 20-08
                    {
                        annotazioneMarginale.Angle = 0;
                        annotazioneMarginale.Width = 750;
                        annotazioneMarginale.HeightF = 475.35f;
                        pnlCorpo.Width = 800;
                        pnlCorpo.Height = 800;
                        detaiBand.HeightF = 515.35f;

                        _objReport.PageWidth = 820;
                        await _objReport.CreateDocumentAsync();
                    }

                    // Marking the annotation printed and re-running ValutaFlagConferma updates the
                    // ConfermaDefinitiva label and preselects that option.
                    _Stampato = true;
                    ValutaFlagConferma();
                }
            }
        }

        /// <summary>
        /// Prints the manual A4 document, and an official print setting counts as printed. What
        /// follows depends on the mode. Stampa completes Show's task with Stampa and closes.
        /// Entrambi during an insert prints the hidden editor. Other cases do nothing more.
        /// </summary>
        async Task StampaA4()
        {
            // When there is no A4 document or buffer, the info popup is shown instead of printing.
            if (!_A4 || _A4Documento == null || _A4Documento.Buffer == null)
            {
                PopUpText = "Nessun documento Date stampare";
                IsPopUpInfoVisible = true;
                return;

            }

            // The check uses the documentRichEdit parameter, not the hidden richEdit captured in
            // the print column.
            if (documentRichEdit != null && Model.ImpostazioniStampaA4 == ImpostazioniStampa.ATTO_UFFICIALE)
            {
                _Stampato = true;

                ValutaFlagConferma();

            }



            switch (_Funzione)
            {
                case TipoFunzioni.Stampa:

                    await OnClick(new StampaChiudiAttoReturnModel() { TipoPredisposizioneChiusura = PredisposizioneChiusura.Stampa }, null);
                    await Popup.CloseAsync();
                    break;

                // The hidden editor holds bufferFromManualEdit, so this prints the saved A4
                // document while the popup stays open.
                case TipoFunzioni.Entrambi when FromProcedimentoInsert == true && richEdit != null:
                    await richEdit.PrintDocumentAsync();
                    break;

            }


        }

        /// <summary>
        /// Stores the current report in the injected ReportState, then shows the manual edit modal.
        /// While IsRTEVisible is true, the popup itself is hidden by its style.
        /// </summary>
        async Task OpenRTE()
        {
            await ReportState.Set(new ReportState() { Report = this._objReport });
            
            IsRTEVisible = true;
        }

        /// <summary>
        /// Callback from the modal's OnWizardSaveReport. A null infoDoc still switches to A4 mode
        /// with an empty buffer, and StampaA4 then reports that there is nothing to print.
        /// </summary>
        async Task SaveDocx(InfoDocumentoA4 infoDoc)
        {
            
            Console.WriteLine($"InfoDoc Dentro il metodo Savedocx è null? {infoDoc==null}");
            
            



            this._A4Documento = infoDoc;
            
            bufferFromManualEdit = infoDoc?.Buffer ?? Array.Empty<byte>();

            _A4 = true;
            IsRTEVisible=false;

        }

        /// <summary>
        /// Builds the DxPopup with literal sequence numbers, which Blazor's diff relies on. The
        /// body and footer come from the methods below, and the reference capture fills Popup for
        /// ShowAsync and the CloseAsync calls.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxPopup>(0);
            builder.AddAttribute(1, "Visible", IsPopUpVisible);
            builder.AddAttribute(2, "HeaderText", HeaderText);
            builder.AddAttribute(3, "ShowFooter", true);
            builder.AddAttribute(4, "CloseOnEscape", true);
            // Escape closes the popup and reaches PopupClosed, which yields Annulla. A click
            // outside the popup does not close it.
            builder.AddAttribute(5, "CloseOnOutsideClick", false);
            builder.AddAttribute(6, "ZIndex", (int?)1000000);
            builder.AddAttribute(7, "ApplyBackgroundShading", false);
            builder.AddAttribute(8, "Closed", EventCallback.Factory.Create<PopupClosedEventArgs>(this, PopupClosed));
            builder.AddAttribute(9, "Width", "70vw");
            builder.AddAttribute(10, "style", IsRTEVisible ? "display: none;" : string.Empty);
            builder.AddAttribute(11, "BodyTemplate", (RenderFragment<IPopupElementInfo>)(bodyContext => BuildBody));
            builder.AddAttribute(129, "FooterContentTemplate", (RenderFragment<IPopupElementInfo>)(context => footer => BuildFooter(footer, context)));
            builder.AddComponentReferenceCapture(165, value => Popup = (DxPopup)value);
            builder.CloseComponent();
        }

        /// <summary>
        /// One row and two columns sized by Show, and each item is visible only in the modes that
        /// use it. The info popup is added only while IsPopUpInfoVisible is set.
        /// </summary>
        private void BuildBody(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(12);
            builder.AddAttribute(13, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(14);
                rows.AddAttribute(15, "Height", "auto");
                rows.CloseComponent();
            }));
            builder.AddAttribute(16, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(17);
                columns.AddAttribute(18, "Width", _StampaWidth);
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(20);
                columns.AddAttribute(21, "Width", _ChiusuraWidth);
                columns.CloseComponent();
            }));
            builder.AddAttribute(22, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(23);
                items.AddAttribute(24, "Row", 0);
                items.AddAttribute(25, "Column", 0);
                items.AddAttribute(26, "ColumnSpan", 1);
                items.AddAttribute(27, "Visible", _Funzione == TipoFunzioni.Entrambi || _Funzione == TipoFunzioni.Stampa);
                items.AddAttribute(28, "Template", (RenderFragment)BuildStampaTemplate);
                items.CloseComponent();
                items.OpenComponent<DxGridLayoutItem>(93);
                items.AddAttribute(94, "Row", 0);
                items.AddAttribute(95, "Column", 1);
                items.AddAttribute(96, "ColumnSpan", 1);
                items.AddAttribute(97, "Visible", _Funzione == TipoFunzioni.Entrambi || _Funzione == TipoFunzioni.Memorizza);
                items.AddAttribute(98, "Template", (RenderFragment)BuildChiusuraTemplate);
                items.CloseComponent();
            }));
            builder.CloseComponent();

            if (IsPopUpInfoVisible)
            {
                builder.OpenComponent<InfoPopUp>(124);
                // Confirm clears the flag, so the next render drops the info popup.
                builder.AddAttribute(125, "Confirm", EventCallback.Factory.Create(this, () => { IsPopUpInfoVisible = false; }));
                builder.AddAttribute(126, "PopupVisible", IsPopUpInfoVisible);
                builder.AddAttribute(127, "Title", "Attenzione");
                builder.AddAttribute(128, "Text", PopUpText);
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// The hidden DxRichEdit holds bufferFromManualEdit as OpenXml and is captured as richEdit
        /// for StampaA4. The form below edits Model through OnItemUpdating.
        /// </summary>
        private void BuildStampaTemplate(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader.Loader>(29);
            builder.AddAttribute(30, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<DxRichEdit>(32);
            builder.AddAttribute(33, "DocumentFormat", DevExpress.Blazor.RichEdit.DocumentFormat.OpenXml);
            builder.AddAttribute(34, "style", "display: none;");
            builder.AddAttribute(35, "DocumentContent", bufferFromManualEdit);
            builder.AddAttribute(36, "DocumentContentChanged", EventCallback.Factory.Create<byte[]>(this, value => { bufferFromManualEdit = value; }));
            builder.AddComponentReferenceCapture(37, value => richEdit = (DxRichEdit)value);
            builder.CloseComponent();

            // The manual edit modal is rendered only while IsRTEVisible is set. Saving calls
            // SaveDocx, and closing only hides the modal.
            if (IsRTEVisible)
            {
                builder.OpenComponent<ReportViewerModal>(38);
                builder.AddAttribute(39, "IsVisible", IsRTEVisible);
                builder.AddAttribute(40, "FromWizard", true);
                builder.AddAttribute(41, "Title", "Modifica Manuale Report");
                builder.AddAttribute(42, "OnClose", EventCallback.Factory.Create(this, () => { IsRTEVisible = false; }));
                builder.AddAttribute(43, "OnWizardSaveReport", EventCallback.Factory.Create<InfoDocumentoA4>(this, SaveDocx));
                builder.AddAttribute(44, "WizardDataSet", WizardDataSet);
                builder.AddAttribute(45, "IsAnnotazione", true);
                builder.CloseComponent();
            }

            builder.OpenElement(46, "div");
            builder.AddAttribute(47, "style", "margin: 5px");
            builder.OpenComponent<DxFormLayout>(48);
            builder.AddAttribute(49, "CaptionPosition", DevExpress.Blazor.CaptionPosition.Horizontal);
            builder.AddAttribute(50, "Data", Model);
            builder.AddAttribute(51, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
            builder.AddAttribute(52, "ChildContent", (RenderFragment)(group =>
            {
                group.OpenComponent<DxFormLayoutGroup>(53);
                group.AddAttribute(54, "Caption", "Predisposizione Stampa");
                group.AddAttribute(55, "ColSpanMd", 12);
                group.AddAttribute(56, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<DxFormLayoutItem>(57);
                    item.AddAttribute(58, "ColSpanMd", 12);
                    item.AddAttribute(59, "ChildContent", (RenderFragment<object>)(contextStampa => BuildTabPages));
                    item.CloseComponent();
                }));
                group.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// Two tabs: Standard shows the text passed to Show, and Avanzate holds the options from
        /// BuildAvanzate.
        /// </summary>
        private void BuildTabPages(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayout>(60);
            builder.AddAttribute(61, "CssClass", "w-100");
            builder.AddAttribute(62, "ChildContent", (RenderFragment)(tabs =>
            {
                tabs.OpenComponent<DxFormLayoutTabPages>(63);
                tabs.AddAttribute(64, "ActiveTabIndex", StampaActiveTabIndex);
                tabs.AddAttribute(65, "ActiveTabIndexChanged", EventCallback.Factory.Create<int>(this, value => { StampaActiveTabIndex = value; }));
                tabs.AddAttribute(66, "ChildContent", (RenderFragment)(pages =>
                {
                    pages.OpenComponent<DxFormLayoutTabPage>(67);
                    pages.AddAttribute(68, "Visible", true);
                    pages.AddAttribute(69, "Caption", "Standard");
                    pages.AddAttribute(70, "ChildContent", (RenderFragment)(standard =>
                    {
                        standard.OpenElement(71, "p");
                        standard.AddAttribute(72, "class", "w-100 my-3 bold");
                        standard.AddContent(73, DescrizioneStandard);
                        standard.CloseElement();
                    }));
                    pages.CloseComponent();

                    pages.OpenComponent<DxFormLayoutTabPage>(75);
                    pages.AddAttribute(76, "Visible", true);
                    pages.AddAttribute(77, "Caption", "Avanzate");
                    pages.AddAttribute(78, "ChildContent", (RenderFragment)BuildAvanzate);
                    pages.CloseComponent();
                }));
                tabs.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Binds the NascondiFormuleModificate checkbox directly to Model. The expression tells the
        /// component which field it is bound to.
        /// </summary>
        private void BuildAvanzate(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayoutItem>(79);
            builder.AddAttribute(80, "CaptionPosition", DevExpress.Blazor.CaptionPosition.Horizontal);
            builder.AddAttribute(81, "CssClass", "FormItemCaption");
            builder.AddAttribute(82, "ColSpanMd", 12);
            builder.AddAttribute(83, "Field", "NascondiFormuleModificate");
            builder.AddAttribute(84, "ChildContent", (RenderFragment<object>)(context => checkBox =>
            {
                checkBox.OpenComponent<DxCheckBox<bool>>(85);
                checkBox.AddAttribute(86, "Checked", Model.NascondiFormuleModificate);
                checkBox.AddAttribute(87, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => { Model.NascondiFormuleModificate = value; }));
                checkBox.AddAttribute(88, "CheckedExpression", (System.Linq.Expressions.Expression<Func<bool>>)(() => Model.NascondiFormuleModificate));
                checkBox.AddAttribute(89, "ChildContent", (RenderFragment)(label =>
                {
                    label.AddContent(90, "Nelle stampe di prova nascondi i segni delle ");
                    label.AddMarkupContent(91, "<strong>Formule Modificate</strong>");
                }));
                checkBox.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Close column: a group that holds the radio group of closing options.
        /// </summary>
        private void BuildChiusuraTemplate(RenderTreeBuilder builder)
        {
            builder.OpenElement(99, "div");
            builder.AddAttribute(100, "style", "margin: 5px");
            builder.OpenComponent<DxFormLayout>(101);
            builder.AddAttribute(102, "ChildContent", (RenderFragment)(group =>
            {
                group.OpenComponent<DxFormLayoutGroup>(103);
                group.AddAttribute(104, "Caption", "Predisposizione Chiusura");
                group.AddAttribute(105, "ColSpanMd", 12);
                group.AddAttribute(106, "ChildContent", (RenderFragment)(item =>
                {
                    item.OpenComponent<DxFormLayoutItem>(107);
                    item.AddAttribute(108, "ColSpanMd", 12);
                    item.AddAttribute(109, "ChildContent", (RenderFragment<object>)(context => BuildRadioGroup));
                    item.CloseComponent();
                }));
                group.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// Each dictionary Key is a selectable value, and its bool Value enables or disables that
        /// option, so a false entry is disabled. The selection is written straight into Chiusura.
        /// </summary>
        private void BuildRadioGroup(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxRadioGroup<KeyValuePair<PredisposizioneChiusura, bool>, PredisposizioneChiusura>>(110);
            builder.AddAttribute(111, "Data", PredisposizioniChiusura);
            builder.AddAttribute(112, "ValueFieldName", "Key");
            builder.AddAttribute(113, "EnabledFieldName", "Value");
            builder.AddAttribute(114, "Value", Chiusura.TipoPredisposizioneChiusura);
            builder.AddAttribute(115, "ValueChanged", EventCallback.Factory.Create<PredisposizioneChiusura>(this, value => { Chiusura.TipoPredisposizioneChiusura = value; }));
            builder.AddAttribute(116, "ValueExpression", (System.Linq.Expressions.Expression<Func<PredisposizioneChiusura>>)(() => Chiusura.TipoPredisposizioneChiusura));
            builder.AddAttribute(117, "ItemTemplate", (RenderFragment<KeyValuePair<PredisposizioneChiusura, bool>>)(context => itemBuilder => BuildRadioItem(itemBuilder, context)));
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders a bold title and GetDescription's text for each option. The ConfermaDefinitiva
        /// title is the one ValutaFlagConferma built.
        /// </summary>
        private void BuildRadioItem(RenderTreeBuilder builder, KeyValuePair<PredisposizioneChiusura, bool> context)
        {
            string testo;
            switch (context.Key)
            {
                case PredisposizioneChiusura.Annulla:
                    testo = "Annulla la Chiusura";
                    break;
                case PredisposizioneChiusura.NessunaMemorizzazione:
                    testo = "Abbandona la Redazione Corrente e le ultime modifiche";
                    break;
                case PredisposizioneChiusura.ConfermaDefinitiva:
                    testo = ChiusuraDefinitivaText;
                    break;
                default:
                    testo = string.Empty;
                    break;
            }

            builder.OpenElement(118, "b");
            // Black only for an enabled ConfermaDefinitiva that is not yet printed. For example,
            // Annulla, or ConfermaDefinitiva after printing, gets "#BA1419".
            builder.AddAttribute(119, "color", !_Stampato && context.Key == PredisposizioneChiusura.ConfermaDefinitiva && context.Value ? "#000000" : "#BA1419");
            builder.AddContent(120, testo);
            builder.CloseElement();
            builder.OpenElement(122, "span");
            builder.AddContent(123, GetDescription(context));
            builder.CloseElement();
        }

        /// <summary>
        /// In Entrambi mode all five buttons can show. Stampa mode shows only the manual edit and
        /// Stampa buttons, and Memorizza shows only OK, Annulla and Invia su ANSC.
        /// </summary>
        private void BuildFooter(RenderTreeBuilder builder, IPopupElementInfo context)
        {
            builder.OpenComponent<DxButton>(130);
            builder.AddAttribute(131, "Enabled", !_A4);
            // Manual edit is offered only in the print modes, during an insert, and before an A4
            // document exists.
            builder.AddAttribute(132, "Visible", (_Funzione == TipoFunzioni.Entrambi || _Funzione == TipoFunzioni.Stampa) && !_A4 && FromProcedimentoInsert);
            builder.AddAttribute(133, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddAttribute(134, "Text", "Modifica Manuale Report Annotazione");
            builder.AddAttribute(135, "Click", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, OpenRTE));
            builder.AddAttribute(136, "style", "margin-right: 5px;");
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(138);
            builder.AddAttribute(139, "Enabled", IsStampaEnabled);
            builder.AddAttribute(140, "Visible", _Funzione == TipoFunzioni.Entrambi || _Funzione == TipoFunzioni.Stampa);
            builder.AddAttribute(141, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddAttribute(142, "Text", "Stampa");
            builder.AddAttribute(143, "Click", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => OnStampa(context)));
            builder.AddAttribute(144, "style", "margin-right: 5px;");
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(146);
            builder.AddAttribute(147, "Visible", _Funzione == TipoFunzioni.Entrambi || _Funzione == TipoFunzioni.Memorizza);
            builder.AddAttribute(148, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddAttribute(149, "Text", "OK");
            // OK returns Chiusura with the current selection and print state through OnSubmit.
            builder.AddAttribute(150, "Click", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => OnSubmit(context)));
            builder.AddAttribute(151, "style", "margin-right: 5px;");
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(153);
            builder.AddAttribute(154, "Visible", _Funzione == TipoFunzioni.Entrambi || _Funzione == TipoFunzioni.Memorizza);
            builder.AddAttribute(155, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddAttribute(156, "Text", "Annulla");
            builder.AddAttribute(157, "Click", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => OnAnnulla(context)));
            builder.AddAttribute(158, "style", "margin-right: 5px;");
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(160);
            builder.AddAttribute(161, "Visible", _Funzione == TipoFunzioni.Entrambi || _Funzione == TipoFunzioni.Memorizza);
            builder.AddAttribute(162, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddAttribute(163, "Text", "Invia su ANSC");
            builder.AddAttribute(164, "Click", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => OnInviaANSC(context)));
            builder.CloseComponent();
        }

    }
}
