using BlazorWASMScriptLoader;
using DevExpress.Blazor;
using DevExpress.Blazor.Office;
using DevExpress.Blazor.Reporting;
using DevExpress.Blazor.Reporting.Models;
using DevExpress.Blazor.RichEdit;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Torlanex.ProgettoAnagrafe.Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Documenti;
using Torlanex.ProgettoAnagrafe.Common.Models.Homepage;
using Torlanex.ProgettoAnagrafe.Common.Models.Report;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileProcedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Tabelle.StatoCivileProcedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivileProcedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.SOAPServices.Mapper;
using Torlanex.ProgettoAnagrafe.WebApplication.Common;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Wizard;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Stampe;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls.ChiusuraAttoANSC;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Stampe;
using Torlanex.ProgettoAnagrafe.WizardCore.Models;
using Torlanex.Blazor.Components.Services.Auth;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Routing;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.CodeAnalysis.CSharp.Syntax;
using Microsoft.JSInterop;
using Microsoft.VisualBasic;
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Net.Http;
using System.Net.Http.Json;
using System.Threading.Tasks;
using System.Xml.Linq;
using Document = DevExpress.Blazor.RichEdit.Document;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls;

public class HomeWizardComponent : ComponentBase
{
    /// <summary>
    /// Initialized with InitAsync during setup and then handed to the wizard, which keeps it in
    /// Wizard.ScriptLoader.
    /// </summary>
    [Inject] private ScriptLoaderService ScriptLoader   {get;set;}
    /// <summary>
    /// Receives the page caption "Generazione Atti" once either initialization path has finished.
    /// </summary>
    [Inject] private IStateHandler<String> PageState    { get; set; }
    /// <summary>
    /// Backing value for IsLoading; the property can still read true while this is false, because
    /// the wizard's FunctionFactory may be processing.
    /// </summary>
    public bool _IsLoading = false;
    /// <summary>
    /// Backing field of txtAttoA4; OnAfterRenderAsync copies it into Funzione.DocumentoA4 after
    /// every render where it is set.
    /// </summary>
    public DxRichEdit _txtAttoA4;
    public byte[] _DocumentContent;
    /// <summary>
    /// Procedure row that drives sheet type, kind, Parte, Serie and template paths. For a new act
    /// it is SelectedProcedimento; for an existing act it comes from the header popup or is built
    /// from the procedure's file names.
    /// </summary>
    private ProcedimentiExtendedRowDTO _DRProcedimento;
    /// <summary>
    /// Bound to the "Progettazione Richieste" switch. When true, the report viewer and the editor
    /// are hidden with display:none, ProgettazioneRichieste is told to show, and
    /// Wizard_OggettoSelezionato re-renders on each selection.
    /// </summary>
    private bool _ProgettazioneVisible;
    /// <summary>
    /// The progress popup is rendered only while this is true; otherwise _popupFormule stays null
    /// and the FunctionFactory handlers skip every popup and progress-bar update.
    /// </summary>
    private bool _viewProgressBar;

    /// <summary>
    /// Shared object through which the wizard, the report, the editor and the act in progress are
    /// handed to the rest of the wizard code; both initialization paths fill it.
    /// </summary>
    [Inject] private Funzione Funzione                  { get; set; }
    [Inject] private RestAPI Apis                       { get; set; }
    [Inject] public NavigationManager NavigationManager { get; set; }
    [Inject] private IJSRuntime JsRuntime { get; set; }
    [Inject] private IJSRuntime JSRuntime { get; set; }

    /// <summary>
    /// Passed to the header popup for an existing act and, as Otp.Otp, in the ProcedimentoInCorsoV2
    /// request for a new one.
    /// </summary>
    [Parameter] public OtpDTO Otp { get; set; }
    /// <summary>
    /// Read only by InizializzaNuovo; the existing-act path ignores it.
    /// </summary>
    [Parameter] public ProcedimentiExtendedRowDTO SelectedProcedimento { get; set; }
    [Parameter] public EventCallback Close { get; set; }
    /// <summary>
    /// Invoked with no argument, so listeners receive the default int value 0.
    /// </summary>
    [Parameter] public EventCallback<int> OnFinish { get; set; }
    /// <summary>
    /// A value above 0 makes OnInitializedAsync reopen this act; 0 or less starts a new act from
    /// SelectedProcedimento.
    /// </summary>
    [Parameter] public int IdAtto { get; set; } = 0;
    /// <summary>
    /// Forwards to PrevedeSoloInvioANSC, so the value set by the parent and the one read by the
    /// code are the same storage.
    /// </summary>
    [Parameter] public bool PrevedeSoloInvioANSCParameter {
        get => this.PrevedeSoloInvioANSC;
        set => this.PrevedeSoloInvioANSC = value;
    }

    /// <summary>
    /// When true, the existing-act path skips the header popup, the wizard is rendered as loading,
    /// and OnAfterRenderAsync validates the last page and closes the wizard by itself.
    /// </summary>
    public bool PrevedeSoloInvioANSC { get; set; }
    /// <summary>
    /// Set before the automatic ANSC run starts, so later renders never start it a second time.
    /// </summary>
    bool WizardAnscSoloFirmaHasBeenLoaded { get; set; }
    /// <summary>
    /// Captured in RenderPreviewContent and cascaded to the page under the name
    /// "ElaborazionePopup"; the automatic ANSC run waits until it is non-null.
    /// </summary>
    public ElaborazioneComponent ElaborazionePopup { get; set; }
    private PopupMessageBox popupMessageBox;
    /// <summary>
    /// Captured in BuildRenderTree; CheckWizard shows its error only once this reference exists,
    /// and RenderWorkspace cascades it to the page.
    /// </summary>
    public PopupMessageBox PopupMessageBox
    {
        get {
            return this.popupMessageBox;
        }
        set {
            this.popupMessageBox = value;
        }
    }
    /// <summary>
    /// Closing popup used by OnClose for every act kind except Matrimonio and AvvenutaTrascrizione.
    /// </summary>
    public ChiusuraAttoPopUp ChiusuraAttoPopUp { get; set; }
    /// <summary>
    /// Closing popup used by OnClose for Matrimonio and AvvenutaTrascrizione acts; it also receives
    /// the report viewer.
    /// </summary>
    public ChiusuraAttoPopUpAnnotazioni ChiusuraAttoPopUpAnnotazioni { get; set; }
    /// <summary>
    /// Shown by OnClose when the user chooses to send the act to ANSC.
    /// </summary>
    public ChiusuraAttoANSC ChiusuraAttoANSC { get; set; }
     [Inject] private IAuthService AuthService       { get; set; }
    [Inject] private IMyHttpClient HttpClient       { get; set; }
    /// <summary>
    /// Read from AuthService at the start of both initialization paths.
    /// </summary>
    public AuthUserType AuthUser { get; set; }
    /// <summary>
    /// Module parameters; UsaStampaAttiA4 steers the choice of A4 document preview and
    /// UsaStampaAttiA3 adds the A3 borders and heading to the report.
    /// </summary>
    private StatoCivileParametroDTO objParametri;

    /// <summary>
    /// Header popup used by InizializzaDaAtto; it is assigned by the reference capture in
    /// BuildRenderTree.
    /// </summary>
    private GenerazioneAttiStartComponent GenerazioneAttiStartPopup;
    /// <summary>
    /// Single-row table describing the using body, set during initialization and added as a copy to
    /// every DataSet built by CaricaDatiReport.
    /// </summary>
    public DataTable dtEnteUtilizzatore = null;

    public ProcedimentoCollegatoStart ProcedimentoCollegatoStart;
    /// <summary>
    /// Popup in which the user picks which optional reports to keep, used by
    /// VerificaReportOpzionali.
    /// </summary>
    public ReportRichestaConfermaPopup ReportRichiestaConferma;
    public bool IsLoading
    {
        get
        {
            // True while either this component or the wizard's FunctionFactory is busy; the setter
            // only touches the local flag.
            if (_IsLoading) return true;
            else return this.Wizard?.FunctionFactory?.IsProcessing ?? false;
        }
        set
        {
            _IsLoading = value;
        }
    }
    /// <summary>
    /// Wizard built from the server definition; null or page-less after initialization makes
    /// CheckWizard report an error and go home.
    /// </summary>
    public Wizard Wizard { get; set; }
    /// <summary>
    /// Page currently shown; every assignment in this class also sets its Wizard back-reference.
    /// </summary>
    public WizardPage CurrentPage { get; set; }
    /// <summary>
    /// Captured page component; it is null while IsLoadingOnNextPrev hides the page, hence the
    /// null-conditional Refresh calls.
    /// </summary>
    private WizardPageComponent WizardPageComponent { get; set; }
    /// <summary>
    /// Start index into Wizard.Pagine; the first page is shown when the wizard has more pages than
    /// this value.
    /// </summary>
    public int CurrentIndex { get; set; } = 0;
    /// <summary>
    /// Step list for the WizardAtti component; while it is null the wizard markup is not rendered
    /// and OnPrev/OnNext return at once.
    /// </summary>
    public IWizardPEDModel WizardModel { get; set; }
    /// <summary>
    /// Vertical title built during initialization, e.g. "Nascita - Parte 1 Serie A - Atto Nr. 12
    /// del …".
    /// </summary>
    private string _WizardTitle = "";
    /// <summary>
    /// Data for the editor's mail-merge settings; CaricaDatiReport replaces it with the
    /// "VariabiliA3" table of each new DataSet.
    /// </summary>
    public DataTable _MailMergeData = new DataTable();
    /// <summary>
    /// Name of the page or control selected in the wizard, passed to ProgettazioneRichieste as
    /// SelectedInnerObject.
    /// </summary>
    private string _SelectedControlName = "";
    #region Document
    public DxRichEdit txtAttoA4
    {
        get { return _txtAttoA4; }
        set
        {
            // A null assignment leaves the previous editor reference in place.
            if (value != null)
                _txtAttoA4 = value;

            // In document mode each non-null assignment starts ImpostaAnteprimaA4 without awaiting
            // it, so the A4 layout loads in the background and its errors are caught and logged
            // there.
            if (IsDocument)
            {
                ImpostaAnteprimaA4();
            }
        }
    }
    /// <summary>
    /// Captured report viewer, passed to the annotation closing popup.
    /// </summary>
    public DxReportViewer ReportViewer { get; set; }
    private ReportResponseDTO reportResponse { get; set; }
    private LayoutAttoDTO layoutAtto { get; set; }
    /// <summary>
    /// In RenderPreviewContent this flag is checked before IsDocument, so when both are true the
    /// report viewer is shown and not the editor.
    /// </summary>
    private Boolean isReport { get; set; } = false;
    private Boolean IsDocument { get; set; } = false;
    protected Boolean isPrintPreviewVisible { get; set; } = false;
    /// <summary>
    /// Opened by OpenAttoCollegato and reset by the AttoCollegato dialog's OnClose.
    /// </summary>
    private Boolean isAttoCollegatoOpen { get; set; } = false;
    private Boolean isDocumentazioneAllegataOpen { get; set; } = false;
    protected int IdAttoCollegato { get; set; } = 0;
    /// <summary>
    /// Set with LayoutToForce when an A4 act is in manual editing; the layout bytes are then loaded
    /// into the editor in place of the procedure's template.
    /// </summary>
    private Boolean ForzaLayout { get; set; }
    /// <summary>
    /// Used by ImpostaAnteprimaA4 only when it holds more than one byte.
    /// </summary>
    private byte[] LayoutToForce { get; set; }
    /// <summary>
    /// Report whose layout is loaded at initialization and whose data source CaricaDatiReport
    /// replaces after each processing run.
    /// </summary>
    public XtraReport Report { get; set; } = new XtraReport();
    BarMode A4BarMode { get; set; } = BarMode.None;
    /// <summary>
    /// Bound to the editor's ReadOnly; CaricaDatiReport clears it during the mail merge and then
    /// restores it from _AbilitaModifica.
    /// </summary>
    private Boolean A4ReadOnly { get; set; } = true;

