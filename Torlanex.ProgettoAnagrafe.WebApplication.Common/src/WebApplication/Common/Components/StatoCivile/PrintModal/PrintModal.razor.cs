/*
 * Prepares and sends to the printer either a DevExpress report or, in A4 mode, a Word document
 * held in memory, letting the user pick the sheet half (top or bottom) and the side of the margin
 * column (occhiello). During initialisation it loads parameters through the REST API, reads the
 * register and the last used position and occhiello when a register ID is given, and pre-selects
 * the next slot on the form model. HandlePrint runs on the report's StartPrint event: it
 * temporarily changes band heights and margins, may remove the A3 frame and may swap the occhiello
 * and body panels, then prints and restores the layout. In A4 mode HandlePrint hands off to
 * StampaA4, which may swap the two cells of the document's first table and prints only the
 * selected page.
 */
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Stampe;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Stampe;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using StatoCivileRegistri = Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileRegistri;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.PrintModal;

public partial class PrintModal
{
    [Inject] private RestAPI Apis { get; set; }

    [Parameter] public bool IsVisible { get; set; }
    [Parameter] public EventCallback CancelAction { get; set; }
    [Parameter] public EventCallback AfterPrint { get; set; }
    /// <summary>
    /// Switches HandlePrint to the StampaA4 path and makes initialisation read InfoA4.NrPagine, so
    /// InfoA4 must be non-null when this is true.
    /// </summary>
    [Parameter] public bool IsA4 { get; set; }
    [Parameter] public TipoFunzioni Funzione { get; set; }
    [Parameter] public bool AccettaConclusioneAtto { get; set; }
    /// <summary>
    /// Its PrintingSystem.StartPrint is hooked during initialisation, and HandlePrint edits its
    /// bands, margins and controls in place.
    /// </summary>
    [Parameter] public XtraReport Report { get; set; }
    [Parameter] public string TextForm { get; set; }
    [Parameter] public DateTime DataRedazione { get; set; }
    [Parameter] public int Nr { get; set; }
    [Parameter] public string IDRegistro { get; set; }
    [Parameter] public int IDUfficio { get; set; }
    [Parameter] public bool? ForzaGiaStampatoDefinitivo { get; set; }
    [Parameter] public InfoDocumentoA4 InfoA4 { get; set; }

    private bool isCheckAttoUfficialeEnabled { get; set; }
    private bool isRadioAttoUfficialeEnabled { get; set; }
    private bool IsOcchielloDxEnabled { get; set; }
    private bool IsOcchielloSxEnabled { get; set; }
    private bool IsPosizioneAltoEnabled { get; set; }
    private bool IsPosizioneBassoEnabled { get; set; }
    protected bool IsPopUpInfoVisible { get; set; }
    protected bool Stampato { get; set; }
    private System.Drawing.Printing.PrinterSettings _printerSettings { get; set; }

    /// <summary>
    /// Used when no register is given, and overwritten by the register's sheet type when the
    /// register has a code.
    /// </summary>
    [Parameter] public TipoFoglio? ForzaFoglioSenzaRegistro { get; set; } = TipoFoglio.AttoDimensionePiena;
    [Parameter] public TipoPosizione? ForzaPosizioneSenzaRegistro { get; set; } = TipoPosizione.NonDisponibile;
    /// <summary>
    /// Holds the last used occhiello; initialisation selects the opposite one, or the matching one
    /// for a half sheet printed at the bottom.
    /// </summary>
    [Parameter] public TipoOcchiello? ForzaOcchielloSenzaRegistro { get; set; } = TipoOcchiello.NonDispnibile;
    [Parameter] public TipoStampa? Stampa { get; set; } = TipoStampa.ATTO;

    private bool IsBozzaA4Enabled { get; set; } = true;
    private bool NascondiCampiModifica { get; set; } = true;
    private bool IsStampaEnabled { get; set; } = true;
    protected string PopUpText { get; set; } = "";

