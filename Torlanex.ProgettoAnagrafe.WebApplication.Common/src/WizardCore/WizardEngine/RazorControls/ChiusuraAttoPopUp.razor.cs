/*
 * Code-behind for a Blazor popup that closes, saves and prints a civil-registry act. Show starts a
 * background setup that loads parameters and register numerators, then derives the header, section
 * widths, enabled choices and the default sheet position and occhiello. It returns a task that
 * ShowOnClick completes, so the caller awaits the user's choice. Each button handler passes a
 * StampaChiudiAttoReturnModel to OnClick and then closes the popup. PopupClosed reports Annulla if
 * nothing was chosen. OnStampa changes the margins and panel positions of the shared XtraReport,
 * prints through the report viewer and then restores them; the A4 path prints the rich-edit
 * document instead.
 */
using DevExpress.Blazor;
using DevExpress.XtraReports.UI;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Stampe;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Stampe;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WizardCore.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using System.Data;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;

using PredisposizioneStampaForm = Torlanex.ProgettoAnagrafe.WizardCore.Models.PredisposizioneStampaForm;
using StatoCivileRegistri = Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileRegistri;
namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls
{
    public partial class ChiusuraAttoPopUp
    {
        /// <summary>
        /// REST client used by Show, and again by OnStampa, to load parameters, register data and
        /// numerators.
        /// </summary>
        [Inject] RestAPI Apis { get; set; }
        /// <summary>
        /// Shared report state; OpenRTE puts the current report here before opening the editor.
        /// </summary>
        [Inject] public IStateHandler<ReportState> ReportState { get; set; }
        #region Parameter
        [Parameter] public EventCallback<PredisposizioneChiusura> OnClosePopUp { get; set; }

        /// <summary>
        /// Bytes of the document returned by the manual editor. SaveDocx sets it, and it is reset
        /// to empty when the document is null or OnAnnulla discards the A4 document.
        /// </summary>
        private byte[] bufferFromManualEdit { get; set; } = [];
        /// <summary>
        /// Outcome sent by OnSubmit. It starts as SoloMemorizzazione, and ValutaFlagConferma raises
        /// it to ConfermaDefinitiva once the official copy counts as printed.
        /// </summary>
        public StampaChiudiAttoReturnModel Chiusura { get; set; } = new StampaChiudiAttoReturnModel() { TipoPredisposizioneChiusura = PredisposizioneChiusura.SoloMemorizzazione };
        /// <summary>
        /// Visible della pop-up
        /// </summary>
        [Parameter] public bool IsPopUpVisible { get; set; }

        /// <summary>
        /// Rich-edit document from the parent. StampaA4 marks the act as printed only when this is
        /// non-null, and OnAnnulla clears it.
        /// </summary>
        [Parameter] public DevExpress.Blazor.RichEdit.DxRichEdit? documentRichEdit { get; set; }

        /// <summary>
        /// Local rich-edit reference; StampaA4 prints through it only in Entrambi mode when opened
        /// from a procedimento insert.
        /// </summary>
        DevExpress.Blazor.RichEdit.DxRichEdit? richEdit;
        #endregion
        #region Field
        /// <summary>
        /// Reference della stessa pop-up
        /// </summary>
        DxPopup Popup { get; set; }
        /// <summary>
        /// Print parameters loaded in Show, or loaded later by OnStampa if still null. Margin
        /// values are multiplied by 10 before they are applied to the report, so 2.5 becomes 25.
        /// </summary>
        StatoCivileParametroDTO _ObjParametri;
        /// <summary>
        /// Mode chosen by Show: Stampa shows only the print section, Memorizza only the closing
        /// section, and Entrambi both. In Stampa mode a print also reports back and closes the
        /// popup.
        /// </summary>
        TipoFunzioni _Funzione;
        TipoStampa _Tipo;
        /// <summary>
        /// Whether definitive confirmation is allowed; it gates the Stampato flag and the
        /// ConfermaDefinitiva description.
        /// </summary>
        bool _AccettaConclusioneAtto;
        /// <summary>
        /// Report edited in place by OnStampa; every layout change made there is undone after
        /// printing or on error.
        /// </summary>
        XtraReport _objReport;
        /// <summary>
        /// True once an official copy is printed, or when Show forces it. ValutaFlagConferma reads
        /// it, and OnSubmit copies it into Chiusura.Stampato.
        /// </summary>
        bool _Stampato = false;
        /// <summary>
        /// When true, OnStampa hands printing to StampaA4 instead of the XtraReport path.
        /// </summary>
        bool _A4 = false;
        bool A4AttoUfficialeEnabled = true;
        bool OcchielloDxEnabled = true;
        bool OcchielloSxEnabled = true;
        bool PosizioneAltoEnabled = true;
        bool PosizioneBassoEnabled = true;
        /// <summary>
        /// Multi-page A4 document; Show builds the page list from its NrPagine.
        /// </summary>
        InfoDocumentoA4 _A4Documento;
        /// <summary>
        /// Occhiello supplied to Show when there is no register. OnStampa compares the chosen
        /// occhiello with it to decide whether the occhiello and body panels must swap sides.
        /// </summary>
        TipoOcchiello _OcchielloOriginale;
        /// <summary>
        /// Occhiello for even A4 pages; OnSelectedPageChange uses the opposite side for odd pages.
        /// </summary>
        TipoOcchiello _OcchielloBaseA4;
        TipoPosizione _PosizioneOriginale;
        /// <summary>
        /// Redaction date and number, stored only when definitive confirmation is allowed;
        /// otherwise they stay null and their fields are hidden.
        /// </summary>
        DateTime? _DataRedazione = null;
        int? _Nr = null;
        /// <summary>
        /// Viewer used for printing; if it is null, every OnStampa branch skips the print without
        /// any message.
        /// </summary>
        DevExpress.Blazor.Reporting.DxReportViewer _reportViewer;
        /// <summary>
        /// Titolo di testa
        /// </summary>
        string HeaderText = "Salvataggio Atto";
        /// <summary>
        /// Titolo sezione standard
        /// </summary>
        string DescrizioneStandard = "";
        /// <summary>
        /// Titolo sezione a4
        /// </summary>
        string DescrzioneA4 = "";
        /// <summary>
        /// Enablement and visibility flags bound by the markup; Show and StampaA4 switch them
        /// according to mode, sheet type and whether conclusion is accepted.
        /// </summary>
        bool StandardAttoUfficialeEnabled = true;
        bool A4BozzaEnabled = true;
        bool A4OcchielloDxEnabled = true;
        bool A4OcchielloSxEnabled = true;
        bool IsDataRedazioneVisible = true;
        bool IsNumeroVisible = true;
        bool IsStampaEnabled = true;

        /// <summary>
        /// Preview del riepilogo chiusura
        /// </summary>
        string ChiusuraDefinitivaText = "";
        /// <summary>
        /// Completed by ShowOnClick with the user's choice. Show replaces it on each opening, so
        /// every Show call gets a fresh task.
        /// </summary>
        TaskCompletionSource<StampaChiudiAttoReturnModel> _taskCompletionSource = new TaskCompletionSource<StampaChiudiAttoReturnModel>();
        /// <summary>
        /// Relative widths of the print and closing sections: Stampa mode sets 0%/100%, while
        /// Memorizza and a forced printed act set 100%/0%.
        /// </summary>
        string _StampaWidth = "50%";
        string _ChiusuraWidth = "50%";
        /// <summary>
        /// Dettgalio impostazioni stampa
        /// </summary>
        PredisposizioneStampaForm Model { get; set; } = new PredisposizioneStampaForm();
        #endregion
        /// <summary>
        /// Info popup used by OnStampa and StampaA4 to report a missing margin band, a print error
        /// or a missing A4 document.
        /// </summary>
        protected bool IsPopUpInfoVisible { get; set; }
        protected string PopUpText { get; set; } = "";
        /// <summary>
        /// True while the background part of Show is still loading parameters and register data.
        /// </summary>
        protected bool IsLoading { get; set; } = false;
        protected bool IsRTEVisible { get; set; } = false;
        protected bool FromProcedimentoInsert { get; set; } = false;
        /// <summary>
        /// Dizionario delle predisposizioni chiusura
        /// </summary>
        public Dictionary<PredisposizioneChiusura, bool> PredisposizioniChiusura =
            new Dictionary<PredisposizioneChiusura, bool>()
            {
                {PredisposizioneChiusura.Annulla,true },
                {PredisposizioneChiusura.SoloMemorizzazione,true },
                {PredisposizioneChiusura.NessunaMemorizzazione,true },
                {PredisposizioneChiusura.ConfermaDefinitiva,false }
            };
        /// <summary>
        /// Click genrico da inizializzare successivamente per passare la funzione inserisci/modifica
        /// </summary>
        private Func<StampaChiudiAttoReturnModel, object, Task> OnClick { get; set; } = null!;

        /// <summary>
        /// Close callback kept by ShowAsync; Show passes null.
        /// </summary>
        private Func<object, Task> OnClose { get; set; } = null!;
        /// <summary>
        /// Pagine da inserire
        /// </summary>
        private List<int> Pagine = new List<int>();
        /// <summary>
        /// Show selects tab 2 when an A4 document is passed.
        /// </summary>
        private int StampaActiveTabIndex { get; set; } = 0;
        /// <summary>
        /// Kept only when Show receives a non-null data set, so an earlier one survives a call
        /// without it.
        /// </summary>
        private DataSet WizardDataSet { get; set; }
        /// <summary>
        /// Modifica valori
        /// </summary>
        /// <param name="pair"></param>
        void OnItemUpdating(KeyValuePair<string, object> pair) {
            // CustomUtils applies the changed field to a form model and the result replaces Model,
            // followed by a re-render.
            Model = CustomUtils.OnItemUpdating<PredisposizioneStampaForm>(Model, pair);
            StateHasChanged();
        }
        /// <summary>
        /// Apertura della popup
        /// </summary>
        /// <param name="Funzione">Funzione se da chiudere atto o dall'indice revisione</param>
        /// <param name="AccettaConclusioneAtto">Se è possibile la conferma definitiva</param>
        /// <param name="Report">XtraReport da stampare</param>
        /// <param name="TextForm">Descrizione dell'atto</param>
        /// <param name="DataRedazione">Data da cui calcolare i report</param>
        /// <param name="Nr">Variabile del calcolo report</param>
        /// <param name="IDRegistro">Se non si valorizza ForzaFoglioSenzaRegistro e ForzaPosizioneSenzaRegistro</param>
        /// <param name="ForzaFoglioSenzaRegistro">Da valorizzare solo se IDRegistro = ""</param>
        /// <param name="ForzaPosizioneSenzaRegistro">Da valorizzare solo se IDRegistro = ""</param>
        /// <param name="ForzaOcchielloSenzaRegistro">Da valorizzare solo se IDRegistro = ""</param>
        /// <param name="ForzaGiaSTampatoDefinitivo">Considera l'atto già stampato in definitivo</param>
        /// <returns></returns>
        public Task<StampaChiudiAttoReturnModel> Show(TipoFunzioni Funzione, bool AccettaConclusioneAtto, XtraReport? Report, string TextForm, DateTime DataRedazione, int Nr, string IDRegistro, int IDUfficio,
                                                TipoFoglio ForzaFoglioSenzaRegistro = TipoFoglio.AttoDimensionePiena, TipoPosizione ForzaPosizioneSenzaRegistro = TipoPosizione.NonDisponibile, TipoOcchiello ForzaOcchielloSenzaRegistro = TipoOcchiello.NonDispnibile,
                                                bool ForzaGiaSTampatoDefinitivo = false,
                                                TipoStampa TipoStampa = TipoStampa.ATTO,
                                                bool A4 = false, InfoDocumentoA4? Documento = null,
                                                DevExpress.Blazor.Reporting.DxReportViewer? reportViewer=null, bool fromProcedimentoInsert=false, DataSet? wizardDataSet=null
            )
        {
            // The setup is started but not awaited, so Show opens the popup and returns the
            // pending task before parameters and register data arrive; IsLoading covers that
            // window.
            Task.Run(async () =>
            {
                IsLoading = true;
                _Stampato = false;
                _Funzione = Funzione;
                if (wizardDataSet != null)
                {
                    WizardDataSet = wizardDataSet;
                }
                FromProcedimentoInsert = fromProcedimentoInsert;
                _Tipo = TipoStampa;
                StandardAttoUfficialeEnabled = false;
                _A4 = A4;
                _reportViewer = reportViewer;
                // Every opening starts from the FORMATO_ATTO print setting.
                Model.Impostazioni = ImpostazioniStampa.FORMATO_ATTO;
                // An A4 document opens the A4 tab and fills the page list, e.g. NrPagine 3 gives
                // Pagine [1,2,3] and Model.Pagina 1.
                if (A4 && Documento != null)
                {
                    StampaActiveTabIndex = 2;
                    
                    _A4Documento = Documento;
                    for (int i = 1; i <= _A4Documento.NrPagine; i++)
                    {
                        Pagine.Add(i);
                    }
                    Model.Pagina = Pagine.Count > 0 ? Pagine[0] : 0;
                }
                // Fetched on every opening, so any parameter change is applied on the next Show.
                var parametri = await Apis.Get<StatoCivileParametroDTO>("/api/Parametri");
                _ObjParametri = parametri;
                if (_Funzione == TipoFunzioni.Stampa)
                {
                    if (TipoStampa == TipoStampa.INDICI)
                    {
                        HeaderText = "Stampa Indici";
                    }
                    else
                    {
                        HeaderText = "Stampa Atto";
                    }
                    _ChiusuraWidth = "0%";
                    _StampaWidth = "100%";
                    // In print-only mode, accepting conclusion enables definitive confirmation and
                    // the official-copy options.
                    if (AccettaConclusioneAtto)
                    {
                        PredisposizioniChiusura[PredisposizioneChiusura.ConfermaDefinitiva] = true;
                        StandardAttoUfficialeEnabled = true;
                        A4AttoUfficialeEnabled = true;
                    }

                }
                else if (_Funzione == TipoFunzioni.Memorizza)
                {
                    HeaderText = "Chiusura Atto";
                    _ChiusuraWidth = "100%";
                    _StampaWidth = "0%";
                }
                else if (_Funzione == TipoFunzioni.Entrambi)
                {
                    PredisposizioniChiusura[PredisposizioneChiusura.ConfermaDefinitiva] = true;
                    StandardAttoUfficialeEnabled = true;
                    A4AttoUfficialeEnabled = true;
                    HeaderText = "Chiusura Atto";
                    // An act already printed in definitive form skips the print section, sets
                    // Stampato and preselects ConfermaDefinitiva through ValutaFlagConferma.
                    if(ForzaGiaSTampatoDefinitivo)
                    {
                        _ChiusuraWidth = "100%";
                        _StampaWidth = "0%";
                        _Stampato=true;
                        ValutaFlagConferma();
                    }
                }
                // Re-render so the header and widths appear before the register calls finish.
                StateHasChanged();
                _objReport = Report;
                // The act description is appended, e.g. "Stampa Atto - " followed by TextForm.
                HeaderText = HeaderText + " - " + TextForm;
                _ = _objReport;
                /// DescrizioneStandard contiene anche le informazioni delle stampe ATTO_UFFICIALE e FORMATO_ATTO

                DescrizioneStandard = TextForm;
                DescrzioneA4 = TextForm;
                _AccettaConclusioneAtto = AccettaConclusioneAtto;
                // Without conclusion accepted, the closing choice is forced to SoloMemorizzazione
                // and the date and number fields are hidden. This also overrides the
                // forced-printed state set above.
                if (AccettaConclusioneAtto == false)
                {
                    PredisposizioniChiusura[PredisposizioneChiusura.ConfermaDefinitiva] = false;
                    Chiusura.TipoPredisposizioneChiusura = PredisposizioneChiusura.SoloMemorizzazione;
                    ChiusuraDefinitivaText = "Conferma Definitiva dell'Atto Non Effettuabile.";
                    IsDataRedazioneVisible = false;
                    IsNumeroVisible = false;

                }
                else
                {
                    // Reset first, then ValutaFlagConferma raises it back to ConfermaDefinitiva if
                    // the act already counts as printed.
                    Chiusura.TipoPredisposizioneChiusura = PredisposizioneChiusura.SoloMemorizzazione;
                    ValutaFlagConferma();
                    _DataRedazione = DataRedazione;
                    _Nr = Nr;
                }

                // With a register, its sheet type replaces the forced one. The numerator request
                // uses the year of DataRedazione and the office. A half-sheet register takes the
                // last position, and full or half-sheet registers take the last occhiello.
                // _OcchielloOriginale is not set on this path.
                if (IDRegistro != "")
                {

                    var objReg = (await Apis.Get<StatoCivileRegistroDTO>(
                                 "/api/StatoCivileRegistri/StatoCivileRegistro/" + IDRegistro));
                    if (objReg != null)
                    {
                        ForzaFoglioSenzaRegistro = objReg.Foglio;
                        NumeratoreDTO objNumReg =
                            (await Apis.Post<StatoCivileRegistri.DatiRegistroPerNumeratoriFiltroDTO, NumeratoreDTO>(
                                "api/StatoCivileRegistri/RecuperaNumeratori", new StatoCivileRegistri.DatiRegistroPerNumeratoriFiltroDTO() { Registro = IDRegistro, Anno = (Int16)DataRedazione.Year, IDUfficio = IDUfficio }));
                        if (objNumReg != null)
                        {
                            if (objReg.Foglio == TipoFoglio.AttoMezzoFoglio)
                            {
                                ForzaPosizioneSenzaRegistro = objNumReg.UltimaPosizione;
                            }
                            if (objReg.Foglio == TipoFoglio.AttoDimensionePiena || objReg.Foglio == TipoFoglio.AttoMezzoFoglio)
                            {
                                ForzaOcchielloSenzaRegistro = objNumReg.UltimoOcchiello;
                            }
                        }
                    }
                }
                else
                {
                    // Without a register, the forced values are recorded and inverted here,
                    // because the rules below alternate from the last value. Forced Sinistro
                    // becomes Destro and then yields Sinistro again, so the forced occhiello is
                    // kept. Forced Superiore becomes Inferiore and yields Superiore.
                    _OcchielloOriginale = ForzaOcchielloSenzaRegistro;
                    _PosizioneOriginale = ForzaPosizioneSenzaRegistro;
                    if (ForzaPosizioneSenzaRegistro == TipoPosizione.Superiore)
                    {
                        ForzaPosizioneSenzaRegistro = TipoPosizione.Inferiore;
                    }
                    if (ForzaOcchielloSenzaRegistro == TipoOcchiello.Destro)
                    {
                        ForzaOcchielloSenzaRegistro = TipoOcchiello.Sinistro;
                    }
                    else if (ForzaOcchielloSenzaRegistro == TipoOcchiello.Sinistro)
                    {
                        ForzaOcchielloSenzaRegistro = TipoOcchiello.Destro;
                    }
                }

                /// La posizione Alto adesso sarà sempre impostata da Default
                Model.Posizione = TipoPosizione.Superiore;
                // Full sheet or A4: the occhiello alternates from the last one, e.g. last Sinistro
                // gives Destro. The same value becomes the A4 base occhiello.
                if (ForzaFoglioSenzaRegistro == TipoFoglio.AttoDimensionePiena || _A4 == true)
                {
                    OcchielloDxEnabled = true;
                    OcchielloSxEnabled = true;
                    if (ForzaOcchielloSenzaRegistro == TipoOcchiello.Sinistro)
                    {
                        Model.Occhiello = TipoOcchiello.Destro;
                        Model.OcchielloA4 = TipoOcchiello.Destro;
                        _OcchielloBaseA4 = TipoOcchiello.Destro;
                    }
                    else
                    {
                        _OcchielloBaseA4 = TipoOcchiello.Sinistro;
                        Model.Occhiello = TipoOcchiello.Sinistro;
                        Model.OcchielloA4 = TipoOcchiello.Sinistro;
                    }
                }
                else if (ForzaFoglioSenzaRegistro == TipoFoglio.AttoMezzoFoglio)
                {
                    OcchielloDxEnabled = true;
                    OcchielloSxEnabled = true;
                    PosizioneAltoEnabled = true;
                    PosizioneBassoEnabled = true;
                    if (ForzaPosizioneSenzaRegistro == TipoPosizione.Superiore)
                    {
                        Model.Posizione = TipoPosizione.Inferiore;
                        if (ForzaOcchielloSenzaRegistro == TipoOcchiello.Sinistro)
                        {
                            Model.Occhiello = TipoOcchiello.Sinistro;
                        }
                        else
                        {
                            Model.Occhiello = TipoOcchiello.Destro;
                        }
                    }
                    else
                    {
                        Model.Posizione = TipoPosizione.Superiore;
                        if (ForzaOcchielloSenzaRegistro == TipoOcchiello.Sinistro)
                        {
                            Model.Occhiello = TipoOcchiello.Destro;
                        }
                        else
                        {
                            Model.Occhiello = TipoOcchiello.Sinistro;
                        }
                    }
                }
                else if (ForzaFoglioSenzaRegistro == TipoFoglio.CartaSempliceA4)
                {
                    // Plain A4 paper offers no draft print.
                    A4BozzaEnabled = false;
                }
                IsLoading = false;
                StateHasChanged();
                return;
            });
            StateHasChanged();
            // The completion source is replaced before the popup opens, so ShowOnClick completes
            // the task returned here. The task from ShowAsync is ignored.
            _taskCompletionSource = new TaskCompletionSource<StampaChiudiAttoReturnModel>();
            ShowAsync(ShowOnClick, null);
            return _taskCompletionSource.Task;
        }
        /// <summary>
        /// Metodo che viene richiamato al cambio di pagina, imposta l'occhiello in base alla pagina scelta
        /// </summary>
        /// <param name="pagina"></param>
        protected void OnSelectedPageChange(int pagina)
        {
            //Occhiello A4 è lo stesso del Model Occhiello per lo stampino
            Model.Pagina = pagina;
            // Even pages keep the base occhiello, odd pages use the opposite side; page numbers
            // start at 1, so page 1 is flipped and page 2 is not.
            if (pagina % 2 == 0)
            {
                
                // If the base occhiello is neither side, Model.Occhiello is left as it was for
                // both parities.
                if (_OcchielloBaseA4 == TipoOcchiello.Destro)
                {
                    Model.Occhiello = TipoOcchiello.Destro;
                }
                else if (_OcchielloBaseA4 == TipoOcchiello.Sinistro)
                {
                    Model.Occhiello = TipoOcchiello.Sinistro;
                }
            }
            else
            {
                if (_OcchielloBaseA4 == TipoOcchiello.Destro)
                {
                    Model.Occhiello = TipoOcchiello.Sinistro;
                }
                else if (_OcchielloBaseA4 == TipoOcchiello.Sinistro)
                {
                    Model.Occhiello = TipoOcchiello.Destro;
                }
            }
        }
        /// <summary>
        /// Sets the confirmation text from Stattato's partner flag _Stampato. It only ever raises
        /// the choice to ConfermaDefinitiva and never lowers it.
        /// </summary>
        void ValutaFlagConferma()
        {
            if (!_Stampato)
            {
                ChiusuraDefinitivaText = "Conferma Definitiva dell'Atto, Stampa \"Atto Ufficiale\" non Effettuata";
            }
            else
            {
                ChiusuraDefinitivaText = "Conferma Definitiva dell'Atto";
                Chiusura.TipoPredisposizioneChiusura = PredisposizioneChiusura.ConfermaDefinitiva;

            }
        }
        /// <summary>
        /// Stores the callbacks before opening, so the buttons and PopupClosed find OnClick already
        /// set. It needs the Popup reference bound by the markup.
        /// </summary>
        public Task<bool> ShowAsync(Func<StampaChiudiAttoReturnModel, object, Task> onClick, Func<object, Task>? onClose)
        {
            OnClick = onClick;
            OnClose = onClose;
            StateHasChanged();
            return Popup.ShowAsync();
        }

        /// <summary>
        /// Completes the task returned by Show. TaskCompletionSource.SetResult throws if the task
        /// is already completed, which is why PopupClosed checks IsCompleted first.
        /// </summary>
        private Task ShowOnClick(StampaChiudiAttoReturnModel result, object tag)
        {
            _taskCompletionSource.SetResult(result);
            return Task.FromResult(_taskCompletionSource);
        }
        /// <summary>
        /// Closing without a button result, for example from the header close button, still
        /// resolves Show's task with Annulla. After a button has already completed it, nothing
        /// happens.
        /// </summary>
        private async Task PopupClosed(PopupClosedEventArgs arg)
        {
            if (OnClick != null && !_taskCompletionSource.Task.IsCompleted)
            {
                await OnClick(new StampaChiudiAttoReturnModel() { TipoPredisposizioneChiusura = PredisposizioneChiusura.Annulla }, null);
            }
        }
        /// <summary>
        /// Text shown next to each closing option; ConfermaDefinitiva text depends on whether
        /// conclusion is accepted.
        /// </summary>
        private string GetDescription(KeyValuePair<PredisposizioneChiusura, bool> context)
        {

            switch (context.Key)
            {
                case PredisposizioneChiusura.Annulla: return "ritorna alla redazione dell'Atto";
                case PredisposizioneChiusura.SoloMemorizzazione: return "sarà possibile effettuare effettuare ulteriori modifiche successivamente";
                case PredisposizioneChiusura.NessunaMemorizzazione: return "nessun dato verrà memorizzato";
                case PredisposizioneChiusura.ConfermaDefinitiva:
                    if (!_AccettaConclusioneAtto)
                    {
                        return " È soltanto possibile Memorizzare l'Atto in forma provvisoria ";
                    }
                    else
                    {
                        return "con le seguenti informazioni di Redazione:";
                    }
                default: return "Errore";
            }
        }

        /// <summary>
        /// Attaches the A4 document only when opened from a procedimento insert. The result carries
        /// the printed flag, and after the popup closes PopupClosed finds the task completed.
        /// </summary>
        private async Task OnSubmit(DevExpress.Blazor.IPopupElementInfo context)
        {
            if (OnClick != null)
            {
                if (FromProcedimentoInsert && _A4Documento != null)
                {
                    Console.WriteLine("Assegnazione InfoDoc");
                    Chiusura.ModelEditazioneManuale = _A4Documento;
                }
                Chiusura.Stampato = _Stampato;
                Console.WriteLine("Invoke dell'A4");
                await OnClick(Chiusura, null);
            }

            await Popup.CloseAsync();
        }
        /// <summary>
        /// When opened from a procedimento insert, the edited A4 document is discarded and the form
        /// returns to plain storage before Annulla is reported.
        /// </summary>
        private async Task OnAnnulla(DevExpress.Blazor.IPopupElementInfo context)
        {

            if(FromProcedimentoInsert &&_A4Documento!=null)
            {
                _A4=false;
                A4AttoUfficialeEnabled=false;
                documentRichEdit = null;
                _A4Documento = null;
                PredisposizioniChiusura[PredisposizioneChiusura.SoloMemorizzazione] = true;
                Chiusura.TipoPredisposizioneChiusura = PredisposizioneChiusura.SoloMemorizzazione;
                Chiusura.ModelEditazioneManuale=null;
                bufferFromManualEdit = [];
                StateHasChanged();
            }
            

            if (OnClick != null)
            {
                await OnClick(new StampaChiudiAttoReturnModel() { TipoPredisposizioneChiusura = PredisposizioneChiusura.Annulla }, null);
            }
            await Popup.CloseAsync();
        }
        /// <summary>
        /// Reports InviaANSC as the outcome and closes the popup.
        /// </summary>
        private async Task OnInviaANSC(DevExpress.Blazor.IPopupElementInfo context)
        {

            if (OnClick != null)
            {
                await OnClick(new StampaChiudiAttoReturnModel() { TipoPredisposizioneChiusura = PredisposizioneChiusura.InviaANSC }, null);
            }
            await Popup.CloseAsync();
        }
        /// <summary>
        /// Prints the XtraReport with settings for the sheet position and occhiello, then restores
        /// the report. Parameters are loaded here if Show has not finished. In Stampa mode the
        /// result is reported and the popup closes; in the other modes it stays open for the
        /// closing choice.
        /// </summary>
        private async Task OnStampa(DevExpress.Blazor.IPopupElementInfo context)
        {
            if (_ObjParametri == null)
            {
                _ObjParametri = await Apis.Get<StatoCivileParametroDTO>("/api/Parametri");
            }
            if (_A4 == true)
            {
                await StampaA4();
                return;
            }
            // Index prints return here without printing.
            if (_Tipo == TipoStampa.INDICI)
            {
                return;
            }
            // An official copy always hides modified formulas; the flag is set back to false after
            // printing.
            if (Model.Impostazioni != ImpostazioniStampa.ATTO_UFFICIALE)
            {
                Model.NascondiFormuleModificate = Model.NascondiFormuleModificate;
            }
            else if (Model.Impostazioni == ImpostazioniStampa.ATTO_UFFICIALE)
            {
                Model.NascondiFormuleModificate = true;
            }
            IsStampaEnabled = false;
            // Original values saved so the shared report can be restored after printing or on
            // error.
            bool Ripristina = false;
            bool RicaricaBordi = false;
            int DivisioneLeftOriginale = 0;
            int OcchielloLeftOriginale = 0;
            int CorpoLeftOriginale = 0;
            int DivisioneWidth = 0;
            int OcchielloWidth = 0;
            int CorpoWidth = 0;
            Band bndMargine;
            Band bndMargineInf = null;
            // The top margin band may have either name. If neither exists nothing is changed and
            // an info message is shown.
            if (_objReport.Bands["topMarginBand1"] != null)
            {
                bndMargine = _objReport.Bands["topMarginBand1"];
            }
            else if (_objReport.Bands["MargineSuperiore"] != null)
            {
                bndMargine = _objReport.Bands["MargineSuperiore"];
            }
            else
            {
                PopUpText = "Margine Superiore inesistente";
                IsPopUpInfoVisible = true;
                return;
            }
            // The bottom band is optional; the bottom-margin reductions below skip it when it is
            // null.
            if (_objReport.Bands["bottomMarginBand1"] != null)
            {
                bndMargineInf = _objReport.Bands["bottomMarginBand1"];
            }
            else if (_objReport.Bands["MargineInferiore"] != null)
            {
                bndMargineInf = _objReport.Bands["MargineInferiore"];
            }
           

            float MargineSuperiore = bndMargine.HeightF;
            float MargineSinistro = _objReport.Margins.Left;
            float MargineDestro = 0;
            float MargineInferiore=0;
            // A3 printing on custom paper lowers the right margin by RiduzioneMargineDestro times
            // 10, e.g. right 100 with reduction 1.5 becomes 85. MargineDestro keeps 100 so it can
            // be restored.
            if (_ObjParametri.UsaStampaAttiA3 && _objReport.PaperKind == DevExpress.Drawing.Printing.DXPaperKind.Custom)
            {
                if (_ObjParametri.RiduzioneMargineDestro != 0)
                {
                    MargineDestro = _objReport.Margins.Right;
                    
                    _objReport.Margins = new System.Drawing.Printing.Margins((int)_objReport.Margins.Left, (int)(_objReport.Margins.Right - _ObjParametri.RiduzioneMargineDestro * 10), (int)_objReport.Margins.Top, (int)_objReport.Margins.Bottom);
                    
                }
            }

            // Upper half: top band height comes from the standard top margin. On A3 custom paper
            // the frame can be dropped and the bottom band shortened, and the original height is
            // saved for restore.
            if (Model.Posizione == TipoPosizione.Superiore)
            {
                //Setta il Bordo Superiore
                bndMargine.HeightF = (float)(_ObjParametri.MargineSuperioreStandard * 10);
                if (_ObjParametri.UsaStampaAttiA3 && _objReport.PaperKind == DevExpress.Drawing.Printing.DXPaperKind.Custom)
                {
                    // RicaricaBordi makes the finally block show the A3 label again after
                    // printing.
                    if (_ObjParametri.A3EscludiStampaCornice)
                    {
                        var bordo = _objReport.CrossBandControls["A3_Bordo1"];
                        if (bordo != null) { _objReport.CrossBandControls.Remove(bordo); }
                        bordo = _objReport.CrossBandControls["A3_Bordo2"];
                        if (bordo != null) { _objReport.CrossBandControls.Remove(bordo); }
                        var etichetta = _objReport.FindControl("A3_Etichetta", true);
                        if (etichetta != null) { etichetta.Visible = false; }
                        RicaricaBordi = true;
                    }
                    if (_ObjParametri.RiduzioneMargineInferioreStardard != 0 && bndMargineInf!=null)
                    {
                        MargineInferiore=bndMargineInf.HeightF;
                        bndMargineInf.HeightF= bndMargineInf.HeightF - _ObjParametri.RiduzioneMargineInferioreStardard * 10; 
                    }
                }

            }
            else
            {
                //Disattiva A3 se è attivo
                if (_ObjParametri.UsaStampaAttiA3 && _objReport.PaperKind == DevExpress.Drawing.Printing.DXPaperKind.Custom)
                {
                    var bordo = _objReport.CrossBandControls["A3_Bordo1"];
                    if (bordo != null) { _objReport.CrossBandControls.Remove(bordo); }
                    bordo = _objReport.CrossBandControls["A3_Bordo2"];
                    if (bordo != null) { _objReport.CrossBandControls.Remove(bordo); }
                    var etichetta = _objReport.FindControl("A3_Etichetta", true);
                    if (etichetta != null) { etichetta.Visible = false; }
                    RicaricaBordi = true;

                }
                bndMargine.HeightF = (float)(_ObjParametri.MargineSuperioreStampaInferiore * 10);
                if (_ObjParametri.UsaStampaAttiA3 && _objReport.PaperKind == DevExpress.Drawing.Printing.DXPaperKind.Custom)
                {
                    if (_ObjParametri.RiduzioneMargineInferioreStampaInferiore != 0 && bndMargineInf != null)
                    {
                        MargineInferiore=bndMargineInf.HeightF;
                        bndMargineInf.HeightF = bndMargineInf.HeightF - _ObjParametri.RiduzioneMargineInferioreStampaInferiore * 10;
                    }
                }

            }

            // Left margin depends on the chosen occhiello; any other value keeps the report's
            // margin.
            if (Model.Occhiello == TipoOcchiello.Sinistro)
            {
                _objReport.Margins.Left = (float)(_ObjParametri.MargineSinistroOcchielloSinistro * 10);
            }
            else if (Model.Occhiello == TipoOcchiello.Destro)
            {
                _objReport.Margins.Left = (float)(_ObjParametri.MargineSinistroOcchielloDestro * 10);
            }
            
            try
            {
                // Choosing Sinistro on a Destro layout moves the occhiello to the body's old left,
                // followed by the divider and then the body, each shifted by Gap. E.g. body Left
                // 50, occhiello width 200, divider 10 gives 50+Gap, 250+Gap and 260+Gap.
                if (Model.Occhiello == TipoOcchiello.Sinistro && _OcchielloOriginale == TipoOcchiello.Destro)
                {
                    DivisioneLeftOriginale = _objReport.FindControl("lnlDivisione", true).Left;
                    DivisioneWidth = _objReport.FindControl("lnlDivisione", true).Width;
                    OcchielloLeftOriginale = _objReport.FindControl("pnlOcchiello", true).Left;
                    OcchielloWidth = _objReport.FindControl("pnlOcchiello", true).Width;
                    CorpoLeftOriginale = _objReport.FindControl("pnlCorpo", true).Left;
                    CorpoWidth = _objReport.FindControl("pnlCorpo", true).Width;
                    _objReport.FindControl("pnlOcchiello", true).Left = CorpoLeftOriginale + WizardExtensions.Gap;
                    _objReport.FindControl("lnlDivisione", true).Left = CorpoLeftOriginale + OcchielloWidth + WizardExtensions.Gap;
                    _objReport.FindControl("pnlCorpo", true).Left = CorpoLeftOriginale + OcchielloWidth + DivisioneWidth + WizardExtensions.Gap;
                    Ripristina = true;
                }
                else if (Model.Occhiello == TipoOcchiello.Destro && _OcchielloOriginale == TipoOcchiello.Sinistro)
                {
                    DivisioneLeftOriginale = _objReport.FindControl("lnlDivisione", true).Left;
                    DivisioneWidth = _objReport.FindControl("lnlDivisione", true).Width;
                    OcchielloLeftOriginale = _objReport.FindControl("pnlOcchiello", true).Left;
                    OcchielloWidth = _objReport.FindControl("pnlOcchiello", true).Width;
                    CorpoLeftOriginale = _objReport.FindControl("pnlCorpo", true).Left;
                    CorpoWidth = _objReport.FindControl("pnlCorpo", true).Width;
                    _objReport.FindControl("pnlCorpo", true).Left = OcchielloLeftOriginale;
                    _objReport.FindControl("lnlDivisione", true).Left = OcchielloLeftOriginale + CorpoWidth;
                    _objReport.FindControl("pnlOcchiello", true).Left = OcchielloLeftOriginale + CorpoWidth + DivisioneWidth;
                    Ripristina = true;
                }

                //Visualizzazione per le stampe di prova
                if (Model.Impostazioni == ImpostazioniStampa.A4)
                {
                    if (Model.Posizione == TipoPosizione.Superiore)
                    {
                        //Setta il Bordo Superiore se è standard o stamapa inferiore
                        bndMargine.HeightF = 100;
                    }
                    else
                    {
                        bndMargine.HeightF = 1450;
                    }
                    //Setta il Bordo Sinistro a 10mm
                    _objReport.Margins.Left = 100;
                    
                    _objReport.PrintingSystem.Document.ScaleFactor = 0.99f;
                    if (_reportViewer != null)
                    {
                        await _reportViewer.PrintAsync();
                    }
                }
                else if (Model.Impostazioni == ImpostazioniStampa.FORMATO_ATTO)
                {
                    // The layout print goes on A3 when A3 printing is on and the page is custom.
                    ResizeifA3();
                    if (_reportViewer != null)
                    {
                        await _reportViewer.PrintAsync();
                    }
                }
                else if (Model.Impostazioni == ImpostazioniStampa.ATTO_UFFICIALE)
                {
                    // Printing the official copy counts as printed only when conclusion is
                    // accepted, which lets ValutaFlagConferma select ConfermaDefinitiva.
                    if (_AccettaConclusioneAtto)
                    {
                        _Stampato = true;
                        ValutaFlagConferma();
                    }
                    ResizeifA3();
                    if (_reportViewer != null)
                    {
                        await _reportViewer.PrintAsync();
                    }
                }
                // Restores the panels after a normal print and clears Ripristina so the finally
                // block does not repeat it.
                if (Ripristina)
                {
                    _objReport.FindControl("pnlOcchiello", true).Left = OcchielloLeftOriginale;
                    _objReport.FindControl("lnlDivisione", true).Left = DivisioneLeftOriginale;
                    _objReport.FindControl("pnlCorpo", true).Left = CorpoLeftOriginale;
                    Ripristina = false;
                }
                // Restores the saved margins; the right and bottom values are restored only when
                // they were changed above.
                bndMargine.HeightF = MargineSuperiore;
                _objReport.Margins.Left = MargineSinistro;
                if (_ObjParametri.UsaStampaAttiA3 && _objReport.PaperKind == DevExpress.Drawing.Printing.DXPaperKind.Custom)
                {
                    if (_ObjParametri.RiduzioneMargineDestro != 0)
                    {
                        _objReport.Margins.Right = MargineDestro;
                    }
                    if(MargineInferiore!=0 && bndMargineInf!=null) 
                    {
                        bndMargineInf.HeightF=MargineInferiore;
                    }
                }
                Model.NascondiFormuleModificate = false;
            }
            catch
            {
                bndMargine.HeightF = MargineSuperiore;
                _objReport.Margins.Left = MargineSinistro;
                if (MargineDestro != 0)
                {
                    _objReport.Margins.Right = MargineDestro;
                }
                if (MargineInferiore != 0 && bndMargineInf != null)
                {
                    bndMargineInf.HeightF = MargineInferiore;
                }
                PopUpText = "Errore durante la stampa";
                IsPopUpInfoVisible = true;
                return;
            }
            finally
            {
                IsStampaEnabled = true;
                Model.NascondiFormuleModificate = false;
                if (RicaricaBordi)
                {
                    var etichetta = _objReport.FindControl("A3_Etichetta", true);
                    if (etichetta != null) { etichetta.Visible = true; }

                }

                // Restores the panels only if the main block failed before restoring them; errors
                // here are only written to the console.
                try
                {
                    if (Ripristina)
                    {
                        _objReport.FindControl("pnlOcchiello", true).Left = OcchielloLeftOriginale;
                        _objReport.FindControl("lnlDivisione", true).Left = DivisioneLeftOriginale;
                        _objReport.FindControl("pnlCorpo", true).Left = CorpoLeftOriginale;
                    }
                }
                catch
                {
                    Console.WriteLine("Errore");
                }
            }

            // Position and occhiello values other than the two real sides are reported as
            // NonDisponibile. The edited report is passed as the callback tag.
            if (_Funzione == TipoFunzioni.Stampa)
            {
                if (OnClick != null)
                {
                    TipoPosizione tipo = Model.Posizione == TipoPosizione.Superiore || Model.Posizione == TipoPosizione.Inferiore ? Model.Posizione : TipoPosizione.NonDisponibile;
                    TipoOcchiello occhiello = Model.Occhiello == TipoOcchiello.Destro || Model.Occhiello == TipoOcchiello.Sinistro ? Model.Occhiello : TipoOcchiello.NonDispnibile;
                    await OnClick(new StampaChiudiAttoReturnModel() { TipoPredisposizioneChiusura = PredisposizioneChiusura.Stampa, Posizione = tipo, Occhiello = occhiello, Model = Model }, _objReport);
                }

                await Popup.CloseAsync();
            }
        }
        /// <summary>
        /// Switches custom-paper reports to A3 and fits the document to one page width when A3
        /// printing is on. The change is not undone afterwards.
        /// </summary>
        void ResizeifA3()
        {
            if (_ObjParametri.UsaStampaAttiA3 && _objReport.PrintingSystem.PageSettings.PaperKind == DevExpress.Drawing.Printing.DXPaperKind.Custom)
            {
                _objReport.PrintingSystem.PageSettings.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A3;
                _objReport.PrintingSystem.Document.AutoFitToPagesWidth = 1;
            }
        }
        /// <summary>
        /// Stampa del documento A4 utilizandola pop-up del DxRTE
        /// </summary>
        /// <returns></returns>
        private async Task StampaA4()
        {
            // Requires A4 mode and a document with a buffer; otherwise an info message is shown
            // and nothing happens.
            if (_A4 == false || _A4Documento == null || _A4Documento.Buffer == null)
            {
                PopUpText = "Nessun documento Date stampare";
                IsPopUpInfoVisible = true;
                return;
            }
            // The A4 official copy counts as printed only with a parent rich-edit document, the
            // official setting and conclusion accepted.
            if(documentRichEdit!=null && Model.ImpostazioniStampaA4==ImpostazioniStampa.ATTO_UFFICIALE && _AccettaConclusioneAtto)
            {
                _Stampato=true;
                ValutaFlagConferma();
            }

            // In print-only mode nothing is printed here; the Stampa result goes to OnClick and
            // the popup closes.
            if (_Funzione == TipoFunzioni.Stampa)
            {
                await OnClick(new StampaChiudiAttoReturnModel() { TipoPredisposizioneChiusura = PredisposizioneChiusura.Stampa }, null);
                await Popup.CloseAsync();
                return;
            }
            else if(_Funzione==TipoFunzioni.Entrambi &&FromProcedimentoInsert && richEdit != null)
            {
                await richEdit.PrintDocumentAsync();
            }
        }
       
        /// <summary>
        /// Publishes the current report before showing the editor, so the editor reads it from the
        /// shared state.
        /// </summary>
        private async Task OpenRTE()
        {
            await ReportState.Set(new ReportState() { Report = _objReport });
            IsRTEVisible = true;
        }
        /// <summary>
        /// Callback from the editor with the edited document. It switches the popup to A4 mode,
        /// disables SoloMemorizzazione and preselects ConfermaDefinitiva, then hides the editor. A
        /// null document leaves the buffer empty.
        /// </summary>
        private async Task SaveDocx(InfoDocumentoA4 infoDoc)
        {
            Console.WriteLine($"InfoDoc Dentro il metodo Savedocx è null? {infoDoc == null}");
            _A4Documento = infoDoc;
            if(infoDoc==null)
            {
                bufferFromManualEdit = [];
            }
            else
            {
                bufferFromManualEdit = infoDoc.Buffer ?? [];
            }
            _A4 = true;
            PredisposizioniChiusura[PredisposizioneChiusura.SoloMemorizzazione] = false;
            Chiusura.TipoPredisposizioneChiusura = PredisposizioneChiusura.ConfermaDefinitiva;
            IsRTEVisible = false;
            
        }
    }

}