    /// <summary>
    /// True while "Abilita Modifica" is on; CaricaDatiReport then skips the mail merge and leaves
    /// the editor text as the user edited it.
    /// </summary>
    private Boolean _AbilitaModifica { get; set; } = false;

    /// <summary>
    /// Set by DocumentLoaded; together with the next flag it lets DocumentLoaded run
    /// CaricaDatiReport until a merge has run on a loaded document.
    /// </summary>
    private Boolean IsDocumentLoaded { get; set; } = false;
    private Boolean IsFirstMailMergeAfterDocumentLoaded { get; set; } = false;
    /// <summary>
    /// When it has a value and OnClose is not taking the closing-popup path, OnClose lists the
    /// reports generated for this act.
    /// </summary>
    public int? IdAttoGenerato { get; set; } = null;
    /// <summary>
    /// Description passed to the optional-report confirmation popup.
    /// </summary>
    public string Descrizione { get; set; }
    public bool IsMultipleReportDialogVisible { get; set; }
    /// <summary>
    /// Reports kept by VerificaReportOpzionali and shown by MultipleReportDialog.
    /// </summary>
    public List<ReportsByIDTipoRowDTO> Reports { get; set; } = new List<ReportsByIDTipoRowDTO>();
    #endregion Document

    #region LOADING
    

    /// <summary>
    /// Kind of the act in progress, read from Funzione once initialization ends.
    /// </summary>
    private TipoProcedimento TipoProc;
    /// <summary>
    /// Header text of the progress popup; it shows "Inizializzazione Wizard" during setup and
    /// "Aggiornamento Wizard" after it.
    /// </summary>
    string _popupFormuleLabel { get; set; } = "";
    /// <summary>
    /// One entry per control queued by the FunctionFactory, plus a final "Report" entry; each
    /// processing run ends by replacing it with an empty list.
    /// </summary>
    List<TodoItem> _popupFormuleTodo = new List<TodoItem>();
    DxPopup _popupFormule { get; set; }
    BlazorBootstrap.ProgressBar _popupFormuleProgressBar { get; set; }

    /// <summary>
    /// Chooses the reopen or new-act path from IdAtto; the popup label changes only after that path
    /// has returned.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        this._popupFormuleLabel = "Inizializzazione Wizard";
        if (IdAtto > 0)
        {
            await InizializzaDaAtto();
        }
        else
        {
            await InizializzaNuovo();
        }