    protected string FormID { get; set; } = "stampaForm";
    protected PredisposizioneStampaForm Model { get; set; } = new PredisposizioneStampaForm();
    private StatoCivileParametroDTO Parametri { get; set; } = new StatoCivileParametroDTO();
    protected string Title { get; set; } = "";
    /// <summary>
    /// Filled with page numbers 1 through InfoA4.NrPagine during initialisation when IsA4 is set.
    /// </summary>
    private List<int> Pagine = new List<int>();
    /// <summary>
    /// Snapshot of the forced position, taken in the no-register branch before it is advanced to
    /// the next slot.
    /// </summary>
    private TipoPosizione? PosizioneOriginale { get; set; } = TipoPosizione.NonDisponibile;

    /// <summary>
    /// HandlePrint compares the chosen occhiello with this value to decide whether to swap the
    /// panels; with a register it keeps its default of Destro.
    /// </summary>
    private TipoOcchiello? OcchielloOriginale { get; set; } = TipoOcchiello.Destro;

    /// <summary>
    /// Occhiello picked for page 0 during initialisation; OnSelectedPageChange keeps it on pages 0,
    /// 2 and 4 and inverts it on every other page.
    /// </summary>
    private TipoOcchiello? OcchielloBaseA4 { get; set; } = TipoOcchiello.Destro;
    