        await this.PageState.Set("Generazione Atti");
        this._popupFormuleLabel = "Aggiornamento Wizard";
        await base.OnInitializedAsync();
    }

    /// <summary>
    /// Runs at the end of a FunctionFactory run. It refreshes visible pages, rebuilds the preview
    /// data, refreshes the controls named in refreshList, clears loading and closes the progress
    /// popup.
    /// </summary>
    private async Task FunctionFactory_EndProcessAsync(List<String> refreshList)
    {
        StateHasChanged();
        foreach (WizardPage pagina in this.Wizard.Pagine)
        {
            if (pagina.Visibile) pagina.Refresh();
        }


        // With the popup open, a "Report" entry is added for the data rebuild, and the short delay
        // yields so the entry renders before the rebuild starts.
        if (this._popupFormule != null)
        {
            this._popupFormuleTodo.Add(new TodoItem { Id = "Report", IsDone = false, Title = "Aggiornamento Anteprima Documento" });
            StateHasChanged();
            await Task.Delay(1);
        }

        await CaricaDatiReport();

        // Distinct makes a control named twice refresh once; keys that do not resolve to a
        // Controllo with a live Component are passed over.
        foreach (string key in refreshList.Distinct())
        {
            Console.WriteLine("Refresh: " + key);
            Controllo tempControl = this.Wizard.GetOggettoInterno(key) as Controllo;
            if (tempControl != null && tempControl.Component != null)
            {
                Console.WriteLine("Refresh Nome controllo " + tempControl.Nome);
                await tempControl.Component.Refresh();
            }
        }
        // The last entry is the "Report" one when the popup exists; without a popup it is whatever
        // control was enqueued last.
        if (this._popupFormuleTodo.Count > 0)
        {
            this._popupFormuleTodo.Last().IsDone = true;
            StateHasChanged();
        }

        IsLoading = false;

        if (this._popupFormule != null)
        {
            await this._popupFormule.CloseAsync();
        }

        // The list is replaced, not cleared, so the next run starts with no entries.
        this._popupFormuleTodo = new List<TodoItem>();
        StateHasChanged();
        Console.WriteLine($"EndProcessAsync - RefreshList: {refreshList.Count}");
    }
    /// <summary>
    /// Shows the progress popup at the start of a run and resets the bar to "0%" with zero width.
    /// </summary>
    private async Task FunctionFactory_StartPorcessAsync()
    {
        if (this._popupFormule != null)
        {
            await this._popupFormule.ShowAsync();
            this._popupFormuleProgressBar.SetLabel($"{0}%");
            this._popupFormuleProgressBar.SetWidth(0);
        }

        StateHasChanged();
    }
    private void FunctionFactory_StartPorcess(Object sender, EventArgs e)
    {
        IsLoading = true;
        StateHasChanged();
    }
    private async Task FunctionFactory_QueueEmptiedAsync()
    {
        IsLoading = true; StateHasChanged();
        foreach (WizardPage pagina in this.Wizard.Pagine)
        {
            if (pagina.Visibile) pagina.Refresh();
        }

        await CaricaDatiReport();
        IsLoading = false; StateHasChanged();

    }
    /// <summary>
    /// Called before each queued item; it moves the bar to the share of items already finished and
    /// relabels the item's entry, then refreshes the control's component.
    /// </summary>
    private async Task FunctionFactory_BeforeProcessItemAsync(string id, int progress, int total)
    {
        var control = this.Wizard.GetOggettoInterno(id) as Controllo;
        if (control != null)
        {
            if (this._popupFormule != null)
            {
                Console.WriteLine($"BeforeProcessItemAsync - ID: {id} - Progress: {progress} - Total: {total}");
                // Counts only finished items: with progress 3 of total 4 this gives (2 / 4) * 100
                // = 50%.
                var percentCompleted = ((double)(progress - 1) / (double)total) * 100;
                this._popupFormuleProgressBar.SetLabel($"{(int)percentCompleted}%");
                this._popupFormuleProgressBar.SetWidth((int)percentCompleted);

                // Matches the first unfinished entry with this id, so repeated ids are handled in
                // queue order.
                var todoItem = this._popupFormuleTodo.FirstOrDefault(x => x.Id == id && x.IsDone == false);
                if (todoItem != null)
                {
                    // Citizen controls show their Nome; other controls show Etichetta, or Nome
                    // when Etichetta is blank.
                    todoItem.Title = "Elaborazione " + (control is Cittadino ? control.Nome : String.IsNullOrWhiteSpace(control.Etichetta) ? control.Nome : control.Etichetta) + "...";
                }
                StateHasChanged();
                // A one-millisecond delay yields to the renderer so the bar and label appear
                // before processing continues.
                await Task.Delay(1);
            }
            if(control.Component != null)
                await control.Component.Refresh();
            StateHasChanged();
        }
    }
    /// <summary>
    /// Called after each queued item; it moves the bar to include this item and marks its entry
    /// done.
    /// </summary>
    private async Task FunctionFactory_AfterProcessItemAsync(string id, int progress, int total)
    {
        var control = this.Wizard.GetOggettoInterno(id) as Controllo;

        if (control != null)
        {
            if (this._popupFormule != null)
            {
                Console.WriteLine($"AfterProcessItemAsync - ID: {id} - Progress: {progress} - Total: {total}");
                // Counts this item as finished: with progress 3 of total 4 this gives 75%.
                var percentCompleted = ((double)progress / (double)total) * 100;
                this._popupFormuleProgressBar.SetLabel($"{(int)percentCompleted}%");
                this._popupFormuleProgressBar.SetWidth((int)percentCompleted);

                // Marks the earliest unfinished entry with this id, so each call completes one
                // entry even when an id was queued more than once.
                var todoItem = this._popupFormuleTodo.FirstOrDefault(x => x.Id == id && x.IsDone == false);
                if (todoItem != null)
                {
                    todoItem.Title = (control is Cittadino ? control.Nome : String.IsNullOrWhiteSpace(control.Etichetta) ? control.Nome : control.Etichetta) ?? "";
                    todoItem.IsDone = true;
                }
                StateHasChanged();
                await Task.Delay(1);
            }
        }
    }
    /// <summary>
    /// Adds a pending entry for each queued control; ids that do not resolve to a Controllo add
    /// nothing.
    /// </summary>
    private void FunctionFactory_EnqueueItem(string id)
    {
        var control = this.Wizard.GetOggettoInterno(id) as Controllo;
        if (control != null)
        {
            this._popupFormuleTodo.Add(new TodoItem { Id = id, IsDone = false, Title = (control is Cittadino ? control.Nome : String.IsNullOrWhiteSpace(control.Etichetta) ? control.Nome : control.Etichetta) ?? "" });
            StateHasChanged();
        }
    }
    #endregion

    protected override async Task OnAfterRenderAsync(bool firstRender)
    {
        // Keeps Funzione pointed at the current A4 editor after every render.
        if (_txtAttoA4 != null)
            Funzione.DocumentoA4 = _txtAttoA4;

        // The automatic ANSC run starts only after a render where the wizard, Funzione's wizard,
        // the captured ElaborazionePopup and the editor all exist.
        if (!this.WizardAnscSoloFirmaHasBeenLoaded && this.Wizard != null) {
            if (this.Funzione?.Wizard != null && this.ElaborazionePopup != null && this.txtAttoA4 != null && this.PrevedeSoloInvioANSC) {
                // The guard is set before the first await, so renders triggered during the run do
                // not start it again.
                this.WizardAnscSoloFirmaHasBeenLoaded = true;
                this.IsLoading = true;
                this.StateHasChanged();
                // Yields once so the loader is drawn before validation starts.
                await Task.Delay(1);

                WizardPage ultimaPg = this.Wizard.Pagine.LastOrDefault();
                if (ultimaPg != null) {
                    // Validating the last page drives the act's final processing; a wizard with no
                    // pages skips this and just closes.
                    await ultimaPg.Convalida();
                }

                // Close is invoked before OnFinish.
                await this.Close.InvokeAsync();
                await this.OnFinish.InvokeAsync();
            }
        }

        await base.OnAfterRenderAsync(firstRender);
    }
    #region Inizializzazione
    /// <summary>
    /// Inizializza Wizard da atto passato per parametro 
    /// </summary>
    protected async Task InizializzaDaAtto()
    {
        // Loading stays on until the end, unless an early return leaves the method first.
        IsLoading = true;
        AuthUser = await this.AuthService.GetLoggedUserAsync();
        //Parametri modulo StatoCivile
        isReport = false;
        IsDocument = false;
        objParametri = await Apis.Get<StatoCivileParametroDTO>("/api/Parametri");
        // recupero dati atto e attivo layout  
        int iIDLayout = await Apis.GetNumber<int>($"api/AttiStatoCivile/LayoutGetID/{IdAtto}");

        if (iIDLayout != 0)
        {
            LayoutAttoDTO objLay = await Apis.Get<LayoutAttoDTO>($"api/AttiStatoCivile/LayoutReadXML/{iIDLayout}");
            layoutAtto = objLay;
            if (objLay != null)
            {
                // The wizard definition is rebuilt on the server from the layout's LayoutRichiesto
                // stream.
                Wizard wiz = await Apis.Post<WizardRequestDTO, Wizard>("api/Report/GetWizard", new WizardRequestDTO { WizardStream = objLay.LayoutRichiesto });
                this.Wizard = wiz;
                AttoStatoCivileDTO objProc = await Apis.Get<AttoStatoCivileDTO>($"api/AttiStatoCivile/DettaglioAtto/{IdAtto}");
                // Records on the act whether only the ANSC submission is expected.
                objProc.AggSoloANSC = PrevedeSoloInvioANSC;

                //in caso di generazione unica non si rigestiscono i campi del header 
                if (!PrevedeSoloInvioANSC)
                {
                    // The header popup needs the reference captured during rendering; Blazor
                    // renders once when OnInitializedAsync first yields at an await, and the HTTP
                    // calls above yield before this line.
                    var objLoad = await GenerazioneAttiStartPopup.Show(Otp, objProc.IDRegistro, objProc.IDUfficio ?? 0, objProc.TipoAtto.GetValueOrDefault(), objProc.IDUfficiale ?? 0, objProc.IDLuogoEventoScrittura ?? 0, objProc.Procedimento);
                    // A null result means the popup was cancelled: the parent is told the wizard
                    // finished and setup stops before CheckWizard.
                    if (objLoad == null)
                    {
                        await this.OnFinish.InvokeAsync();

                        return;
                    }

                    // Header values replace the stored ones; a number that does not parse as int,
                    // such as "12a", becomes 0.
                    if (objLoad.Procedimento != null && objLoad.Procedimento.IDUfficio > 0)
                    {
                        objProc.Anno = objLoad.Procedimento.DataRedazione.Year;
                        objProc.DataRedazione = objLoad.Procedimento.DataRedazione;
                        objProc.NrAtto = int.TryParse(objLoad.Procedimento.NrAtto, out int iNrAtto) ? iNrAtto : 0;
                        objProc.Parte = objLoad.Procedimento.Parte ?? "";
                        objProc.Serie = objLoad.Procedimento.Serie ?? "";
                        objProc.IDUfficiale = objLoad.Procedimento.IDUfficiale;
                        objProc.IDLuogoEventoScrittura = objLoad.Procedimento.IDLuogoEventoScrittura;
                        objProc.Volume = objLoad.Procedimento.Volume ?? "";
                    }
                    else
                    {
                        // Without an office in the popup result setup stops here, before the
                        // wizard is bound to Funzione.
                        return;
                    }
                    _DRProcedimento = objLoad.Procedimento;
                }

                _WizardTitle = objProc.DescrizioneProcedimento;
                // Example: Parte "1" and Serie "A" add " - Parte 1 Serie A" before the act number
                // and date.
                if (objProc.Parte != "") _WizardTitle += " - Parte " + objProc.Parte;
                if (objProc.Serie != "") _WizardTitle += " Serie " + objProc.Serie;
                _WizardTitle += $" - Atto Nr. {objProc.NrAtto} del {objProc.DataRedazione}";

                // Only an A4 layout that is already in manual editing puts Funzione into
                // manual-edit mode.
                if (objLay.VersioneA4 && objLay.InEditazioneManuale)
                {
                    Funzione.InEditazioneManuale = true;
                }

                // The script loader is initialized before the wizard gets it, and the wizard and
                // Funzione point at each other from here on.
                await this.ScriptLoader.InitAsync();
                this.Wizard.ScriptLoader = this.ScriptLoader;
                this.Wizard.Funzione = Funzione;
                Funzione.Wizard = this.Wizard;
                Funzione.HomeWizard = this;


                // gestisci se è documento o report 
                var _procedimento = await Apis.Get<StatoCivileProcedimentoDTO>("api/StatoCivileProcedimenti/" + objProc.Procedimento);
                // An unknown procedure stops setup before the report is loaded and the events are
                // wired.
                if (_procedimento == null)
                {
                    return;
                }

                // For these three kinds the template paths come from the procedure record and
                // document mode is switched on at first.
                if (_procedimento.Tipo == TipoProcedimento.Nascita
                    || _procedimento.Tipo == TipoProcedimento.Cittadinanza
                    || _procedimento.Tipo == TipoProcedimento.UnioneCivile)
                {
                    if (_DRProcedimento == null)
                    {
                        _DRProcedimento = new ProcedimentiExtendedRowDTO();
                    }

                    _DRProcedimento.FilePresentazione = _procedimento.FilePresentazione;
                    _DRProcedimento.FileRichieste = _procedimento.FileRichieste;
                    _DRProcedimento.FilePresentazioneA4 = _procedimento.FilePresentazioneA4;

                    IsDocument = true;
                    if (objLay.VersioneA4 && objLay.InEditazioneManuale)
                    {
                        // in editazione manuale devo forzare il layout salvato e non il suo database originario
                        ForzaLayout = true;
                        LayoutToForce = objLay.LayoutPresentato;
                    }
                }
                // Without the header popup (solo-ANSC) other acts have no procedure row yet.
                _DRProcedimento ??= new ProcedimentiExtendedRowDTO { FilePresentazione = _procedimento.FilePresentazione, FileRichieste = _procedimento.FileRichieste, FilePresentazioneA4 = _procedimento.FilePresentazioneA4 };

                // The flag assignments below overwrite each other and the later blocks decide.
                // IsDocument ends true only for a Nascita procedure whose act sheet
                // (objProc.Foglio) is full or half size, and then only if the act is Nascita with
                // UsaStampaAttiA4 set or _DRProcedimento's sheet is full or half size. isReport
                // ends false only when both sheets are full or half size, the act is Nascita and
                // UsaStampaAttiA4 is set.
                if (_DRProcedimento.Foglio == (int)TipoFoglio.AttoDimensionePiena || _DRProcedimento.Foglio == (int)TipoFoglio.AttoMezzoFoglio)
                {
                    if (objParametri.UsaStampaAttiA4)
                    {
                        IsDocument = true;
                        StateHasChanged();
                    }
                    else
                    {
                        isReport = true;
                        StateHasChanged();
                    }
                }
                else
                {
                    isReport = true;
                    StateHasChanged();
                }
                if (_DRProcedimento.Foglio == (int)TipoFoglio.AttoDimensionePiena || _DRProcedimento.Foglio == (int)TipoFoglio.AttoMezzoFoglio)
                {
                    IsDocument = true;
                    StateHasChanged();
                }
                else
                {
                    IsDocument = false;
                    StateHasChanged();
                }
                if ((objProc.Foglio == TipoFoglio.AttoDimensionePiena || objProc.Foglio == TipoFoglio.AttoMezzoFoglio) && objProc.Tipo == TipoProcedimento.Nascita && objParametri.UsaStampaAttiA4)
                {
                    IsDocument = true;
                    isReport = false;
                    StateHasChanged();
                }
                else
                {
                    isReport = true;
                    StateHasChanged();
                }
                if (_procedimento.Tipo == TipoProcedimento.Nascita)
                {
                    if (objProc.Foglio == TipoFoglio.AttoDimensionePiena || objProc.Foglio == TipoFoglio.AttoMezzoFoglio)
                    {
                    }
                    else
                    {
                        IsDocument = false;
                        StateHasChanged();
                    }

                }
                else
                {
                    IsDocument = false;
                    StateHasChanged();
                }

                // The report layout and its data schema are fetched by the presentation file path
                // encoded with ToBase64.
                var dataSource = await Apis.GetWithDataSet<ReportResponseDTO>("api/Report/GetReportXml/" + (_DRProcedimento.FilePresentazione?.ToBase64()));

                reportResponse = dataSource;
                // For an existing act the using-body data comes from the saved layout, not from
                // the report response as in InizializzaNuovo.
                if (objLay.EnteUtilizzatore != null)
                {
                    // Maps the one body record to a DataSet through SOAPMapper, keeps its first
                    // table, and makes column lookups case-insensitive.
                    dtEnteUtilizzatore = SOAPMapper.Map<EnteUtilizzatoreReportDTO>(new List<EnteUtilizzatoreReportDTO> { objLay.EnteUtilizzatore }, "Ente Utilizzatore", true, false).Tables[0];
                    dtEnteUtilizzatore.CaseSensitive = false;
                }



                Report = new XtraReport();
                var stream = new MemoryStream(dataSource.ReportStream);
                // Loads the layout into a fresh report so nothing from the default instance
                // remains.
                Report.LoadLayout(stream);

                //Modifica rotazione 270
                if (isReport)
                {
                    // A layout tagged "ruota" whose Annotazione label is rotated 270 degrees is
                    // laid out flat: label 750×475, body panel 800×515, detail band 515 high, page
                    // width 820.
                    if (Report.Tag is string tag && !string.IsNullOrEmpty(tag) && tag == "ruota")
                        if (((XRLabel)Report.FindControl("Annotazione", true)).Angle == 270)
                        {
                            ((XRLabel)Report.FindControl("Annotazione", true)).Angle = 0;
                            ((XRLabel)Report.FindControl("Annotazione", true)).Width = 750;
                            ((XRLabel)Report.FindControl("Annotazione", true)).Height = 475;
                            ((XRPanel)Report.FindControl("pnlCorpo", true)).Width = 800;
                            ((XRPanel)Report.FindControl("pnlCorpo", true)).Height = 515;
                            ((DetailBand)Report.FindControl("Detail", true)).Height = 515;
                            Report.PageWidth = 820;
                        }
                }

                // The A3 frame follows the registry's sheet type, while the half-sheet variant of
                // the border follows _DRProcedimento's sheet.
                if (objParametri.UsaStampaAttiA3)
                {
                    var tipoProc = await Apis.Get<StatoCivileRegistroDTO>("api/Registri/RegistriStatoCivile/" + objProc.IDRegistro);
                    if (tipoProc.Foglio == TipoFoglio.AttoDimensionePiena || tipoProc.Foglio == TipoFoglio.AttoMezzoFoglio)
                    {
                        CaricaBordi(Report, _DRProcedimento.Foglio == (int)TipoFoglio.AttoMezzoFoglio);

                        XRLabel Etichetta = new XRLabel();
                        Etichetta.Name = "A3_Etichetta";
                        Report.Bands[BandKind.PageHeader].Controls.Add(Etichetta);
                        // The heading spans the printable width: with PageWidth 1100 and margins
                        // of 50 on each side it is 1000 wide.
                        Etichetta.WidthF = Report.PageWidth - Report.Margins.Left - Report.Margins.Right;
                        Etichetta.LocationF = new System.Drawing.PointF(0, 0);
                        Etichetta.Text = "ATTI DI";
                        // Kinds not listed leave the heading as just "ATTI DI"; a birth act in
                        // Parte 1 Serie A reads "ATTI DI NASCITA - Parte 1 - Serie A".
                        switch (_DRProcedimento.Tipo)
                        {
                            case (int)TipoProcedimento.Nascita:
                                Etichetta.Text += " NASCITA";
                                break;
                            case (int)TipoProcedimento.Matrimonio:
                                Etichetta.Text += " MATRIMONIO";
                                break;
                            case (int)TipoProcedimento.Morte:
                                Etichetta.Text += " MORTE";
                                break;
                            case (int)TipoProcedimento.Cittadinanza:
                                Etichetta.Text += " CITTADINANZA";
                                break;
                            case (int)TipoProcedimento.UnioneCivile:
                                Etichetta.Text += " UNIONE CIVILE";
                                break;
                            case (int)TipoProcedimento.DAT:
                                Etichetta.Text += " DAT";
                                break;
                        }
                        if (!string.IsNullOrWhiteSpace(_DRProcedimento.Parte)) Etichetta.Text += $" - Parte {_DRProcedimento.Parte}";
                        if (!string.IsNullOrWhiteSpace(_DRProcedimento.Serie)) Etichetta.Text += $" - Serie {_DRProcedimento.Serie}";
                        Etichetta.Font = new System.Drawing.Font("Courier New", 20, System.Drawing.FontStyle.Bold);
                        Etichetta.TextAlignment = TextAlignment.MiddleCenter;
                    }
                }

                // Only the report preview needs the document generated now; document mode is
                // filled by mail merge instead.
                if (isReport)
                {
                    await Report.CreateDocumentAsync();
                }

                Funzione.Wizard = this.Wizard;
                Funzione.HomeWizard = this;
                Funzione.DatiProcedimentoInCorso = objProc;
                Funzione.Report = Report;

                // Handlers are attached before Inizializza, so any processing started from
                // Inizializza already reports to the progress popup and ends with the preview
                // refresh.
                this.Wizard.FunctionFactory.StartPorcessAsync += FunctionFactory_StartPorcessAsync;
                this.Wizard.FunctionFactory.EndProcessAsync += FunctionFactory_EndProcessAsync;
                this.Wizard.FunctionFactory.BeforeProcessItemAsync += FunctionFactory_BeforeProcessItemAsync;
                this.Wizard.FunctionFactory.AfterProcessItemAsync += FunctionFactory_AfterProcessItemAsync;
                this.Wizard.FunctionFactory.EnqueueItem += FunctionFactory_EnqueueItem;
                await this.Wizard.Inizializza(null);

                // Selection events are wired after initialization, so they only update the
                // highlighted object from then on.
                this.Wizard.OggettoSelezionato += Wizard_OggettoSelezionato;

                // One step per page, numbered from 1; the first is active and the rest disabled,
                // with the page title as Description and the page description as StepTitle.
                WizardModel = new WizardModel(Wizard.Pagine.Select((p, i) => new WizardStepModel
                {
                    StepNumber = i + 1,
                    StepState = i == 0 ?
                        WizardStepState.Active :
                        WizardStepState.Disabled,
                    Description = p.Titolo,
                    StepTitle = p.Descrizione,
                    ControlName = p.Nome
                }).ToList());
                // Shows the page at CurrentIndex only when the wizard has that many pages.
                if (this.Wizard.Pagine.Length > CurrentIndex)
                {
                    CurrentPage = Wizard.Pagine[CurrentIndex];
                    CurrentPage.Wizard = Wizard;
                }
            }
        }
        // Runs on every path that reaches this line, including the case where no layout was found.
        await CheckWizard();
        // Takes the type from the act loaded into Funzione; without a wizard (CheckWizard has
        // already sent the user away) the type is left as it was.
        this.TipoProc = this.Wizard?.Funzione?.DatiProcedimentoInCorso.Tipo ?? this.TipoProc;

        // Cleared only on paths that reach the end; the early returns above leave the loader as it
        // was.
        IsLoading = false;
    }
    /// <summary>
    /// Inizializza Wizard nuovo atto 
    /// </summary>
    protected async Task InizializzaNuovo()
    {
        IsLoading = true;

        AuthUser = await this.AuthService.GetLoggedUserAsync();


        isReport = false;
        IsDocument = false;
        // The new-act path starts from the procedure row the parent selected.
        _DRProcedimento = SelectedProcedimento;
        objParametri = await Apis.Get<StatoCivileParametroDTO>("/api/Parametri");
        // Both the request file and the presentation file are required, as are the parameters;
        // otherwise only CheckWizard runs and reports the missing wizard.
        if (_DRProcedimento != null && !string.IsNullOrWhiteSpace(_DRProcedimento.FileRichieste) && objParametri != null && !string.IsNullOrWhiteSpace(_DRProcedimento.FilePresentazione))
        {
            // The wizard definition is fetched by the request file path encoded with ToBase64.
            Wizard wiz = await Apis.Get<Wizard>("api/Report/GetReport/" + (_DRProcedimento.FileRichieste?.ToBase64()));
            this.Wizard = wiz;

            if (this.Wizard != null && this.Wizard.Pagine != null && this.Wizard.Pagine.Length > 0)
            {
                // The later block overwrites IsDocument, so IsDocument ends equal to "sheet is
                // full or half size", while isReport ends true unless that holds and
                // UsaStampaAttiA4 is set. A full sheet without A4 printing sets both, and the
                // report viewer wins.
                if (_DRProcedimento.Foglio == (int)TipoFoglio.AttoDimensionePiena || _DRProcedimento.Foglio == (int)TipoFoglio.AttoMezzoFoglio)
                {
                    if (objParametri.UsaStampaAttiA4)
                    {
                        IsDocument = true;
                        StateHasChanged();
                    }
                    else
                    {
                        isReport = true;
                        StateHasChanged();
                    }
                }
                else
                {
                    isReport = true;
                    StateHasChanged();
                }
                if (_DRProcedimento.Foglio == (int)TipoFoglio.AttoDimensionePiena || _DRProcedimento.Foglio == (int)TipoFoglio.AttoMezzoFoglio)
                {
                    IsDocument = true;
                    StateHasChanged();
                }
                else
                {
                    IsDocument = false;
                    StateHasChanged();
                }
                var dataSource = await Apis.GetWithDataSet<ReportResponseDTO>("api/Report/GetReportXml/" + (_DRProcedimento.FilePresentazione?.ToBase64()));

                reportResponse = dataSource;
                // Here the using-body data comes with the report response.
                if (dataSource.EnteUtilizzatore != null)
                {
                    dtEnteUtilizzatore = SOAPMapper.Map<EnteUtilizzatoreReportDTO>(new List<EnteUtilizzatoreReportDTO> { dataSource.EnteUtilizzatore }, "Ente Utilizzatore", true, false).Tables[0];
                    dtEnteUtilizzatore.CaseSensitive = false;
                }

                Report = new XtraReport();
                var stream = new MemoryStream(dataSource.ReportStream);
                Report.LoadLayout(stream);

                //Modifica rotazione 270
                if (Report.Tag is string tag && !string.IsNullOrEmpty(tag) && tag == "ruota")
                    if (((XRLabel)Report.FindControl("Annotazione", true)).Angle == 270)
                    {
                        ((XRLabel)Report.FindControl("Annotazione", true)).Angle = 0;
                        ((XRLabel)Report.FindControl("Annotazione", true)).Width = 750;
                        ((XRLabel)Report.FindControl("Annotazione", true)).Height = 475;
                        ((XRPanel)Report.FindControl("pnlCorpo", true)).Width = 800;
                        ((XRPanel)Report.FindControl("pnlCorpo", true)).Height = 515;
                        ((DetailBand)Report.FindControl("Detail", true)).Height = 515;
                        Report.PageWidth = 820;
                    }

                //carica bordi se A3
                if (objParametri.UsaStampaAttiA3 && _DRProcedimento != null)
                {
                    if (_DRProcedimento.Foglio == (int)TipoFoglio.AttoDimensionePiena || _DRProcedimento.Foglio == (int)TipoFoglio.AttoMezzoFoglio)
                    {
                        if (_DRProcedimento.Tipo == (int)TipoProcedimento.Nascita
                            || _DRProcedimento.Tipo == (int)TipoProcedimento.Matrimonio
                            || _DRProcedimento.Tipo == (int)TipoProcedimento.Morte
                            || _DRProcedimento.Tipo == (int)TipoProcedimento.Cittadinanza
                            || _DRProcedimento.Tipo == (int)TipoProcedimento.UnioneCivile)
                        {
                            CaricaBordi(Report, _DRProcedimento.Foglio == (int)TipoFoglio.AttoMezzoFoglio);

                            XRLabel Etichetta = new XRLabel();
                            Etichetta.Name = "A3_Etichetta";
                            Report.Bands[BandKind.PageHeader].Controls.Add(Etichetta);
                            Etichetta.WidthF = Report.PageWidth - Report.Margins.Left - Report.Margins.Right;
                            Etichetta.LocationF = new System.Drawing.PointF(0, 0);
                            Etichetta.Text = "ATTI DI";
                            if (_DRProcedimento.Tipo == (int)TipoProcedimento.Nascita)
                            {
                                Etichetta.Text += " NASCITA";
                            }
                            else if (_DRProcedimento.Tipo == (int)TipoProcedimento.Matrimonio)
                            {
                                Etichetta.Text += " MATRIMONIO";
                            }
                            else if (_DRProcedimento.Tipo == (int)TipoProcedimento.Morte)
                            {
                                Etichetta.Text += " MORTE";
                            }
                            else if (_DRProcedimento.Tipo == (int)TipoProcedimento.Cittadinanza)
                            {
                                Etichetta.Text += " CITTADINANZA";
                            }
                            else if (_DRProcedimento.Tipo == (int)TipoProcedimento.UnioneCivile)
                            {
                                Etichetta.Text += " UNIONE CIVILE";
                            }
                            else if (_DRProcedimento.Tipo == (int)TipoProcedimento.DAT)
                            {
                                Etichetta.Text += " DAT";
                            }
                            if (!string.IsNullOrWhiteSpace(_DRProcedimento.Parte)) Etichetta.Text += $" - Parte {_DRProcedimento.Parte}";
                            if (!string.IsNullOrWhiteSpace(_DRProcedimento.Serie)) Etichetta.Text += $" - Serie {_DRProcedimento.Serie}";
                            Etichetta.Font = new System.Drawing.Font("Courier New", 20, System.Drawing.FontStyle.Bold);
                            Etichetta.TextAlignment = TextAlignment.MiddleCenter;
                        }
                    }
                }

                await this.ScriptLoader.InitAsync();
                this.Wizard.ScriptLoader = this.ScriptLoader;
                this.Wizard.Funzione = Funzione;

                // Builds the title from the row. For IDTipo 1 it ends with the annotation date;
                // otherwise "Atto Nr. 12 del …" is appended only when the number is set, not "0",
                // and the date is after 1 January 1800.
                if (_DRProcedimento != null)
                {
                    _WizardTitle = _DRProcedimento.Descrizione ?? "";
                    if (!string.IsNullOrWhiteSpace(_DRProcedimento.Parte)) _WizardTitle += " - Parte " + _DRProcedimento.Parte;
                    if (!string.IsNullOrWhiteSpace(_DRProcedimento.Serie)) _WizardTitle += " Serie " + _DRProcedimento.Serie;
                    if (_DRProcedimento.IDTipo == 1)
                    {
                        _WizardTitle += " - Annotatata il " + _DRProcedimento.DataRedazione.ToShortDateString();
                    }
                    else if (!string.IsNullOrEmpty(_DRProcedimento.NrAtto) && _DRProcedimento.NrAtto != "0" && _DRProcedimento.DataRedazione > new DateTime(1800, 1, 1))
                        _WizardTitle += $" - Atto Nr. {_DRProcedimento.NrAtto} del {_DRProcedimento.DataRedazione}";

                    // The server returns the act in progress for this row, authorized by the OTP;
                    // Funzione gets it together with the wizard, this component and the report.
                    ProcedimentoV2RequestDTO requestModel = new ProcedimentoV2RequestDTO
                    {
                        ProcedimentoInCorso = _DRProcedimento,
                        OTP = Otp.Otp
                    };

                    AttoStatoCivileDTO objProc = await Apis.Post<ProcedimentoV2RequestDTO, AttoStatoCivileDTO>("api/AttiStatoCivile/ProcedimentoInCorsoV2", requestModel);
                    Funzione.Wizard = this.Wizard;
                    Funzione.HomeWizard = this;
                    Funzione.DatiProcedimentoInCorso = objProc;
                    Funzione.Report = Report;
                }


                this.Wizard.FunctionFactory.StartPorcessAsync += FunctionFactory_StartPorcessAsync;
                this.Wizard.FunctionFactory.EndProcessAsync += FunctionFactory_EndProcessAsync;
                this.Wizard.FunctionFactory.BeforeProcessItemAsync += FunctionFactory_BeforeProcessItemAsync;
                this.Wizard.FunctionFactory.AfterProcessItemAsync += FunctionFactory_AfterProcessItemAsync;
                this.Wizard.FunctionFactory.EnqueueItem += FunctionFactory_EnqueueItem;
                // Handlers are attached before Inizializza for the same reason as on the reopen
                // path.
                await this.Wizard.Inizializza(null);

                this.Wizard.OggettoSelezionato += Wizard_OggettoSelezionato;

                // Builds the same step list as for an existing act.
                WizardModel = new WizardModel(Wizard.Pagine.Select((p, i) => new WizardStepModel
                {
                    StepNumber = i + 1,
                    StepState = i == 0 ?
                    WizardStepState.Active :
                    WizardStepState.Disabled,
                    Description = p.Titolo,
                    StepTitle = p.Descrizione,
                    ControlName = p.Nome
                }).ToList());
                if (this.Wizard.Pagine.Length > CurrentIndex)
                {
                    CurrentPage = Wizard.Pagine[CurrentIndex];
                    CurrentPage.Wizard = Wizard;
                }
            }
        }
        await CheckWizard();

        this.TipoProc = this.Wizard?.Funzione?.DatiProcedimentoInCorso.Tipo ?? this.TipoProc;
        IsLoading = false;

        await base.OnInitializedAsync();
    }
    /// <summary>
    /// Needs PopupMessageBox to have been captured: before the first render it does nothing, even
    /// when the wizard is missing.
    /// </summary>
    protected async Task CheckWizard()
    {
        Console.WriteLine("OnAfterRenderAsync");
        if (PopupMessageBox != null)
        {
            // A wizard that is null or has no pages shows a critical message box and then
            // navigates to the home page.
            if (Wizard == null || Wizard.Pagine == null || Wizard.Pagine.Length == 0)
            {
                await WizardExtensions.MsgBox("Errore durante il caricamento del Wizard", MsgBoxStyle.Critical, "Generazione Atto", this.PopupMessageBox);
                NavigationManager.NavigateTo("/", false, false);
            }
        }
    }

    /// <summary>
    /// Evidenzia pagina wizard in editazione richiesta
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    private async void Wizard_OggettoSelezionato(String sender, EventArgs e)
    {
        // Called from the wizard with the selected object's name as sender; being async void,
        // exceptions here are not returned to the wizard.
        _SelectedControlName = sender;

        // The new name only matters to ProgettazioneRichieste, so a re-render is requested through
        // InvokeAsync only while that panel is visible.
        if (_ProgettazioneVisible)
        {
            await InvokeAsync(() => { StateHasChanged(); return; });
        }
    }
    #endregion Inizializzazione

    #region Wizard
    //Guardo che lo step corrente sia valido, se lo è salvo il dato compilando dalla pagina corrente e vado a quella prossima, rieffettuando il controllo con foreach se non visibile
    //Se raggiungo la fine chiamo OnFinish
    private bool IsLoadingOnNextPrev { get; set; }
    /// <summary>
    /// Moves back to the nearest visible page before the current one; it expects such a page to
    /// exist, since it keeps stepping back until one is visible.
    /// </summary>
    protected async Task OnPrev()
    {
        if (WizardModel == null) return;
        IsLoading = true;
        // While this flag is set RenderWorkspace omits the page component, so the page is rebuilt
        // with the new CurrentPage once the flag is cleared and the event callback re-renders.
        IsLoadingOnNextPrev = true;
        do
        {
            // StepNumber counts from 1 and Pagine from 0, so the page before step n is Pagine[n -
            // 2]. From step 3 this loads Pagine[1] as step 2, and if that page is hidden the loop
            // lands on Pagine[0], step 1.
            CurrentPage = Wizard.Pagine[WizardModel.CurrentStep.StepNumber - 2];
            CurrentPage.Wizard = Wizard;
            WizardModel.GoToStep(WizardModel.CurrentStep.StepNumber - 1);
        } while (!CurrentPage.Visibile);

        WizardPageComponent?.Refresh();

        StateHasChanged();
        // The interop call runs after the render request above, so it acts on the page just
        // switched to.
        await JsRuntime.InvokeVoidAsync("TARI.backToWizardTop");
        IsLoading = false;
        IsLoadingOnNextPrev = false;
    }

    /// <summary>
    /// Validates the current page, finishes on the last step, or else moves to the next visible
    /// page.
    /// </summary>
    protected async Task OnNext()
    {
        if (WizardModel == null) return;
        IsLoading = true;
        IsLoadingOnNextPrev = true;
        // When validation fails the step does not change; the page is still refreshed and the
        // flags are cleared below.
        if (await CurrentPage.ValidateChildControls())
        {
            // On the last step Next becomes finish: OnFinishWizard calls OnClose(true), whose
            // finally clears IsLoading.
            if (WizardModel.CurrentStep.StepNumber == Wizard.Pagine.Length)
            {
                await OnFinishWizard();
                IsLoadingOnNextPrev = false;
                return;
            }
            do
            {
                // From step n the next page is Pagine[n], since steps count from 1. From step 2
                // this loads Pagine[2] as step 3, and hidden pages are passed over the same way.
                CurrentPage = Wizard.Pagine[WizardModel.CurrentStep.StepNumber];
                CurrentPage.Wizard = Wizard;
                WizardModel.GoToStep(WizardModel.CurrentStep.StepNumber + 1);
            } while (!CurrentPage.Visibile);
        }

        WizardPageComponent?.Refresh();
        StateHasChanged();
        await JsRuntime.InvokeVoidAsync("TARI.backToWizardTop");
        IsLoading = false;
        IsLoadingOnNextPrev = false;
    }

    protected async Task OnCancel()
    {
        // Cancel goes through the full closing flow, including the closing popups.
        await OnClose();
    }

    /// <summary>
    /// Al finish del wizard lancio la conferma del salvataggio
    /// </summary>
    protected async Task OnFinishWizard()
    {
        Console.WriteLine("OnFinishWizard invocato");
        // With true, OnClose skips the closing popups and goes on to the generated-report check.
        await OnClose(true);
    }

    /// <summary>
    /// Jumps to the page picked in ProgettazioneRichieste; the match is case-insensitive on
    /// ControlName, and an unknown name leaves the current step unchanged.
    /// </summary>
    private void OnProgettazioneRichiesteSelectedWizardPage(String pageName)
    {
        if (WizardModel != null)
        {
            this._SelectedControlName = pageName;
            WizardModel.GoToStep(WizardModel.Steps.FirstOrDefault(x => x.ControlName.Equals(pageName, StringComparison.InvariantCultureIgnoreCase))?.StepNumber ?? WizardModel.CurrentStep.StepNumber);
            // The page follows the model's step, whether or not that page is visible.
            CurrentPage = Wizard.Pagine[WizardModel.CurrentStep.StepNumber - 1];
            CurrentPage.Wizard = Wizard;
        }
    }
    /// <summary>
    /// Closes the wizard. Outside the finish path an act in progress goes through the closing
    /// popups, while the finish path may show the generated reports; redirect then decides whether
    /// to leave.
    /// </summary>
    protected async Task OnClose(bool isOnFinishWizard = false)
    {
        Console.WriteLine("OnClose Lanciato ");
        IsLoading = true;
        Boolean redirect = true;
        try
        {
            // se era un wizard di un progetto e non faccio nessun salvataggio finale, lo segnalo con il popup di conferma della predisposizione della chiusura dell'atto
            if (!isOnFinishWizard && Wizard?.Funzione?.DatiProcedimentoInCorso != null)
            {
                // Marriage and transcription acts use the annotation popup; Annulla stays in the
                // wizard and InviaANSC hands over to the ANSC closing popup.
                if (Wizard.Funzione.DatiProcedimentoInCorso.Tipo == TipoProcedimento.Matrimonio
                || Wizard.Funzione.DatiProcedimentoInCorso.Tipo == TipoProcedimento.AvvenutaTrascrizione)
                {
                    Torlanex.ProgettoAnagrafe.WizardCore.Models.StampaChiudiAttoReturnModel result = await ChiusuraAttoPopUpAnnotazioni.Show(TipoFunzioni.Stampa, true, Report, this._WizardTitle, Wizard.Funzione.DatiProcedimentoInCorso.Tipo ?? TipoProcedimento.Matrimonio, ReportViewer);

                    if (result.TipoPredisposizioneChiusura == PredisposizioneChiusura.Annulla) {
                        redirect = false;
                        // A return inside the try leaves the method once the finally has run, so
                        // the navigation below never runs on these paths, whatever redirect holds.
                        return;
                    }

                    if (result.TipoPredisposizioneChiusura == PredisposizioneChiusura.InviaANSC) {
                        await ChiusuraAttoANSC.Show(Wizard.Funzione, false);
                        return;
                    }
                }
                else
                {
                    // Other kinds use the generic closing popup in store mode, with a full sheet,
                    // no position and a revenue stamp as the fixed options.
                    Torlanex.ProgettoAnagrafe.WizardCore.Models.StampaChiudiAttoReturnModel result = await ChiusuraAttoPopUp.Show(TipoFunzioni.Memorizza, false, Report, _WizardTitle, DateTime.Now, 0, "", 0, TipoFoglio.AttoDimensionePiena, TipoPosizione.NonDisponibile, TipoOcchiello.MarcaDaBollo, false, TipoStampa.ATTO, false);

                    if (result.TipoPredisposizioneChiusura == PredisposizioneChiusura.SoloMemorizzazione)
                    {
                        // The page is left only when saving the act as reserved reports success.
                        redirect = await Salva(Wizard.Funzione.DatiProcedimentoInCorso, true);
                    }
                    else if (result.TipoPredisposizioneChiusura == PredisposizioneChiusura.Annulla)
                    {
                        redirect = false;
                        return;
                    }
                    else if (result.TipoPredisposizioneChiusura == PredisposizioneChiusura.NessunaMemorizzazione)
                    {
                        // Without storing, the registry number reserved for this registry, year
                        // and office is released. OnFinish is raised here and again by the
                        // redirect block below.
                        var res = await this.Wizard.Funzione.WebServerLink.StatoCivileTabelleRegistriNumeratoriRilasciaUso(this.Wizard.Funzione.DatiProcedimentoInCorso.IDRegistro, this.Wizard.Funzione.DatiProcedimentoInCorso.Anno, this.Wizard.Funzione.DatiProcedimentoInCorso.IDUfficio);
                        await this.OnFinish.InvokeAsync();
                        // A failed release only shows the server's messages; redirect stays true,
                        // so the wizard still closes.
                        if (!res.Eseguito)
                        {
                            await WizardExtensions.MsgBox("Errore durante la sblocco del registro : " + res.CodaMessaggi, MsgBoxStyle.Critical, _WizardTitle, this.PopupMessageBox);
                        }
                    }
                    else if (result.TipoPredisposizioneChiusura == PredisposizioneChiusura.InviaANSC)
                    {
                        redirect = false;
                        await ChiusuraAttoANSC.Show(Wizard.Funzione, false);
                        return;
                    }
                }
            }
            else if (IdAttoGenerato.HasValue)
            {
                // Asks for the reports of the act just generated, as a civil-status file.
                var s =  new ReportsByIdTipiRequestDTO() { 
                    Tutti = false, 
                    IDTipi = new int[] { (int)IdAttoGenerato }, 
                    Tipo = TipoProc == TipoProcedimento.Matrimonio ? TipoDocumento.PraticaStatoCivile : TipoDocumento.PraticaStatoCivile
                };
                var reports = await Apis.Post<ReportsByIdTipiRequestDTO, List<ReportsByIDTipoRowDTO>>($"api/Documenti/ReportsByIdTipi", s);
                var reps = await VerificaReportOpzionali(reports);
                Reports = reps;
                // When reports remain, the page stays so MultipleReportDialog can show them; that
                // dialog's OnClose does the navigation.
                if (Reports.Count > 0)
                {
                    IsMultipleReportDialogVisible = true;
                    redirect = false;
                }
            }
        }
        catch (Exception e)
        {
            // Any error in the closing flow is only logged and keeps the user in the wizard.
            Console.WriteLine(e.Message + "questo è il trigger");
            redirect = false;
        }
        finally
        {
            // Runs before the navigation block and on every early return from the try.
            IsLoading = false;
        }

        Console.WriteLine(redirect.ToString() + "valore di redirect");

        // Leaving navigates home, then notifies Close and OnFinish, and finally drops WizardModel
        // so the wizard markup disappears.
        if (redirect)
        {
            IsLoading = false;
            NavigationManager.NavigateTo("/", false, false);
            await Close.InvokeAsync();
            await this.OnFinish.InvokeAsync();

            WizardModel = null;
        }
    }

    /// <summary>
    /// Prepares the generated report list. Stampa 3 entries are always deleted on the server and
    /// dropped; Stampa 4 entries are optional, the user picks which to keep, and the rest are
    /// deleted. The input list is changed in place and returned.
    /// </summary>
    private async Task<List<ReportsByIDTipoRowDTO>> VerificaReportOpzionali(List<ReportsByIDTipoRowDTO> reports)
    {
        // Both subsets are taken before RemoveAll below changes the list.
        var optionalReports = reports.FindAll(r => r.Stampa == 4).ToList();
        var foglioAtto = reports.FindAll(r => r.Stampa == 3).ToList();

        foreach (var foglio in foglioAtto)
        {
            await Apis.Get<ResponseInfoDTO>("api/Documenti/DeleteImage/" + foglio.ID);
        }

        reports.RemoveAll(r => r.Stampa == 3);
        reports.RemoveAll(r => r.Stampa == 4);

        // Example: Stampa values [1, 3, 4, 4] where the user keeps one of the 4s returns the 1 and
        // the kept 4, with DeleteImage called for the 3 and for the other 4.
        if (optionalReports.Count > 0)
        {
            // The popup's result must not be null, since its Count is read right away.
            var selectedReports = await ReportRichiestaConferma.Show(IdAttoGenerato.GetValueOrDefault(), this.Descrizione ,optionalReports);

            if (selectedReports.Count > 0)
                reports.AddRange(selectedReports);

            foreach (var rep in optionalReports)
            {
                if (selectedReports.Find(r => r.ID == rep.ID) == null)
                {
                    await Apis.Get<ResponseInfoDTO>("api/Documenti/DeleteImage/" + rep.ID);
                }
            }
            return reports;
        }
        else
        {
            return reports;
        }
    }
    #endregion Wizard

    #region Document
    /// <summary>
    /// Editor DocumentLoaded handler: applies the editing switch to ReadOnly, marks the document
    /// loaded and, until a merge has run on a loaded document, fills it with the current wizard
    /// data.
    /// </summary>
    public async Task DocumentLoaded(Document doc)
    {
        // Section indexes are only written to the console.
        if (this._DRProcedimento != null && this.txtAttoA4 != null)
        {
            var docSection = await this.txtAttoA4.DocumentAPI.Sections.GetAllAsync();
            foreach (var section in docSection)
            {
                Console.WriteLine($"Section: {section.Index}");
            }
        }
        A4ReadOnly = !_AbilitaModifica;
        IsDocumentLoaded = true;
        if (!IsFirstMailMergeAfterDocumentLoaded)
        {
            await CaricaDatiReport();
        }
    }

    /// <summary>
    /// Loads the A4 layout into the editor, either the forced manual-edit bytes or the procedure's
    /// A4 template after server-side processing; it returns early when there is no editor, no
    /// procedure row or no presentation file.
    /// </summary>
    private async Task ImpostaAnteprimaA4()
    {
        Console.WriteLine("ImpostaAnteprimaA4 txtAttoA4 Is Null: " + (txtAttoA4 == null));
        if (txtAttoA4 == null || _DRProcedimento == null || string.IsNullOrEmpty(_DRProcedimento.FilePresentazione)) return;

        try
        {
            String pathPresentazione = _DRProcedimento.FilePresentazione;
            String pathPresentazioneA4 = _DRProcedimento.FilePresentazioneA4 ?? "";
            byte[] layoutForced = LayoutToForce;

            if (string.IsNullOrEmpty(pathPresentazione) && string.IsNullOrEmpty(pathPresentazioneA4)) {
                String path = _DRProcedimento.FilePresentazione;
                pathPresentazioneA4 = _DRProcedimento.FilePresentazioneA4 ?? "";
            }

            // Without an explicit A4 template the path is derived from the presentation file:
            // "Atti/Nascita.KREP" becomes "atti/nascita.xml". The whole path is lower-cased.
            if (string.IsNullOrEmpty(pathPresentazioneA4))
            {
                pathPresentazioneA4 = _DRProcedimento.FilePresentazione.ToLower().Replace(".krep", ".xml");
            }

            // Forced bytes come from the saved layout of an act in manual editing; the default
            // character style is then set to Arial 10 inside one Begin/EndUpdate pair.
            if (layoutForced != null && layoutForced.Length > 1)
            {
                await txtAttoA4.LoadDocumentAsync(layoutForced);
                txtAttoA4.DocumentAPI.BeginUpdate();
                await txtAttoA4.DocumentAPI.ChangeDefaultCharacterPropertiesAsync(properties =>
                {
                    properties.FontName = "Arial";
                    properties.FontSize = 10;
                });
                txtAttoA4.DocumentAPI.EndUpdate();
            }
            else
            {
                //REPORT da file Xml
                ReportResponseDTO objRepStruc = await Apis.Get<ReportResponseDTO>("api/Report/GetReportXmlA4/" + pathPresentazioneA4.ToBase64());
                if (objRepStruc != null && objRepStruc.ReportStream != null)
                {
                    MemoryStream stream = new MemoryStream(objRepStruc.ReportStream);
                    Console.WriteLine("caricato xmla4");

                    StatoCivileParametroDTO objParametri = await Apis.Get<StatoCivileParametroDTO>("/api/Parametri");
                    RichEditFormattedDTO request = new RichEditFormattedDTO();
                    request.document = objRepStruc.ReportStream;
                    // The bytes sent to ApplicaChiusure are the ones fetched from GetReportXmlA4,
                    // and the editor is loaded with the document that ApplicaChiusure returns.
                    await Apis.Post<RichEditFormattedDTO, RichEditFormattedResponseDTO>($"api/Report/FormatRichText", request);
                    RichEditFormattedDTO request2 = new RichEditFormattedDTO();
                    request2.document = request.document;
                    var retModel2 = await Apis.Post<RichEditFormattedDTO, RichEditFormattedResponseDTO>($"api/Report/ApplicaChiusure", request2);
                    await txtAttoA4.LoadDocumentAsync(retModel2.Document);
                    StateHasChanged();
                }
            }
        }
        catch (OperationCanceledException e)
        {
            // Errors are logged and not rethrown, since the caller does not await this method; a
            // failed load leaves the editor content unchanged.
            Console.WriteLine("OperationCanceledException thrown with message: " + e.Message);
        }
        catch (Exception e)
        {
            Console.WriteLine("Exception thrown with message: " + e.ToString());
        }
    }

    /// <summary>
    /// Rebinds the preview to the wizard's current data: it builds a DataSet from the controls the
    /// report needs, sets it as the report's source and, unless manual editing is on, mail-merges
    /// it into the A4 editor, then removes and marks report controls and regenerates the report.
    /// </summary>
    private async Task CaricaDatiReport()
    {
        if (this.Wizard == null || this.Report == null) return;
        Console.WriteLine("CaricaDatiReport: Start");
        var tempRep = Report;

        Dictionary<String, String> control = new Dictionary<String, String>();
        List<XRControl> EditedControl = new List<XRControl>();                //Variabile che mi fa il riferimento del controllo da modificare
        List<XRControl> RemoveControl = new List<XRControl>();                //Variabile che mi fa il riferimento del controllo da rimuovere
        // ControlsCycle receives every band together with the dictionary and both lists; what it
        // puts in them decides the data request and the removal and marking steps below.
        foreach (Band bnd in tempRep.Bands)
        {
            control.ControlsCycle(bnd, this.Wizard, EditedControl, RemoveControl);                                                                                                //Ciclo per la rimozione/modifica dei controlli
        }

        DataSet data = null;
        try
        {
            data = await this.Wizard.GetDataSet(control);
            if (dtEnteUtilizzatore != null)
            {
                // dtEnteUtilizzatore still belongs to the DataSet that SOAPMapper.Map returned,
                // and ADO.NET does not let one table sit in two DataSets, so a copy is added each
                // time.
                data.Tables.Add(dtEnteUtilizzatore.Copy());
                data.CaseSensitive = false;
            }
            string tabledata = "";
            foreach (DataTable d in data.Tables)
                tabledata += "[" + d.TableName + "] ";


            tempRep.DataSource = data;
            if (!_AbilitaModifica)
            {
                // The DataSet indexer yields null for a missing table, so an act without
                // "VariabiliA3" merges an empty table.
                _MailMergeData = data.Tables["VariabiliA3"] ?? new DataTable();
                // ReadOnly is lifted for the duration of the merge and the paragraph replacement,
                // then restored from the switch.
                A4ReadOnly = false;
                if (txtAttoA4 != null)
                {
                    await txtAttoA4.DocumentAPI.MailMergeAsync(DocumentFormat.OpenXml);

                    StateHasChanged();
                    // Yields after the render request so the merged text is in place before it is
                    // read back.
                    await Task.Delay(1);

                    await ReplaceWithParagraph(txtAttoA4!, new string[] { "§", "\u000b", });

                    A4ReadOnly = !_AbilitaModifica;

                    if (IsDocumentLoaded)
                    {
                        // Once a merge follows a loaded document, DocumentLoaded stops triggering
                        // its own refresh.
                        IsFirstMailMergeAfterDocumentLoaded = true;
                    }
                }
            }

            try
            {
                if (RemoveControl != null)
                {
                    for (Int32 i = 0; i < RemoveControl.Count; i++)
                    {
                        // Each listed control is taken out of its parent; any error stops the
                        // removals and is ignored.
                        RemoveControl[i].Parent.Controls.Remove(RemoveControl[i]);
                    }
                }
            }
            catch (Exception ex) { }

            try
            {
                if (EditedControl != null)
                {
                    // Each edited control gets a picture box 36 units to its left, tagged
                    // "MODIFICA", and a 10-wide back-slant line of the control's height starting
                    // 36 below its top. A control at Left 200, Top 50, Height 20 gives the box at
                    // (164, 50) and the line at (164, 86).
                    for (Int32 i = 0; i < EditedControl.Count; i++)
                    {
                        var Controllo = EditedControl[i];
                        var imgPicBox = new XRPictureBox();
                        imgPicBox.Tag = "MODIFICA";
                        Controllo.Parent.Controls.Add(imgPicBox);
                        imgPicBox.Top = Controllo.Top; imgPicBox.Left = Controllo.Left - (3 * 12);
                        imgPicBox.Sizing = ImageSizeMode.StretchImage;

                        var linea = new XRLine();
                        linea.Width = 10;
                        linea.Tag = "MODIFICA";
                        linea.LineDirection = LineDirection.BackSlant;
                        linea.LineWidth = 1f;
                        Controllo.Parent.Controls.Add(linea);
                        linea.Top = Controllo.Top + 3 * 12;
                        linea.Left = imgPicBox.Left;
                        linea.Height = Controllo.Height;
                    }
                }
            }
            catch (Exception ex) { }

            // Regenerates the report synchronously; an error anywhere in this block is ignored and
            // the render request below still runs.
            tempRep.CreateDocument();
        }
        catch (Exception er)
        {
        }

        StateHasChanged();
    }

    /// <summary>
    /// Editor variable handler: only "paragraphCount" is computed, as the current paragraph count
    /// in text; other variables keep the value the editor passed in.
    /// </summary>
    private async Task CalculateDocumentVariable(CalculateDocumentVariableEventArgs eventArgs)
    {
        if (_txtAttoA4 == null)
            return;

        Console.WriteLine($"Calculate A4 - Variable: {eventArgs.VariableName} - Value: {eventArgs.Value}");

        try
        {
            if (eventArgs.VariableName == "paragraphCount")
            {
                var Paragraphs = await _txtAttoA4.DocumentAPI.Paragraphs.GetAllAsync();
                eventArgs.Value = Paragraphs.Count.ToString();
            }
        }
        catch (OperationCanceledException e)
        {
            Console.WriteLine("OperationCanceledException thrown with message: " + e.Message);
        }
    }

    /// <summary>
    /// Replaces every occurrence of the given characters in the editor with a paragraph break; a
    /// null editor is ignored.
    /// </summary>
    private async Task ReplaceWithParagraph(DxRichEdit document, params String[] characters)
    {
        if (document == null) return;

        Document doc = document.DocumentAPI;
        // The text is read once, so every position below refers to this snapshot and not to the
        // document as it is being edited.
        var text = await doc.GetTextSpanAsync(await document.DocumentAPI.GetIntervalAsync());

        String testoAll = text.Text;

        foreach (String character in characters)
        {
            int start = testoAll.IndexOf(character);
            while (start >= 0)
            {
                // Inserts a paragraph break just after the match and then deletes the matched
                // character.
                await document.DocumentAPI.Paragraphs.CreateAsync(start + 1);
                await document.DocumentAPI.RemoveAsync(start, 1);

                // The search resumes one position after the match within the same snapshot.
                start = testoAll.IndexOf(character, start + 1);
            }
        }
    }

    /// <summary>
    /// Stores the act through Funzione.ProcedimentoInsert; the bool it returns becomes OnClose's
    /// redirect decision.
    /// </summary>
    public async Task<bool> Salva(AttoStatoCivileDTO ProcedimentoInCorso, bool AttoPrenotato = false, ElaborazioneComponent Elaborazione = null)
    {
        return await Wizard.Funzione.ProcedimentoInsert(ProcedimentoInCorso, AttoPrenotato, Elaborazione);
    }

    private void OnCustomizeToolbar(ToolbarModel toolbarModel)
    {
        // Adds a "Stampa" item with a print icon to the report viewer's toolbar, wired to
        // OpenPrintPreview.
        toolbarModel.AllItems.Add(new ToolbarItem
        {
            IconCssClass = "oi oi-print",
            Text = "Stampa",
            AdaptiveText = "Stampa",
            AdaptivePriority = 1,
            Click = OpenPrintPreview
        });
    }

    private void OnCustomizeToolbarDocument(DevExpress.Blazor.Office.IToolbar toolbarModel)
    {
        // Takes the File group off the editor's toolbar.
        toolbarModel.Groups.Remove(RichEditToolbarGroupNames.File);
    }

    private async Task OpenPrintPreview(ToolbarItemClickEventArgs args)
    {
    }

    /// <summary>
    /// Draws the A3 frame as two cross-band boxes: an outer 2-wide box across the printable width
    /// and an inner 1-wide box inset by 10 on every side. A half sheet ends the boxes at the next
    /// page's top margin and reserves 300 at the bottom, while a full sheet ends them in the bottom
    /// margin. The report must have ReportHeader and PageHeader bands.
    /// </summary>
    public void CaricaBordi(XtraReport objReport, Boolean MezzoFoglio)
    {
        const int spaziaturaMargine = 10;
        // The report header loses 70 units (60 plus the 10 spacing), matching the 70-unit start of
        // the frame in the page header.
        objReport.Bands[BandKind.ReportHeader].HeightF -= (60 + spaziaturaMargine);
        XRCrossBandBox Bordo1 = new XRCrossBandBox();
        Bordo1.Name = "A3_Bordo1";
        objReport.CrossBandControls.Add(Bordo1);
        Bordo1.BorderWidth = 2f;
        Bordo1.StartBand = objReport.Bands[BandKind.PageHeader];
        Bordo1.StartPointF = new System.Drawing.PointF(0, 70);
        // With PageWidth 1100 and margins of 50 each the outer box is 1000 wide and the inner one
        // 980.
        Bordo1.WidthF = (objReport.PageWidth - objReport.Margins.Left - objReport.Margins.Right);
        if (MezzoFoglio)
        {
            // Without a report footer the 300 units go to the bottom margin; with one, the footer
            // band becomes 300 high.
            if (objReport.Bands[BandKind.ReportFooter] == null)
            {
                objReport.Margins.Bottom = 300;
            }
            else
            {
                objReport.Bands[BandKind.ReportFooter].HeightF = 300;
            }
            Bordo1.EndBand = objReport.Bands[BandKind.TopMargin];
            Bordo1.EndPointF = new System.Drawing.PointF(0, spaziaturaMargine);
        }
        else
        {
            Bordo1.EndBand = objReport.Bands[BandKind.BottomMargin];
            // Ends at the full height of the bottom margin band.
            Bordo1.EndPointF = new System.Drawing.PointF(0, objReport.Bands[BandKind.BottomMargin].HeightF);
        }

        XRCrossBandBox Bordo2 = new XRCrossBandBox();
        Bordo2.Name = "A3_Bordo2";
        objReport.CrossBandControls.Add(Bordo2);
        Bordo2.BorderWidth = 1f;
        Bordo2.StartBand = objReport.Bands[BandKind.PageHeader];
        // Starts 10 right and 80 down, inside the outer box.
        Bordo2.StartPointF = new System.Drawing.PointF(spaziaturaMargine, 70 + spaziaturaMargine);
        Bordo2.WidthF = (objReport.PageWidth - objReport.Margins.Left - objReport.Margins.Right) - (spaziaturaMargine * 2);
        if (MezzoFoglio)
        {
            if (objReport.Bands[BandKind.ReportFooter] == null)
            {
                objReport.Margins.Bottom = 300;
            }
            else
            {
                objReport.Bands[BandKind.ReportFooter].HeightF = 300;
            }
            Bordo2.EndBand = objReport.Bands[BandKind.TopMargin];
            Bordo2.EndPointF = new System.Drawing.PointF(spaziaturaMargine, 0);
        }
        else
        {
            Bordo2.EndBand = objReport.Bands[BandKind.BottomMargin];
            // Ends 10 above the bottom of the bottom margin band, staying inside the outer box.
            Bordo2.EndPointF = new System.Drawing.PointF(spaziaturaMargine, objReport.Bands[BandKind.BottomMargin].HeightF - spaziaturaMargine);
        }
    }

    private void OpenAttoCollegato()
    {
        // An act with no linked act (ID 0) opens nothing.
        if (_DRProcedimento.IDAttoCollegato != 0)
        {
            IdAttoCollegato = _DRProcedimento.IDAttoCollegato;
            isAttoCollegatoOpen = true;
        }
    }

    private void OpenDocumentazioneAllegata()
    {
        isDocumentazioneAllegataOpen = true;
    }

    private void GetControlliRemove(XRControl Contenitore, List<XRControl> RemoveControl)
    {
        foreach (XRControl ctr in Contenitore.Controls)
        {
            if (ctr.Tag.ToString() == "MODIFICA")
            {
                if (RemoveControl == null) RemoveControl = new List<XRControl>();
                RemoveControl.Add(ctr);
            }
            else if (ctr is XRPanel)
            {
                GetControlliRemove(ctr, RemoveControl);
            }
        }
    }

    private void OnAbilitaModificaCheckedChanged(bool value)
    {
        // Turns the editor's editing on or off and, through _AbilitaModifica, tells
        // CaricaDatiReport whether to run the mail merge.
        A4BarMode = value ? BarMode.Toolbar : BarMode.None;
        A4ReadOnly = !value;
        _AbilitaModifica = value;
        StateHasChanged();
    }
    #endregion Document

    #region Layout
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // The loader is always rendered and follows IsLoading, including the FunctionFactory's
        // processing state.
        builder.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader.Loader>(0);
        builder.AddAttribute(1, "IsLoading", IsLoading);
        builder.CloseComponent();
        builder.AddMarkupContent(2, "<style>\n    .addScroll {\n        overflow-y: auto;\n        height: 100%;\n    }\n</style>\n<div class=\"EditOverlayerBackdrop visible\" style=\"width: 100vw;\"></div>");
        // The wizard shell appears only after initialization has built the step model.
        if (WizardModel != null)
        {
            builder.OpenComponent<WizardAtti>(3);
            builder.AddAttribute(4, "TitoloVerticale", _WizardTitle);
            // With PrevedeSoloInvioANSC the wizard is always shown as loading, since
            // OnAfterRenderAsync completes it with no user input.
            builder.AddAttribute(5, "IsLoading", PrevedeSoloInvioANSC || IsLoading);
            // Closing from the shell uses OnClose without the finish flag, so the closing popups
            // are shown.
            builder.AddAttribute(6, "Close", EventCallback.Factory.Create(this, () => OnClose()));
            builder.AddAttribute(7, "HandlePrev", EventCallback.Factory.Create(this, OnPrev));
            builder.AddAttribute(8, "HandleNext", EventCallback.Factory.Create(this, OnNext));
            builder.AddAttribute(9, "HandleCancel", EventCallback.Factory.Create(this, OnCancel));
            builder.AddAttribute(10, "CurrentStep", WizardModel.CurrentStep);
            builder.AddAttribute(11, "Steps", WizardModel.Steps);
            // The form id changes with the step, e.g. "FormId2" on step 2.
            builder.AddAttribute(12, "FormId", $"FormId{WizardModel.CurrentStep.StepNumber}");
            builder.AddAttribute(13, "Title", WizardModel.CurrentStep.StepTitle);
            builder.AddAttribute(14, "Workspace", (RenderFragment)RenderWorkspace);
            builder.AddAttribute(15, "Preview", (RenderFragment)RenderPreview);
            builder.CloseComponent();
        }
        // These two popups are rendered whether or not the wizard exists, so initialization and
        // CheckWizard can reach them through the captured references.
        builder.OpenComponent<GenerazioneAttiStartComponent>(16);
        builder.AddComponentReferenceCapture(17, value => GenerazioneAttiStartPopup = (GenerazioneAttiStartComponent)value);
        builder.CloseComponent();
        builder.OpenComponent<PopupMessageBox>(18);
        builder.AddComponentReferenceCapture(19, value => this.PopupMessageBox = (PopupMessageBox)value);
        builder.CloseComponent();
        if (_viewProgressBar)
        {
            // Starts hidden; FunctionFactory_StartPorcessAsync opens it and EndProcessAsync closes
            // it, and it cannot be closed by the user.
            builder.OpenComponent<DxPopup>(20);
            builder.AddAttribute(21, "HeaderText", _popupFormuleLabel);
            builder.AddAttribute(22, "ShowFooter", false);
            builder.AddAttribute(23, "ShowCloseButton", false);
            builder.AddAttribute(24, "CloseOnEscape", false);
            builder.AddAttribute(25, "CloseOnOutsideClick", false);
            builder.AddAttribute(26, "Visible", false);
            builder.AddAttribute(27, "ZIndex", (int?)10000);
            builder.AddAttribute(28, "ApplyBackgroundShading", true);
            builder.AddAttribute(29, "BodyContentTemplate", (RenderFragment<IPopupElementInfo>)(context => RenderPopupFormuleBody));
            builder.AddComponentReferenceCapture(30, value => _popupFormule = (DxPopup)value);
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// Cascades the processing popup and the message box by name to the current page; the page
    /// component is left out while OnPrev or OnNext is switching.
    /// </summary>
    private void RenderWorkspace(RenderTreeBuilder builder)
    {
        builder.OpenComponent<CascadingValue<ElaborazioneComponent>>(31);
        builder.AddAttribute(32, "Value", ElaborazionePopup);
        builder.AddAttribute(33, "Name", "ElaborazionePopup");
        builder.AddAttribute(34, "ChildContent", (RenderFragment)(elaborazioneBuilder =>
        {
            elaborazioneBuilder.OpenComponent<CascadingValue<PopupMessageBox>>(35);
            elaborazioneBuilder.AddAttribute(36, "Value", this.PopupMessageBox);
            elaborazioneBuilder.AddAttribute(37, "Name", "PopupMessageBox");
            elaborazioneBuilder.AddAttribute(38, "ChildContent", (RenderFragment)(pageBuilder =>
            {
                if (!IsLoadingOnNextPrev)
                {
                    pageBuilder.OpenComponent<WizardPageComponent>(39);
                    pageBuilder.AddAttribute(40, "Pagina", CurrentPage);
                    pageBuilder.AddComponentReferenceCapture(41, value => this.WizardPageComponent = (WizardPageComponent)value);
                    pageBuilder.CloseComponent();
                }
            }));
            elaborazioneBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Lays the preview out on a grid: a 5% header row and a 100vh content row over 1%/98%/1%
    /// columns, with the header in the middle column and the content across all three.
    /// </summary>
    private void RenderPreview(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxGridLayout>(42);
        builder.AddAttribute(43, "Rows", (RenderFragment)(rowsBuilder =>
        {
            rowsBuilder.OpenComponent<DxGridLayoutRow>(44);
            rowsBuilder.AddAttribute(45, "Height", "5%");
            rowsBuilder.CloseComponent();
            rowsBuilder.OpenComponent<DxGridLayoutRow>(46);
            rowsBuilder.AddAttribute(47, "Height", "100vh");
            rowsBuilder.CloseComponent();
        }));
        builder.AddAttribute(48, "Columns", (RenderFragment)(columnsBuilder =>
        {
            columnsBuilder.OpenComponent<DxGridLayoutColumn>(49);
            columnsBuilder.AddAttribute(50, "Width", "1%");
            columnsBuilder.CloseComponent();
            columnsBuilder.OpenComponent<DxGridLayoutColumn>(51);
            columnsBuilder.AddAttribute(52, "Width", "98%");
            columnsBuilder.CloseComponent();
            columnsBuilder.OpenComponent<DxGridLayoutColumn>(53);
            columnsBuilder.AddAttribute(54, "Width", "1%");
            columnsBuilder.CloseComponent();
        }));
        builder.AddAttribute(55, "Items", (RenderFragment)(itemsBuilder =>
        {
            itemsBuilder.OpenComponent<DxGridLayoutItem>(56);
            itemsBuilder.AddAttribute(57, "Row", 0);
            itemsBuilder.AddAttribute(58, "ColumnSpan", 1);
            itemsBuilder.AddAttribute(59, "Column", 1);
            itemsBuilder.AddAttribute(60, "Template", (RenderFragment)RenderPreviewHeader);
            itemsBuilder.CloseComponent();
            itemsBuilder.OpenComponent<DxGridLayoutItem>(61);
            itemsBuilder.AddAttribute(62, "Row", 1);
            itemsBuilder.AddAttribute(63, "Column", 0);
            itemsBuilder.AddAttribute(64, "ColumnSpan", 3);
            itemsBuilder.AddAttribute(65, "CssClass", "HomeContainer");
            itemsBuilder.AddAttribute(66, "Template", (RenderFragment)RenderPreviewContent);
            itemsBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Header row: the design switch, the editing switch (document mode only) and the linked-act
    /// button.
    /// </summary>
    private void RenderPreviewHeader(RenderTreeBuilder builder)
    {
        builder.OpenElement(67, "div");
        builder.AddAttribute(68, "class", "d-flex justify-content-between");

        builder.OpenComponent<DxCheckBox<bool>>(69);
        builder.AddAttribute(70, "CheckType", CheckType.Switch);
        builder.AddAttribute(71, "Checked", _ProgettazioneVisible);
        // Updates only the field; the parent re-renders because the callback is created on this
        // component.
        builder.AddAttribute(72, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => _ProgettazioneVisible = value));
        builder.AddAttribute(73, "CheckedExpression", (Expression<Func<bool>>)(() => _ProgettazioneVisible));
        builder.AddAttribute(74, "ChildContent", (RenderFragment)(content => content.AddContent(75, "Progettazione Richieste")));
        builder.CloseComponent();

        if (IsDocument)
        {
            builder.OpenComponent<DxCheckBox<bool>>(76);
            builder.AddAttribute(77, "CheckType", CheckType.Switch);
            builder.AddAttribute(78, "Checked", _AbilitaModifica);
            builder.AddAttribute(79, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => OnAbilitaModificaCheckedChanged(value)));
            builder.AddAttribute(80, "ChildContent", (RenderFragment)(content => content.AddContent(81, "Abilita Modifica")));
            builder.CloseComponent();
        }

        builder.OpenComponent<DxButton>(82);
        builder.AddAttribute(83, "RenderStyle", ButtonRenderStyle.Primary);
        // The button shows only for procedure rows with IDTipo 1, the same case that gets the
        // annotation date in the title.
        builder.AddAttribute(84, "Visible", _DRProcedimento != null && _DRProcedimento.IDTipo == 1);
        builder.AddAttribute(85, "IconPosition", ButtonIconPosition.AfterText);
        builder.AddAttribute(86, "Text", "Atto Collegato");
        builder.AddAttribute(87, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, OpenAttoCollegato));
        builder.AddAttribute(88, "Attributes", new Dictionary<string, object> { ["title"] = "Atto Collegato" });
        builder.CloseComponent();

        builder.CloseElement();
    }

    /// <summary>
    /// Renders the hidden popups whose references OnClose and VerificaReportOpzionali use, then the
    /// design panel, the report or the editor, and the linked-act dialog.
    /// </summary>
    private void RenderPreviewContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<ChiusuraAttoANSC>(89);
        builder.AddAttribute(90, "IsVisible", false);
        builder.AddComponentReferenceCapture(91, value => ChiusuraAttoANSC = (ChiusuraAttoANSC)value);
        builder.CloseComponent();

        builder.OpenComponent<ElaborazioneComponent>(92);
        builder.AddAttribute(93, "Visible", false);
        builder.AddComponentReferenceCapture(94, value => ElaborazionePopup = (ElaborazioneComponent)value);
        builder.CloseComponent();

        builder.OpenComponent<ChiusuraAttoPopUp>(95);
        builder.AddAttribute(96, "IsPopUpVisible", false);
        builder.AddComponentReferenceCapture(97, value => this.ChiusuraAttoPopUp = (ChiusuraAttoPopUp)value);
        builder.CloseComponent();

        builder.OpenComponent<ChiusuraAttoPopUpAnnotazioni>(98);
        builder.AddAttribute(99, "IsPopUpVisible", false);
        builder.AddComponentReferenceCapture(100, value => this.ChiusuraAttoPopUpAnnotazioni = (ChiusuraAttoPopUpAnnotazioni)value);
        builder.CloseComponent();

        builder.OpenComponent<ProcedimentoCollegatoStart>(101);
        builder.AddAttribute(102, "IsVisible", false);
        builder.AddComponentReferenceCapture(103, value => ProcedimentoCollegatoStart = (ProcedimentoCollegatoStart)value);
        builder.CloseComponent();

        builder.OpenComponent<ReportRichestaConfermaPopup>(104);
        builder.AddAttribute(105, "IsVisible", false);
        builder.AddComponentReferenceCapture(106, value => ReportRichiestaConferma = (ReportRichestaConfermaPopup)value);
        builder.CloseComponent();

        // Shown after OnClose found reports for a generated act with a non-zero id; its close
        // notifies the parent and navigates home.
        if (IsMultipleReportDialogVisible && IdAttoGenerato != 0 && IdAttoGenerato.HasValue && Reports.Count > 0)
        {
            builder.OpenComponent<MultipleReportDialog>(107);
            builder.AddAttribute(108, "Reports", Reports);
            builder.AddAttribute(109, "IsVisible", IsMultipleReportDialogVisible);
            builder.AddAttribute(110, "Modulo", TipoModulo.StatoCivile);
            builder.AddAttribute(111, "OnClose", EventCallback.Factory.Create(this, async () =>
            {
                await Close.InvokeAsync();
                await OnFinish.InvokeAsync();
                NavigationManager.NavigateTo("/", false, false);
            }));
            builder.CloseComponent();
        }

        // The design panel decides itself whether to show, from _ProgettazioneVisible; it can send
        // the user to another page through GoToPage.
        if (this.Wizard != null)
        {
            builder.OpenComponent<ProgettazioneRichieste>(112);
            builder.AddAttribute(113, "WizardObj", this.Wizard);
            builder.AddAttribute(114, "SelectedInnerObject", _SelectedControlName);
            builder.AddAttribute(115, "_ProgettazioneVisible", _ProgettazioneVisible);
            builder.AddAttribute(116, "GoToPage", EventCallback.Factory.Create<string>(this, OnProgettazioneRichiesteSelectedWizardPage));
            builder.CloseComponent();
        }

        // The report viewer takes precedence over the editor when both flags are set; in design
        // mode the chosen preview is hidden, not removed, so it keeps its state.
        if (isReport)
        {
            builder.OpenElement(117, "div");
            builder.AddAttribute(118, "style", _ProgettazioneVisible ? "display: none;" : "");
            builder.OpenComponent<DxReportViewer>(119);
            builder.AddAttribute(120, "OnCustomizeToolbar", EventCallback.Factory.Create<ToolbarModel>(this, OnCustomizeToolbar));
            builder.AddAttribute(121, "Report", (DevExpress.XtraReports.IReport)Report);
            builder.AddComponentReferenceCapture(122, value => ReportViewer = (DxReportViewer)value);
            builder.CloseComponent();
            builder.CloseElement();
        }
        else if (IsDocument)
        {
            builder.OpenComponent<DxRichEdit>(123);
            builder.AddAttribute(124, "CustomizeToolbar", EventCallback.Factory.Create<IToolbar>(this, OnCustomizeToolbarDocument));
            builder.AddAttribute(125, "DocumentLoaded", EventCallback.Factory.Create<Document>(this, DocumentLoaded));
            builder.AddAttribute(126, "DocumentFormat", DocumentFormat.OpenXml);
            builder.AddAttribute(127, "BarMode", BarMode.Toolbar);
            builder.AddAttribute(128, "CssClass", "w-100 ch-720");
            builder.AddAttribute(129, "ReadOnly", A4ReadOnly);
            builder.AddAttribute(130, "CalculateDocumentVariable", EventCallback.Factory.Create<CalculateDocumentVariableEventArgs>(this, CalculateDocumentVariable));
            builder.AddAttribute(131, "style", _ProgettazioneVisible ? "display: none;" : "");
            // The merge shows the merged values of the first record of _MailMergeData.
            builder.AddAttribute(132, "MailMergeSettings", (RenderFragment)(mailMergeBuilder =>
            {
                mailMergeBuilder.OpenComponent<DxMailMergeSettings>(133);
                mailMergeBuilder.AddAttribute(134, "ViewMergedData", true);
                mailMergeBuilder.AddAttribute(135, "Data", _MailMergeData);
                mailMergeBuilder.AddAttribute(136, "ActiveRecord", 0);
                mailMergeBuilder.CloseComponent();
            }));
            // The capture goes through the txtAttoA4 setter, which in document mode starts loading
            // the A4 layout.
            builder.AddComponentReferenceCapture(137, value => txtAttoA4 = (DxRichEdit)value);
            builder.CloseComponent();
        }

        if (isAttoCollegatoOpen)
        {
            builder.OpenComponent<AttoCollegato>(138);
            builder.AddAttribute(139, "Text", _WizardTitle);
            builder.AddAttribute(140, "ID", IdAttoCollegato);
            builder.AddAttribute(141, "IsVisible", isAttoCollegatoOpen);
            builder.AddAttribute(142, "OnClose", EventCallback.Factory.Create(this, () => { isAttoCollegatoOpen = false; }));
            builder.CloseComponent();
        }
    }

    private void RenderPopupFormuleBody(RenderTreeBuilder builder)
    {
        builder.OpenElement(143, "table");
        builder.AddAttribute(144, "style", "width: 100%;");
        builder.OpenElement(145, "tr");
        builder.OpenElement(146, "td");
        builder.OpenComponent<BlazorBootstrap.Progress>(147);
        builder.AddAttribute(148, "Class", "mb-3");
        builder.AddAttribute(149, "Height", 20d);
        builder.AddAttribute(150, "ChildContent", (RenderFragment)(progressBuilder =>
        {
            progressBuilder.OpenComponent<BlazorBootstrap.ProgressBar>(151);
            progressBuilder.AddAttribute(152, "Color", BlazorBootstrap.ProgressColor.Primary);
            progressBuilder.AddAttribute(153, "Type", BlazorBootstrap.ProgressType.Striped);
            progressBuilder.AddComponentReferenceCapture(154, value => _popupFormuleProgressBar = (BlazorBootstrap.ProgressBar)value);
            progressBuilder.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
        builder.CloseElement();

        builder.OpenElement(155, "tr");
        builder.OpenElement(156, "td");
        builder.OpenElement(157, "table");
        foreach (TodoItem item in _popupFormuleTodo)
        {
            builder.OpenElement(158, "tr");
            // Finished entries are struck through with a check icon; pending ones show a spinner.
            builder.AddAttribute(159, "style", item.IsDone ? "text-decoration: line-through;" : "");
            if (item.IsDone)
            {
                builder.AddMarkupContent(160, "<td><i class=\"fas fa-check\"></i></td>");
            }
            else
            {
                builder.AddMarkupContent(161, "<td><i class=\"fas fa-spinner fa-spin\"></i></td>");
            }
            builder.OpenElement(162, "td");
            builder.AddContent(163, item.Title);
            builder.CloseElement();
            builder.CloseElement();
        }
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
        builder.CloseElement();
    }
    #endregion Layout
}