    protected override async Task OnInitializedAsync()
    {
        if (IsA4)
        {
            for (int i = 1; i <= InfoA4.NrPagine; i++)
            {
                Pagine.Add(i);
            }
        }
        // Parameters are loaded before any layout decision; HandlePrint reloads them only if they
        // are null.
        Parametri = await Apis.Get<StatoCivileParametroDTO>("/api/Parametri");

        if (Funzione == TipoFunzioni.Stampa)
        {
            Title = Stampa == TipoStampa.INDICI ? "Stampa Indici" : "Stampa Atto";
            if (AccettaConclusioneAtto)
            {
                this.isCheckAttoUfficialeEnabled = true;
                this.isRadioAttoUfficialeEnabled = true;
            }

        }
        // The separator and TextForm are appended whatever the function is, so a non-print
        // function yields a title of " - " plus TextForm.
        Title = Title + " - " + TextForm;


        if (Report != null)
        {
            // The handler is an async lambda, so the print event does not wait for the awaited
            // work inside HandlePrint.
            Report.PrintingSystem.StartPrint += async (sender, e) => await HandlePrint(sender, e);
        }
        if (!string.IsNullOrEmpty(IDRegistro))
        {
            StatoCivileRegistroDTO registro = await Apis.Get<StatoCivileRegistroDTO>(String.Format("api/StatoCivileRegistri/StatoCivileRegistro/{0}", IDRegistro));

            // Only a register with a code overrides the default sheet type.
            if (!string.IsNullOrEmpty(registro.Codice))
            {
                this.ForzaFoglioSenzaRegistro = registro.Foglio;
            }
            StatoCivileRegistri.DatiRegistroPerNumeratoriFiltroDTO filtro = new StatoCivileRegistri.DatiRegistroPerNumeratoriFiltroDTO()
            {
                Anno = (short)DataRedazione.Year,
                IDUfficio = this.IDUfficio,
                Registro = this.IDRegistro
            };
            // The filter asks for the year of DataRedazione, the office and the register, and
            // returns the last printed position and occhiello.
            NumeratoreDTO result = await Apis.Post<StatoCivileRegistri.DatiRegistroPerNumeratoriFiltroDTO, NumeratoreDTO>("api/StatoCivileRegistri/RecuperaNumeratori", filtro); // qui vado a prendermi l'ultimo stampato indice ed occhiello

            // The last values are taken only when the response names a register. Position is used
            // only for half sheets, and occhiello for full and half sheets.
            if (result.CodiceRegistro != null)
            {
                if (registro.Foglio == TipoFoglio.AttoMezzoFoglio)
                {
                    this.ForzaPosizioneSenzaRegistro = result.UltimaPosizione;
                }
                if (registro.Foglio == TipoFoglio.AttoDimensionePiena || registro.Foglio == TipoFoglio.AttoMezzoFoglio)
                {
                    this.ForzaOcchielloSenzaRegistro = result.UltimoOcchiello;
                }
            }
        }
        else
        {
            // Originals are saved before the values below advance to the next slot.
            this.OcchielloOriginale = this.ForzaOcchielloSenzaRegistro; 
            this.PosizioneOriginale = this.ForzaPosizioneSenzaRegistro; 

            // Advances to the next slot: Superiore becomes Inferiore, Destro and Sinistro swap,
            // and NonDisponibile or NonDispnibile stay as they are.
            if (this.ForzaPosizioneSenzaRegistro == TipoPosizione.Superiore)
            {
                this.ForzaPosizioneSenzaRegistro = TipoPosizione.Inferiore;
            }
            if (this.ForzaOcchielloSenzaRegistro == TipoOcchiello.Destro)
            {
                this.ForzaOcchielloSenzaRegistro = TipoOcchiello.Sinistro;
            }
            else if (this.ForzaOcchielloSenzaRegistro == TipoOcchiello.Sinistro)
            {
                this.ForzaOcchielloSenzaRegistro = TipoOcchiello.Destro;
            }
        }
        // Default for every sheet type; only the half-sheet branch can change it.
        Model.Posizione = TipoPosizione.Superiore;
        // Full-size sheet or A4: the model takes the side opposite the forced occhiello. Example
        // with no register and Destro passed in: it is first flipped to Sinistro above, so Destro
        // is chosen here. NonDispnibile leads to Sinistro.
        if (this.ForzaFoglioSenzaRegistro == TipoFoglio.AttoDimensionePiena || IsA4)
        {
            IsOcchielloSxEnabled = true;
            IsOcchielloDxEnabled = true;
            if (this.ForzaOcchielloSenzaRegistro == TipoOcchiello.Sinistro)
            {

                Model.Occhiello = TipoOcchiello.Destro;
                this.OcchielloBaseA4 = TipoOcchiello.Destro;
            }
            else
            {
                Model.Occhiello = TipoOcchiello.Sinistro;
                this.OcchielloBaseA4 = TipoOcchiello.Sinistro;
            }
        }
        else if (this.ForzaFoglioSenzaRegistro == TipoFoglio.AttoMezzoFoglio)
        {
            IsOcchielloSxEnabled = true;
            IsOcchielloDxEnabled = true;
            IsPosizioneAltoEnabled = true;
            IsPosizioneBassoEnabled = true;
            if (this.ForzaPosizioneSenzaRegistro == TipoPosizione.Superiore)
            {
                Model.Posizione = TipoPosizione.Inferiore;
                if (this.ForzaOcchielloSenzaRegistro == TipoOcchiello.Sinistro)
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
                if (this.ForzaOcchielloSenzaRegistro == TipoOcchiello.Sinistro)
                {
                    Model.Occhiello = TipoOcchiello.Destro;
                }
                else
                {
                    Model.Occhiello = TipoOcchiello.Sinistro;
                }
            }
        }
        else if (this.ForzaFoglioSenzaRegistro == TipoFoglio.CartaSempliceA4)
        {
            // Plain A4 paper leaves all layout options off and disables the A4 draft option.
            IsBozzaA4Enabled = false;
        }
    }

    /// <summary>
    /// For a left occhiello it reads the divider width, the occhiello width and the body left,
    /// searching nested controls, then regenerates the document. The same report instance is
    /// returned in both cases.
    /// </summary>
    public XtraReport RiformattaReport(TipoOcchiello Occhiello, XtraReport Report)
    {
        if (Occhiello == TipoOcchiello.Sinistro)
        {
            var Divisione = Report.FindControl("lnlDivisione", true).Width; //Larghezza Divisore 
            var OcchielloReport = Report.FindControl("pnlOcchiello", true).Width;//Larghezza Occhiello 
            var Corpo = Report.FindControl("pnlCorpo", true).Left;//Left del Corpo
            Report.CreateDocument();

        }
        return Report;
    }

    /// <summary>
    /// Even pages 0, 2 and 4 take the base occhiello and all other pages take the opposite.
    /// Example: with base Sinistro, page 3 gets Destro. A base of neither side leaves the occhiello
    /// unchanged.
    /// </summary>
    protected void OnSelectedPageChange(int pagina)
    {
        Model.Pagina = pagina;
        if (pagina == 0 || pagina == 2 || pagina == 4)
        {
            if (OcchielloBaseA4 == TipoOcchiello.Sinistro)
                Model.Occhiello = TipoOcchiello.Sinistro;
            else if (OcchielloBaseA4 == TipoOcchiello.Destro)
                Model.Occhiello = TipoOcchiello.Destro;
        }
        else
        {
            if (OcchielloBaseA4 == TipoOcchiello.Sinistro)
                Model.Occhiello = TipoOcchiello.Destro;
            else if (OcchielloBaseA4 == TipoOcchiello.Destro)
                Model.Occhiello = TipoOcchiello.Sinistro;
        }

    }

    private void OnItemUpdating(KeyValuePair<string, Object> pair)
    {
        // CustomUtils applies the field/value pair and returns the model, which is reassigned
        // before the re-render.
        Model = CustomUtils.OnItemUpdating<PredisposizioneStampaForm>(Model, pair);
        StateHasChanged();
    }
    private void ValutaFlagConferma()
    {
    }
    private void ResizeifA3()
    {
        // Acts only when the parameters enable A3 printing and the page is Custom. It must run
        // after CreateDocument because it touches the generated Document, fitting it to one page
        // width.
        if (Parametri.UsaStampaAttiA3 && Report.PrintingSystem.PageSettings.PaperKind == DevExpress.Drawing.Printing.DXPaperKind.Custom)
        {
            Report.PrintingSystem.PageSettings.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A3;
            Report.PrintingSystem.Document.AutoFitToPagesWidth = 1;
        }
    }

    /// <summary>
    /// Each layout change below is backed up first and undone after printing or in the
    /// catch/finally blocks, so the report stays reusable for later prints and previews.
    /// </summary>
    protected async Task HandlePrint(object sender, PrintDocumentEventArgs e)
    {
        if (Parametri == null)
        {
            Parametri = await Apis.Get<StatoCivileParametroDTO>("/api/Parametri");

        }
        // A4 mode skips all report layout changes.
        if (IsA4)
        {
            await StampaA4();
            return;
        }
        //Stampa Indici
        if (Stampa == TipoStampa.INDICI)
            return;

        // An official act always hides the edit fields; other settings follow the user's choice.
        if (Model.Impostazioni == ImpostazioniStampa.ATTO_UFFICIALE)
        {
            //Imposto il flag per chiudere l'atto
            NascondiCampiModifica = true;
        }
        else
        {
            NascondiCampiModifica = Model.NascondiFormuleModificate;
        }
        // Print stays disabled until the finally block re-enables it.
        IsStampaEnabled = false;
        //01-Recupero del Documento
        Boolean PosAcchiAdattati = false;
        // Original left and width of the divider, occhiello and body panels, kept so the swap can
        // be undone.
        int posDiv = 0;
        int posDivWidth = 0;
        int posOcch = 0;
        int posOcchWidth = 0;
        int posCorpo = 0;
        int posCorpoWidth = 0;
        // Set when the A3 frame controls were removed; finally then re-adds them and regenerates.
        Boolean bordoEliminato = false;
        // Holds the removed frame controls so finally can put them back.
        List<DevExpress.XtraReports.UI.XRCrossBandControl> BordiRimossi = new List<DevExpress.XtraReports.UI.XRCrossBandControl>();
        DevExpress.XtraReports.UI.Band? MargineSuperiore = null;
        DevExpress.XtraReports.UI.Band? MargineInferiore = null;
        // Controlla se esiste la banda chiamata "topMarginBand1"
        if (Report.Bands["topMarginBand1"] != null)
            MargineSuperiore = Report.Bands["topMarginBand1"];
        else if (Report.Bands["MargineSuperiore"] != null)
            MargineSuperiore = Report.Bands["MargineSuperiore"];
        else
        {
            // Missing both top-margin band names aborts before anything is changed.
            PopUpText = "Margine Superiore inesistente";
            IsPopUpInfoVisible = true;
            return;
        }
        // The bottom margin band is optional; it stays null when neither name exists and the
        // bottom-margin steps are skipped.
        if (Report.Bands["bottomMarginBand1"] != null)
            MargineInferiore = Report.Bands["bottomMarginBand1"];
        else if (Report.Bands["MargineInferiore"] != null)
        {
            MargineInferiore = Report.Bands["MargineInferiore"];
        }

        var BackAltezza = MargineSuperiore.HeightF;
        var BackLeftMargin = Report.Margins.Left;

        // Zero means nothing was backed up; the restore steps check this.
        float BackRightMargin = 0;
        float BackDimensioneInferiore = 0;
        // Right margin reduction applies only on A3 Custom paper with a nonzero parameter.
        // Example: right 200 and reduction 5 give 200 − 50 = 150.
        if (Parametri.UsaStampaAttiA3 && Report.PaperKind == DevExpress.Drawing.Printing.DXPaperKind.Custom && Parametri.RiduzioneMargineDestro != 0)
        {
            BackRightMargin = Report.Margins.Right;
            System.Drawing.Printing.Margins myMargins = new System.Drawing.Printing.Margins(
                (int)Report.Margins.Left, (int)(Report.Margins.Right - Parametri.RiduzioneMargineDestro * 10), (int)Report.Margins.Top, (int)Report.Margins.Bottom);
            Report.Margins = myMargins;
        }
        //Sostituzione dei margini
        if (Model.Posizione == TipoPosizione.Superiore)
        {
            // Parameter values are multiplied by ten before being applied as band heights and
            // margins.
            MargineSuperiore.HeightF = Parametri.MargineSuperioreStandard * 10;
            if (Parametri.UsaStampaAttiA3 && Report.PaperKind == DevExpress.Drawing.Printing.DXPaperKind.Custom)
            {
                // In the top position the A3 frame and its label are removed only when the
                // parameters exclude the frame.
                if (Parametri.A3EscludiStampaCornice)
                {
                    DevExpress.XtraReports.UI.XRCrossBandControl Bordo = Report.CrossBandControls["A3_Bordo1"];
                    if (Bordo != null)
                    {
                        Report.CrossBandControls.Remove(Bordo);
                        BordiRimossi.Add(Bordo);
                    }
                    Bordo = Report.CrossBandControls["A3_Bordo2"];
                    if (Bordo != null)
                    {
                        Report.CrossBandControls.Remove(Bordo);
                        BordiRimossi.Add(Bordo);
                    }
                    var Etichetta = Report.FindControl("A3_Etichetta", true);
                    if (Etichetta != null) Etichetta.Visible = false;
                    bordoEliminato = true;
                }
                if (Parametri.RiduzioneMargineInferioreStardard != 0)
                {
                    if (MargineInferiore != null)
                    {
                        // Height saved before the reduction; the nonzero backup later triggers its
                        // restore.
                        BackDimensioneInferiore = MargineInferiore.HeightF;
                        MargineInferiore.HeightF = MargineInferiore.HeightF - Parametri.RiduzioneMargineInferioreStardard * 10;
                    }
                }
            }
        }
        else
        {

            // In the bottom position the A3 frame is removed on every A3 Custom print, whatever
            // A3EscludiStampaCornice says.
            if (Parametri.UsaStampaAttiA3 && Report.PaperKind == DevExpress.Drawing.Printing.DXPaperKind.Custom)
            {
                DevExpress.XtraReports.UI.XRCrossBandControl Bordo = Report.CrossBandControls["A3_Bordo1"];
                if (Bordo != null)
                {
                    Report.CrossBandControls.Remove(Bordo);
                    BordiRimossi.Add(Bordo);
                }
                Bordo = Report.CrossBandControls["A3_Bordo2"];
                if (Bordo != null)
                {
                    Report.CrossBandControls.Remove(Bordo);
                    BordiRimossi.Add(Bordo);
                }
                var Etichetta = Report.FindControl("A3_Etichetta", true);
                if (Etichetta != null) Etichetta.Visible = false;

                bordoEliminato = true;
            }

            // The bottom half uses its own top-margin parameter to push content down.
            MargineSuperiore.HeightF = Parametri.MargineSuperioreStampaInferiore * 10;
            if (Parametri.UsaStampaAttiA3 && Report.PaperKind == DevExpress.Drawing.Printing.DXPaperKind.Custom)
            {
                if (Parametri.RiduzioneMargineInferioreStampaInferiore != 0)
                {
                    if (MargineInferiore != null)
                    {
                        BackDimensioneInferiore = MargineInferiore.HeightF;
                        MargineInferiore.HeightF = MargineInferiore.HeightF - Parametri.RiduzioneMargineInferioreStampaInferiore * 10;
                    }
                }
            }
        }
        //Sostituzione dei Margini Sinistri
        if (Model.Occhiello == TipoOcchiello.Sinistro)
        {
            // Left margin depends on the chosen occhiello; with neither side it keeps the report's
            // value.
            Report.Margins.Left = Parametri.MargineSinistroOcchielloSinistro * 10;
        }
        else if (Model.Occhiello == TipoOcchiello.Destro)
        {
            Report.Margins.Left = Parametri.MargineSinistroOcchielloDestro * 10;
        }

        try
        {
            //Riformatto il Report
            if (Model.Occhiello == TipoOcchiello.Sinistro && this.OcchielloOriginale == TipoOcchiello.Destro)
            {
                //Recupero dei parametri originali
                posDiv = Report.FindControl("lnlDivisione", true).Left;
                posDivWidth = Report.FindControl("lnlDivisione", true).Width;
                posOcch = Report.FindControl("pnlOcchiello", true).Left;
                posOcchWidth = Report.FindControl("pnlOcchiello", true).Width;
                posCorpo = Report.FindControl("pnlCorpo", true).Left;
                posCorpoWidth = Report.FindControl("pnlCorpo", true).Width;
                //Sposto l'Occhiello
                Report.FindControl("pnlOcchiello", true).Left = posCorpo;
                Report.FindControl("lnlDivisione", true).Left = posCorpo + posOcchWidth;
                Report.FindControl("pnlCorpo", true).Left = posCorpo + posOcchWidth + posDivWidth;
                PosAcchiAdattati = true;
            }
            else if (Model.Occhiello == TipoOcchiello.Destro && this.OcchielloOriginale == TipoOcchiello.Sinistro)
            {
                //Recupero dei parametri originali
                posDiv = Report.FindControl("lnlDivisione", true).Left;
                posDivWidth = Report.FindControl("lnlDivisione", true).Width;
                posOcch = Report.FindControl("pnlOcchiello", true).Left;
                posOcchWidth = Report.FindControl("pnlOcchiello", true).Width;
                posCorpo = Report.FindControl("pnlCorpo", true).Left;
                posCorpoWidth = Report.FindControl("pnlCorpo", true).Width;
                //Sposto l'Occhiello
                Report.FindControl("pnlCorpo", true).Left = posOcch;
                Report.FindControl("lnlDivisione", true).Left = posOcch + posCorpoWidth;
                Report.FindControl("pnlOcchiello", true).Left = posOcch + posCorpoWidth + posDivWidth;
                PosAcchiAdattati = true;
            }
            // A4 setting: fixed top height by position and fixed left margin, then a direct print
            // scaled by 0.6 with the scale reset to 1 afterwards.
            if (Model.Impostazioni == ImpostazioniStampa.A4)
            {
                if (Model.Posizione == TipoPosizione.Superiore)
                    MargineSuperiore.HeightF = 100;

                else
                    MargineSuperiore.HeightF = 1450;
                Report.Margins.Left = 100;
                Report.CreateDocument();
                Report.PrintingSystem.Document.ScaleFactor = .6f;
                PrintToolBase printTool = new PrintToolBase(Report.PrintingSystem);
                // Senza il dialogo di Stampa, File->Print->Quick->print
                printTool.Print();
                Report.PrintingSystem.Document.ScaleFactor = 1f;
            }
            else if (Model.Impostazioni == ImpostazioniStampa.FORMATO_ATTO)
            {
                // CreateDocument comes before ResizeifA3 because the resize changes the generated
                // document.
                Report.CreateDocument();
                ResizeifA3();
                Report.Print("");

            }
            else if (Model.Impostazioni == ImpostazioniStampa.ATTO_UFFICIALE)
            {
                // The act is marked printed only when closing the act is accepted.
                if (AccettaConclusioneAtto)
                {
                    this.Stampato = true;
                    ValutaFlagConferma();
                }
                Report.CreateDocument();
                ResizeifA3();
                Report.Print("");
            }
            // The flag is cleared after restoring so finally does not restore a second time.
            if (PosAcchiAdattati)
            {
                //Ripristino
                Report.FindControl("pnlOcchiello", true).Left = posOcch;
                Report.FindControl("lnlDivisione", true).Left = posDiv;
                Report.FindControl("pnlCorpo", true).Left = posCorpo;
                PosAcchiAdattati = false;
            }
            // Top height and left margin return to their backups on success as well.
            MargineSuperiore.HeightF = BackAltezza;
            Report.Margins.Left = BackLeftMargin;
            if (Parametri.UsaStampaAttiA3 && Report.PaperKind == DevExpress.Drawing.Printing.DXPaperKind.Custom && Parametri.RiduzioneMargineDestro != 0)
            {
                Report.Margins.Right = BackRightMargin;
            }
            // Bottom height is restored only when a backup was taken, which the nonzero value
            // shows.
            if (Parametri.UsaStampaAttiA3 && Report.PaperKind == DevExpress.Drawing.Printing.DXPaperKind.Custom && BackDimensioneInferiore != 0)
            {
                if (MargineInferiore != null)
                {
                    MargineInferiore.HeightF = BackDimensioneInferiore;
                }
            }
            this.NascondiCampiModifica = false;
            // Regenerates the document with the restored layout.
            Report.CreateDocument();
        }
        catch (Exception E)
        {
            // The same restores as on success, then the error message is shown in the popup;
            // finally still runs afterwards.
            MargineSuperiore.HeightF = BackAltezza;
            Report.Margins.Left = BackLeftMargin;
            if (Parametri.UsaStampaAttiA3 && Report.PaperKind == DevExpress.Drawing.Printing.DXPaperKind.Custom && Parametri.RiduzioneMargineDestro != 0)
                Report.Margins.Right = BackRightMargin;
            if (MargineInferiore != null && BackDimensioneInferiore != 0)
                MargineInferiore.HeightF = BackDimensioneInferiore;
            PopUpText = E.Message;
            IsPopUpInfoVisible = true;
        }
        finally
        {
            // Runs on every path: re-enables printing, re-adds any removed frame and undoes a
            // panel swap left in place by an exception.
            this.IsStampaEnabled = true;
            this.NascondiCampiModifica = false;
            if (bordoEliminato)
            {
                foreach (var Bordo in BordiRimossi) Report.CrossBandControls.Add(Bordo);
                var Etichetta = Report.FindControl("A3_Etichetta", true);
                if (Etichetta != null) Etichetta.Visible = true;
            }
            // Errors here are caught and only logged, so the regeneration below still runs.
            try
            {
                if (PosAcchiAdattati)
                {
                    //Ripristino
                    Report.FindControl("pnlOcchiello", true).Left = posOcch;
                    Report.FindControl("lnlDivisione", true).Left = posDiv;
                    Report.FindControl("pnlCorpo", true).Left = posCorpo;
                }
            }
            catch (Exception E)
            {
                Console.WriteLine("Errore");
            }
            // Regenerates only when the frame or the panel positions were changed.
            if (bordoEliminato || PosAcchiAdattati)
            {
                Report.CreateDocument();
            }
        }
    }
    /// <summary>
    /// Loads the A4 document from InfoA4.Buffer, may mirror its two columns and whiten its borders,
    /// then prints Model.Pagina as the only page.
    /// </summary>
    protected async Task StampaA4()
    {
        // Missing A4 mode or buffer shows a popup and prints nothing.
        if (!IsA4 || InfoA4 == null || InfoA4.Buffer == null)
        {
            PopUpText = $"Nessun documento Date stampare";
            IsPopUpInfoVisible = true;
            return;
        }

        // Inizializza il documento RichEdit
        DevExpress.XtraRichEdit.RichEditDocumentServer richEdit = new DevExpress.XtraRichEdit.RichEditDocumentServer();
        // The buffer is read as OpenXml, so it must hold a .docx document.
        richEdit.LoadDocument(InfoA4.Buffer, DevExpress.XtraRichEdit.DocumentFormat.OpenXml);


        // Any occhiello other than Destro swaps the two cells of the first table's first row. Both
        // RTF snapshots are taken before deleting, and each cell's range is read again after each
        // edit because positions shift.
        if (Model.Occhiello != TipoOcchiello.Destro)
        {
            //INVERTO LA COLONNA
            richEdit.Document.BeginUpdate();


            //Aggiusto la larghezza delle colonne e i margini
            richEdit.Document.Sections[0].Margins.Left = 118.125f;
            richEdit.Document.Sections[0].Margins.Right = 174.79167f;
            // Ottieni il contenuto di entrambe le tabelle
            string firstTableContent = richEdit.Document.GetRtfText(richEdit.Document.Tables[0].FirstRow.Cells[0].ContentRange);
            string secondTableContent = richEdit.Document.GetRtfText(richEdit.Document.Tables[0].FirstRow.Cells[1].ContentRange);
            richEdit.Document.Tables[0].FirstRow.Cells[0].PreferredWidth = 826.875f;
            richEdit.Document.Tables[0].FirstRow.Cells[1].PreferredWidth = 1358.5416f;
            // Elimina il contenuto di entrambe le tabelle
            richEdit.Document.Delete(richEdit.Document.Tables[0].FirstRow.Cells[0].ContentRange);
            richEdit.Document.Delete(richEdit.Document.Tables[0].FirstRow.Cells[1].ContentRange);

            // Scambia il contenuto incolla nella tabella opposta
            richEdit.Document.InsertRtfText(richEdit.Document.Tables[0].FirstRow.Cells[0].ContentRange.Start, secondTableContent);
            richEdit.Document.InsertRtfText(richEdit.Document.Tables[0].FirstRow.Cells[1].ContentRange.Start, firstTableContent);
            richEdit.Document.EndUpdate();
        }

        // Borders are made white rather than removed, so the table structure stays intact.
        if (Parametri.A4NonStampareBordi)
        {
            //Metodo per cancellare i bordi
            richEdit.Document.Tables[0].Borders.Top.LineColor = System.Drawing.Color.White;
            richEdit.Document.Tables[0].Borders.Left.LineColor = System.Drawing.Color.White;
            richEdit.Document.Tables[0].Borders.Bottom.LineColor = System.Drawing.Color.White;
            richEdit.Document.Tables[0].Borders.Right.LineColor = System.Drawing.Color.White;
            richEdit.Document.Tables[0].Borders.InsideHorizontalBorder.LineColor = System.Drawing.Color.White;
            richEdit.Document.Tables[0].Borders.InsideVerticalBorder.LineColor = System.Drawing.Color.White;
        }

        // Created once and reused on later prints by this component.
        if (_printerSettings == null)
            _printerSettings = new();

        // From and to are the same page, so only the page chosen through OnSelectedPageChange is
        // printed.
        _printerSettings.FromPage = Model.Pagina;
        _printerSettings.ToPage = Model.Pagina;
        richEdit.Print(_printerSettings);

        // This uses the A4-specific setting rather than Model.Impostazioni, and does not depend on
        // AccettaConclusioneAtto.
        if (Model.ImpostazioniStampaA4 == ImpostazioniStampa.ATTO_UFFICIALE)
        {
            this.Stampato = true;
            ValutaFlagConferma();

        }
    }
}
