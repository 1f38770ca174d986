/*
 * Gives the wizard one object that does three jobs. It looks up reference data (comuni, stati,
 * province, citizens, parameters, layouts) through a WebServerManager. It creates empty ANSC DTOs
 * and edits the shared DatiProcedimentoInCorso. It saves the finished atto through
 * ProcedimentoInsert. Most lookups catch every exception and return null, "", 0 or an empty DTO
 * instead of throwing. ProcedimentoInsert needs Wizard, HomeWizard and Report to be set, and uses
 * DocumentoA4 for A4 prints. It runs the closing popups, builds the report, A4 and dataset
 * buffers, sends them to the server and may open linked procedimenti, each saved through
 * InserProcedimentoCollegato. DatiProcedimentoInCorso is set to null after a successful save, so
 * later calls see no procedimento in progress.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DevExpress.XtraReports.UI;
using Microsoft.VisualBasic;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Tabelle.StatoCivileProcedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileProcedimenti;
using ProgettoAnagrafeOGS.DataContracts;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.NumeratoriProcedimenti;
using Torlanex.ProgettoAnagrafe.SOAPServices.Mapper;
using System.Linq;
using System.Threading.Tasks;
using System.IO;
using System.Reflection;
using System.Text.Json;
using DevExpress.Blazor;
using DevExpress.Blazor.RichEdit;
using Torlanex.ProgettoAnagrafe.frmReportDesignerBase;
using Newtonsoft.Json;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Stampe;
using Torlanex.ProgettoAnagrafe.WizardCore.Models;
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls;
using System.Text.Json.Serialization;
using System.Text.RegularExpressions;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;


namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine
{
    /// <summary>
    /// Holds the state of one wizard run: the procedimento being filled in, the report and A4
    /// editor it prints from, and links to the wizard objects. The public methods read and change
    /// that state. The Category and Description attributes repeat each summary as metadata.
    /// </summary>
    public class Funzione
    {
        /// <summary>
        /// DevExpress report that ProcedimentoInsert uses in three ways. Its Bands are walked to
        /// build the datasets sent with the atto. Its layout is saved to XML as the presentation
        /// buffer. On the non-A4 path it is replaced by the result of
        /// WizardExtensions.RiformattaReport.
        /// </summary>
        public DevExpress.XtraReports.UI.XtraReport Report;
        /// <summary>
        /// Rich-edit editor for A4 prints. ProcedimentoInsert exports its content as OpenXml into
        /// InfoDocumentoA4.Buffer and takes its plain text to fill ComposizioneCompleta when that
        /// is empty. Null is accepted: the code logs to the console instead of exporting.
        /// </summary>
        public DxRichEdit DocumentoA4;
        /// <summary>
        /// Becomes true inside ProcedimentoInsert when the closing popup returns a manually edited
        /// document. Once true it forces the A4 buffer path and is passed to
        /// StatoCivileAttiInsertAtto. This class never sets it back to false.
        /// </summary>
        public bool InEditazioneManuale = false;
        /// <summary>
        /// Kept separately so that InserProcedimentoCollegato can build a new Funzione for a linked
        /// atto on the same manager instance.
        /// </summary>
        WebServerManager _webServerManager;

        /// <summary>
        /// Stores the same manager in both fields. _webServerLink is readonly, so the link cannot
        /// be swapped after construction.
        /// </summary>
        public Funzione(WebServerManager webServerLink)
        {
            _webServerManager = webServerLink;
            _webServerLink = _webServerManager;

        }
        /// <summary>
        /// Procedimento di Stato Civile in Compilazione nel Wizard
        /// </summary>
        public AttoStatoCivileDTO DatiProcedimentoInCorso { get; set; }

        /// <summary>
        /// Passaggio del Wizard
        /// </summary>
        public Wizard Wizard { get; set; }
        /// <summary>
        /// Componente Wizard
        /// </summary>
        public RazorControls.HomeWizardComponent HomeWizard { get; set; }
        /// <summary>
        /// Link con le API
        /// </summary>
        public WebServerManager WebServerLink
        {
            // Read-only access to the manager. InserProcedimentoCollegato calls through this
            // property, while the other methods use the field directly.
            get { return _webServerLink; }
        }

        /// <summary>
        /// Backing field for WebServerLink. Every server call in this class goes through it.
        /// </summary>
        private readonly WebServerManager _webServerLink;

        /// <summary>
        /// Controllo in esecuzione
        /// </summary>
        public Controllo CurrentControl { get; set; } = null;
        /// <summary>
        /// Si ottiene il Nome del Comune nel Formato COMUNEITALIANO (PROVINCIA) oppure COMUNEESTERO [STATO]
        /// Parametri: ID del Comune
        /// </summary>
        [System.ComponentModel.Category("ANAGRAFE - TABELLE")]
        [System.ComponentModel.Description("Si ottiene il Nome del Comune nel Formato COMUNEITALIANO (PROVINCIA) oppure COMUNEESTERO [STATO]\r\nParametri: ID del Comune")]
        public async Task<string> GetComuneDescrittivo(int ID)
        {
            // Any failure in either of the two lookups turns into "", so callers cannot tell a
            // missing comune from a server error.
            try
            {
                var comune = await _webServerLink.TabelleComuniRead(ID);
                // Starts from the comune's own description. A null comune gives "", and the state
                // lookup below is then skipped because comune?.Tipo is null.
                string rData = comune?.Descrizione ?? "";
                // Only comuni of type ItalianoEstero get the state name appended, in square
                // brackets. For example, Descrizione "X" with stato Denominazione "Y" returns "X
                // [Y]". Every other type returns Descrizione unchanged.
                if (comune?.Tipo == TipoComune.ItalianoEstero)
                {
                    // With no Stato on the comune, an empty code is sent. A null result simply
                    // leaves rData as it is.
                    var stato = await _webServerLink.TabelleStatiRead((comune.Stato?.Codice.ToString() ?? ""));
                    if (stato != null)
                        rData = $"{rData} [{stato.Denominazione}]";
                }
                return rData;
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Si ottiene un Oggetto per la Gestione della Formattazione delle Date
        /// Parametri: Data
        /// </summary>
        [System.ComponentModel.Category("UTILITY")]
        [System.ComponentModel.Description("Si ottiene un Oggetto per la Gestione della Formattazione delle Date\r\nParametri: Data")]
        public static async Task<DateFormatter> DateFormatter(DateTime DataOra)
        {
            try
            {
                // No awaits, so the task completes synchronously. A throwing DateFormatter
                // constructor turns into a null result rather than a faulted task.
                return new DateFormatter(DataOra);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Si ottiene la differenza tra due Date su base dell'intervallo stabilito
        /// Parametri: Intervallo(0:Giorni;1:Anni), Data1, Data2
        /// </summary>
        [System.ComponentModel.Category("UTILITY")]
        [System.ComponentModel.Description("Si ottiene la differenza tra due Date su base dell'intervallo stabilito\r\nParametri: Intervallo(0:Giorni;1:Anni), Data1, Data2")]
        public static async Task<int> DateInterval(int Intervallo, DateTime DataOra1, DateTime DataOra2)
        {
            try
            {
                // Intervallo 1 gives whole years and any other value gives whole days, so unknown
                // codes silently fall back to days.
                int retValue = 0;
                // Subtracting the first date from the second. The sign is dropped at the end, so
                // argument order does not change the result.
                TimeSpan ts = DataOra2 - DataOra1;
                if (Intervallo == 1)
                    retValue = (int)(ts.Days / 365d);
                else
                    retValue = ts.Days;
                return Math.Abs(retValue);
            }
            catch
            {
                return 0;
            }
        }
        /// <summary>
        /// Si ottiene il primo giorno utile successivo lavorativo
        /// Parametri: Data
        /// </summary>
        [System.ComponentModel.Category("UTILITY")]
        [System.ComponentModel.Description("Si ottiene il primo giorno utile successivo lavorativo\r\nParametri: Data")]
        public async Task<DateTime> DateGiornoLavorativo(DateTime Data)
        {
            try
            {
                // The server decides which day counts as working; this method only forwards the
                // date.
                return await _webServerLink.BaseGiornoLavorativo(Data);
            }
            catch
            {
                // On failure the input date comes back unchanged, so a server error looks like
                // "already a working day".
                return Data;
            }
        }
        /// <summary>
        /// Si ottiene TRUE se la data indicata è festiva (compresa domenica) altrimenti FALSE
        /// Parametri: Data
        /// </summary>
        [System.ComponentModel.Category("UTILITY")]
        [System.ComponentModel.Description("Si ottiene TRUE se la data indicata è festiva (compresa domenica) altrimenti FALSE\r\nParametri: Data")]
        public async Task<bool> DateGiornoFestivo(DateTime Data)
        {
            try
            {
                // Holiday detection, Sundays included per the summary, is done entirely by the
                // server.
                return await _webServerLink.BaseGiornoFestivo(Data);
            }
            catch
            {
                // A failed call reports the date as not a holiday.
                return false;
            }
        }
        /// <summary>
        /// Predispone un nuovo ModelCertificatoUnioneCivile
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelCertificatoUnioneCivile")]
        public static async Task<ModelCertificatoUnioneCivileDTO> PredisponiCertificatoUnioneCivile()
        {
            // Like the other Predisponi methods, this returns a new DTO with default property
            // values. It does not touch DatiProcedimentoInCorso; the caller must attach the object
            // where it belongs.
            return new ModelCertificatoUnioneCivileDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelImpedimento
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelImpedimento")]
        public static async Task<ModelImpedimentoDTO> PredisponiImpedimento()
        {
            return new ModelImpedimentoDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelConsenso
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelConsenso")]
        public static async Task<ModelConsensoDTO> PredisponiConsenso()
        {
            return new ModelConsensoDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelAscendente
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelAscendente")]
        public static async Task<ModelAscendenteDTO> PredisponiAscendente()
        {
            return new ModelAscendenteDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelEnteDichiarante
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelEnteDichiarante")]
        public static async Task<ModelEnteDichiaranteDTO> PredisponiEnteDichiarante()
        {
            return new ModelEnteDichiaranteDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelDatiDichiarante
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelDatiDichiarante")]
        public static async Task<ModelDatiDichiaranteDTO> PredisponiDatiDichiarante()
        {
            return new ModelDatiDichiaranteDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelPubblicazione
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelPubblicazione")]
        public static async Task<ModelPubblicazioneDTO> PredisponiPubblicazione()
        {
            return new ModelPubblicazioneDTO();
        }

        /// <summary>
        /// Predispone un nuovo Soggeto
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo Soggeto")]
        public static async Task<ModelSoggettoDTO> PredisponiSoggetto()
        {
            return new ModelSoggettoDTO();
        }

        /// <summary>
        /// Aggiunge un elemento alla struttura Discendenti. 
        /// Parametri: numero discendente
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Aggiunge un elemento alla struttura DatiAnnotazione. \r\n Parametri: numero annotazione")]
        public async Task AggiungiDiscendenti(int ind)
        {
            // ind acts as the index of the next element. A new subject is added only when ind
            // equals the current Count. With 2 discendenti, ind 2 adds a third, while ind 1 or a
            // repeated 2 after the add does nothing. If any link in the chain is null the right
            // side is null, the comparison is false and nothing happens.
            if (ind == DatiProcedimentoInCorso?.DatiANSC?.Evento?.DatiEventoRiconoscimento?.Discendenti?.Count)
            {
                // Appends an empty subject that the wizard then fills; the list's existing items
                // are left untouched.
                DatiProcedimentoInCorso?.DatiANSC?.Evento?.DatiEventoRiconoscimento?.Discendenti?.Add(new ModelSoggettoDTO());
            }
        }

        /// <summary>
        /// Predispone AnnotazioneModificativa
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone AnnotazioneModificativa")]
        public static async Task<ModelAnnotazioneModificativa> PredisponiAnnotazioneModificativa()
        {
            return new ModelAnnotazioneModificativa();
        }

        /// <summary>
        /// Predispone un nuovo Atto Collegato
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo Atto Collegato")]
        public static async Task<ModelAttoCollegatoDTO> PredisponiAttoCollegato()
        {
            return new ModelAttoCollegatoDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelRegimePatrimoniale
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelRegimePatrimoniale")]
        public static async Task<ModelRegimePatrimonialeDTO> PredisponiRegimePatrimoniale()
        {
            return new ModelRegimePatrimonialeDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelDatiDiMorte
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelDatiDiMorte")]
        public static async Task<ModelDatiDiMorteDTO> PredisponiDatiDiMorte()
        {
            return new ModelDatiDiMorteDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelRiconciliazione
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelRegimePatrimoniale")]
        public static async Task<ModelRiconciliazioneDTO> PredisponiRiconciliazione()
        {
            return new ModelRiconciliazioneDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelRecapito
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelRecapito")]
        public static async Task<ModelRecapitoDTO> PredisponiRecapito()
        {
            return new ModelRecapitoDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelRiconoscimento
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelRiconoscimento")]
        public static async Task<ModelRiconoscimentoDTO> PredisponiRiconoscimento()
        {
            return new ModelRiconoscimentoDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelCertificatoSanitario
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelCertificatoSanitario")]
        public static async Task<ModelCertificatoSanitarioDTO> PredisponiCertificatoSanitario()
        {
            return new ModelCertificatoSanitarioDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelLuogo
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelLuogo")]
        public static async Task<ModelLuogoDTO> PredisponiLuogo()
        {
            return new ModelLuogoDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelAssenso
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelAssenso")]
        public static async Task<ModelAssensoDTO> PredisponiAssenso()
        {
            return new ModelAssensoDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelAttoEstero
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelAttoEstero")]
        public static async Task<ModelAttoEsteroDTO> PredisponiAttoEstero()
        {
            return new ModelAttoEsteroDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelDatiAnnotazione
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelDatiAnnotazione")]
        public static async Task<ModelDatiAnnotazioneDTO> PredisponiDatiAnnotazione()
        {
            return new ModelDatiAnnotazioneDTO();
        }

        /// <summary>
        /// Aggiunge un elemento alla struttura DatiAnnotazione
        /// Parametri: numero annotazione
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Aggiunge un elemento alla struttura DatiAnnotazione\r\nParametri: numero annotazione")]
        public async Task AggiungiDatiAnnotazione(int ind)
        {
            // Only DatiProcedimentoInCorso is null-checked. DatiANSC, Evento and DatiAnnotazione
            // are dereferenced directly, so they must already exist. ProcedimentoInCorso() creates
            // DatiANSC and Evento but not DatiAnnotazione. Each call appends one element with no
            // index check, unlike AggiungiDiscendenti.
            DatiProcedimentoInCorso?.DatiANSC.Evento.DatiAnnotazione.Add(new ModelDatiAnnotazioneDTO());
        }

        /// <summary>
        /// Predispone un nuovo ModelDatiEventoRiconoscimento
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelDatiEventoRiconoscimento")]
        public static async Task<ModelDatiEventoRiconoscimentoDTO> PredisponiDatiEventoRiconoscimento()
        {
            return new ModelDatiEventoRiconoscimentoDTO();
        }

        /// <summary>
        /// Aggiunge un elemento alla struttura Figli
        /// Parametri: numero figlio
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Aggiunge un elemento alla struttura Figli\r\nParametri: numero figlio")]
        public async Task AggiungiFiglio(int ind)
        {
            // Same pattern as AggiungiDatiAnnotazione. DatiEventoMatrimonio and its Figli list
            // must already exist, and each call adds one empty subject.
            DatiProcedimentoInCorso?.DatiANSC.Evento.DatiEventoMatrimonio.Figli.Add(new ModelSoggettoDTO());
        }

        /// <summary>
        /// Aggiunge un elemento alla struttura DatiRiconoscimentoFigli
        /// Parametri: numero figlio
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Aggiunge un elemento alla struttura DatiRiconoscimentoFigli\r\nParametri: numero figlio")]
        public async Task AggiungiRiconoscimento(int ind)
        {
            // Appends one empty recognition record to DatiEventoMatrimonio.DatiRiconoscimento on
            // every call. The matrimonio data and its list must already be present.
            DatiProcedimentoInCorso?.DatiANSC.Evento.DatiEventoMatrimonio.DatiRiconoscimento.Add(new ModelDatiEventoRiconoscimentoDTO());
        }

        /// <summary>
        /// Predispone un nuovo ModelNegoziazioneAssistita
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelNegoziazioneAssistita")]
        public static async Task<ModelNegoziazioneAssistitaDTO> PredisponiNegoziazioneAssistita()
        {
            return new ModelNegoziazioneAssistitaDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelDocumentoRiconoscimento
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelDocumentoRiconoscimento")]
        public static async Task<ModelDocumentoRiconoscimentoDTO> PredisponiDocumentoRiconoscimento()
        {
            return new ModelDocumentoRiconoscimentoDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelEnteEstero
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelEnteEstero")]
        public static async Task<ModelEnteEsteroDTO> PredisponiEnteEstero()
        {
            return new ModelEnteEsteroDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelTrascrizioneNascita
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelTrascrizioneNascita")]
        public static async Task<ModelTrascrizioneNascitaDTO> PredisponiTrascrizioneNascita()
        {
            return new ModelTrascrizioneNascitaDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelTrascrizioneMorte
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelTrascrizioneMorte")]
        public static async Task<ModelTrascrizioneMorteDTO> PredisponiTrascrizioneMorte()
        {
            return new ModelTrascrizioneMorteDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelTrascrizioneMatrimonio
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelTrascrizioneMatrimonio")]
        public static async Task<ModelTrascrizioneMatrimonioDTO> PredisponiTrascrizioneMatrimonio()
        {
            return new ModelTrascrizioneMatrimonioDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelTrascrizioneCittadinanza
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelTrascrizioneCittadinanza")]
        public static async Task<ModelTrascrizioneCittadinanzaDTO> PredisponiTrascrizioneCittadinanza()
        {
            return new ModelTrascrizioneCittadinanzaDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelTrascrizioneSeparazione
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelTrascrizioneSeparazione")]
        public static async Task<ModelTrascrizioneSeparazioneDTO> PredisponiTrascrizioneSeparazione()
        {
            return new ModelTrascrizioneSeparazioneDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelTrascrizioneUnioneCivile
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelTrascrizioneUnioneCivile")]
        public static async Task<ModelTrascrizioneUnioneCivileDTO> PredisponiTrascrizioneUnioneCivile()
        {
            return new ModelTrascrizioneUnioneCivileDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelRettifica
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelImpedimento")]
        public static async Task<ModelRettificaDTO> PredisponiDatiRettifica()
        {
            return new ModelRettificaDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelSeparazione
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelSeparazione")]
        public static async Task<ModelSeparazioneDTO> PredisponiDatiSeparazione()
        {
            return new ModelSeparazioneDTO();
        }

        /// <summary>
        /// Predispone un nuovo ModelScioglimentoUnioneCivile
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Predispone un nuovo ModelScioglimentoUnioneCivile")]
        public static async Task<ModelScioglimentoUnioneCivileDTO> PredisponiScioglimentoUnioneCivile()
        {
            return new ModelScioglimentoUnioneCivileDTO();
        }

        /// <summary>
        /// Si ottiene un oggetto contenente le informazioni dello Cittadino dell'Anagrafe
        /// Parametri: ID del Cittadino
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Si ottiene un oggetto contenente le informazioni dello Cittadino dell'Anagrafe\r\nParametri: ID del Cittadino")]
        public async Task<ModelSoggettoDTO?> GetSoggettoAnagrafe(int ID)
        {
            // ID 0 returns null at once, before any server call.
            if (ID == 0)
            {
                return null;
            }
            try
            {
                if (ID == 0)
                {
                    throw new Exception("Cittadino non trovato");
                }

                // A null citizen is turned into an exception. The catch below converts it, and
                // every other failure in this method, into a null result.
                CittadinoAnagrafeDTO? cittadino = await _webServerLink.CittadiniRead(ID) ?? throw new Exception("Cittadino non trovato");
                ModelSoggettoDTO? modelSoggetto = new ModelSoggettoDTO();
                ComuniDTO? comune = null;
                // For residents and non-residents the residence comune is the one of the Ente
                // (GetObjectEnte().IDComune), not a comune stored on the citizen. Other Risiede
                // values leave all residence fields unset.
                if (cittadino.Risiede == TipoResidenza.Residente | cittadino.Risiede == TipoResidenza.NonResidente)
                {
                    var ente = await _webServerLink.GetObjectEnte();
                    comune = await _webServerLink.TabelleComuniRead(ente.IDComune);
                    if (comune != null)
                    {
                        // An IdANPR of 0 leaves IdComuneResidenza at its default.
                        if (comune.IdANPR != 0)
                            modelSoggetto.IdComuneResidenza = comune.IdANPR.ToString();
                        // Only comuni of type Italiano get a name here. Foreign or mixed types
                        // keep NomeComuneResidenza at its default and rely on the state fields
                        // below.
                        if (comune.Tipo == TipoComune.Italiano)
                            modelSoggetto.NomeComuneResidenza = comune.Descrizione ?? "";
                        // Province data is filled only when the comune carries a province code.
                        // The code itself is copied, and the province's IdANPR comes from a second
                        // lookup.
                        if (comune.Provincia != null && !string.IsNullOrEmpty(comune.Provincia.Sigla))
                        {
                            ProvinceDTO? provincia = await _webServerLink.TabelleProvinceRead(comune.Provincia.Sigla);
                            modelSoggetto.SiglaProvinciaResidenza = comune.Provincia.Sigla;
                            modelSoggetto.IdProvinciaResidenza = provincia.IdANPR.ToString();
                        }
                        // State name and ANPR id come from a further lookup keyed by the comune's
                        // state code.
                        if (comune.Stato != null && !string.IsNullOrEmpty(comune.Stato.Codice))
                        {
                            var stato = await _webServerLink.TabelleStatiRead(comune.Stato.Codice);
                            modelSoggetto.NomeStatoResidenza = stato.Denominazione;
                            modelSoggetto.IdStatoResidenza = stato.IdANPR.ToString();
                        }
                    }
                }
                // Birth place uses the citizen's own NascitaComune and is skipped when it is
                // missing or its code is 0. The comune, province and state rules match the
                // residence block above.
                if (cittadino.NascitaComune != null && cittadino.NascitaComune.Codice != 0)
                {
                    comune = await _webServerLink.TabelleComuniRead(cittadino.NascitaComune.Codice);
                    if (comune != null)
                    {
                        if (comune.IdANPR != 0)
                            modelSoggetto.IdComuneNascita = comune.IdANPR.ToString();
                        if (comune.Tipo == TipoComune.Italiano)
                            modelSoggetto.NomeComuneNascita = comune.Descrizione ?? "";
                        if (comune.Provincia != null && !string.IsNullOrEmpty(comune.Provincia.Sigla))
                        {
                            ProvinceDTO? provincia = await _webServerLink.TabelleProvinceRead(comune.Provincia.Sigla);
                            modelSoggetto.SiglaProvinciaNascita = comune.Provincia.Sigla;
                            modelSoggetto.IdProvinciaNascita = provincia.IdANPR.ToString();
                        }
                        if (comune.Stato != null && !string.IsNullOrEmpty(comune.Stato.Codice))
                        {
                            var stato = await _webServerLink.TabelleStatiRead(comune.Stato.Codice);
                            modelSoggetto.NomeStatoNascita = stato.Denominazione;
                            modelSoggetto.IdStatoNascita = stato.IdANPR.ToString();
                        }
                    }
                }

                // Nationality is read unconditionally. If Cittadinanza or the returned state is
                // null the exception reaches the catch, and the whole result becomes null.
                StatoDTO statoCittadinanza = await _webServerLink.TabelleStatiRead(cittadino.Cittadinanza.Codice);
                modelSoggetto.Nazionalita = statoCittadinanza.Cittadinanza_Generica;
                modelSoggetto.IdNazionalita = statoCittadinanza.IdANPR.ToString();

                if (cittadino.NascitaData.HasValue)
                {
                    // Birth dates in year 1900 or earlier are not copied, so Datanascita keeps its
                    // default.
                    if (cittadino.NascitaData.Value.Year > 1900)
                    {
                        modelSoggetto.Datanascita = cittadino.NascitaData.Value;
                    }
                }
                modelSoggetto.Nome = cittadino.Nome;
                modelSoggetto.Cognome = cittadino.Cognome;

                // Only Maschile and Femminile are mapped, to "M" and "F". Any other value leaves
                // Sesso at its default.
                if (cittadino.Sesso == TipoSesso.Maschile)
                    modelSoggetto.Sesso = "M";
                else if (cittadino.Sesso == TipoSesso.Femminile)
                    modelSoggetto.Sesso = "F";

                if (!string.IsNullOrEmpty(cittadino.CodiceFiscale))
                {
                    modelSoggetto.CodiceFiscale = cittadino.CodiceFiscale;
                }


                // The ANPR subject id is copied only when it is non-zero, as a string.
                if (cittadino.IdSchedaSoggettoANPR != 0)
                {
                    modelSoggetto.Idsoggettoanpr = cittadino.IdSchedaSoggettoANPR.ToString();
                }

                return modelSoggetto;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Si ottiene un oggetto contenente le informazioni dello Cittadino
        /// Parametri: ID del Soggetto
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Si ottiene un oggetto contenente le informazioni dello Cittadino\r\nParametri: ID del Soggetto")]
        public async Task<ModelSoggettoDTO?> GetSoggetto(string ID)
        {
            // A blank ID or "0" returns null without calling the server. A non-numeric ID makes
            // Int32.Parse throw, and the catch then gives null.
            if (ID == "0" || string.IsNullOrWhiteSpace(ID))
            {
                return null;
            }
            try
            {
                // Reads from the stato civile archive rather than the Anagrafe. A missing record
                // becomes an exception and therefore a null result.
                CittadiniStatoCivileDTO? cittadinoStatoCivile = await _webServerLink.StatoCivileCittadiniRead(Int32.Parse(ID)) ?? throw new Exception("Cittadino non trovato");
                ModelSoggettoDTO? modelSoggetto = new ModelSoggettoDTO();
                // Unlike GetSoggettoAnagrafe, residence here comes from the citizen's own
                // ResidenzaComune, not from the Ente. The comune, province and state rules are the
                // same.
                if (cittadinoStatoCivile.ResidenzaComune != 0)
                {
                    var comune = await _webServerLink.TabelleComuniRead(cittadinoStatoCivile.ResidenzaComune ?? 0);
                    if (comune != null)
                    {
                        if (comune.IdANPR != 0)
                            modelSoggetto.IdComuneResidenza = comune.IdANPR.ToString();
                        if (comune.Tipo == TipoComune.Italiano)
                            modelSoggetto.NomeComuneResidenza = comune.Descrizione ?? "";
                        if (comune.Provincia != null && !string.IsNullOrEmpty(comune.Provincia.Sigla))
                        {
                            ProvinceDTO? provincia = await _webServerLink.TabelleProvinceRead(comune.Provincia.Sigla);
                            modelSoggetto.SiglaProvinciaResidenza = comune.Provincia.Sigla;
                            modelSoggetto.IdProvinciaResidenza = provincia.IdANPR.ToString();
                        }
                        if (comune.Stato != null && !string.IsNullOrEmpty(comune.Stato.Codice))
                        {
                            var stato = await _webServerLink.TabelleStatiRead(comune.Stato.Codice);
                            modelSoggetto.NomeStatoResidenza = stato.Denominazione;
                            modelSoggetto.IdStatoResidenza = stato.IdANPR.ToString();
                        }
                    }
                }
                // Birth place is resolved the same way from NascitaComune.
                if (cittadinoStatoCivile.NascitaComune != 0)
                {
                    var comune = await _webServerLink.TabelleComuniRead(cittadinoStatoCivile.NascitaComune ?? 0);
                    if (comune != null)
                    {
                        if (comune.IdANPR != 0)
                            modelSoggetto.IdComuneNascita = comune.IdANPR.ToString();
                        if (comune.Tipo == TipoComune.Italiano)
                            modelSoggetto.NomeComuneNascita = comune.Descrizione ?? "";
                        if (comune.Provincia != null && !string.IsNullOrEmpty(comune.Provincia.Sigla))
                        {
                            ProvinceDTO? provincia = await _webServerLink.TabelleProvinceRead(comune.Provincia.Sigla);
                            modelSoggetto.SiglaProvinciaNascita = comune.Provincia.Sigla;
                            modelSoggetto.IdProvinciaNascita = provincia.IdANPR.ToString();
                        }
                        if (comune.Stato != null && !string.IsNullOrEmpty(comune.Stato.Codice))
                        {
                            var stato = await _webServerLink.TabelleStatiRead(comune.Stato.Codice);
                            modelSoggetto.NomeStatoNascita = stato.Denominazione;
                            modelSoggetto.IdStatoNascita = stato.IdANPR.ToString();
                        }
                    }
                }

                // Cittadinanza is already a state code here, so it goes straight to
                // TabelleStatiRead. A null state ends in the catch and a null result.
                StatoDTO statoCittadinanza = await _webServerLink.TabelleStatiRead(cittadinoStatoCivile.Cittadinanza);
                modelSoggetto.Nazionalita = statoCittadinanza.Cittadinanza_Generica;
                modelSoggetto.IdNazionalita = statoCittadinanza.IdANPR.ToString();

                if (cittadinoStatoCivile.NascitaData.HasValue)
                {
                    if (cittadinoStatoCivile.NascitaData.Value.Year > 1900)
                    {
                        modelSoggetto.Datanascita = cittadinoStatoCivile.NascitaData.Value;
                    }
                }
                modelSoggetto.Nome = cittadinoStatoCivile.Nome;
                modelSoggetto.Cognome = cittadinoStatoCivile.Cognome;

                if (cittadinoStatoCivile.Sesso == TipoSesso.Maschile)
                    modelSoggetto.Sesso = "M";
                else if (cittadinoStatoCivile.Sesso == TipoSesso.Femminile)
                    modelSoggetto.Sesso = "F";
                // Only the stato civile archive supplies a street address; GetSoggettoAnagrafe
                // never fills IndirizzoResidenza.
                if (!string.IsNullOrEmpty(cittadinoStatoCivile.ResidenzaIndirizzo))
                {
                    modelSoggetto.IndirizzoResidenza = cittadinoStatoCivile.ResidenzaIndirizzo;
                }

                // Resolves the citizen's stato civile code. IdANPR is copied only when it is
                // neither null nor 0. The description is gender-specific: Maschio text for males,
                // Femmina text for females, and nothing for other values.
                if (!string.IsNullOrEmpty(cittadinoStatoCivile.IDStatoCivileAnagrafico))
                {
                    var retValue = await _webServerLink.TabelleStatiCivileRead(cittadinoStatoCivile.IDStatoCivileAnagrafico);
                    if (retValue != null)
                    {
                        if (retValue.IdANPR != null)
                            if (retValue.IdANPR != 0)
                                modelSoggetto.IdStatoCivile = retValue.IdANPR?.ToString() ?? "";
                        if (cittadinoStatoCivile.Sesso == TipoSesso.Maschile)
                            modelSoggetto.Descrizionestatocivile = retValue.Maschio ?? "";
                        else if (cittadinoStatoCivile.Sesso == TipoSesso.Femminile)
                            modelSoggetto.Descrizionestatocivile = retValue.Femmina ?? "";
                    }
                }

                if (!string.IsNullOrEmpty(cittadinoStatoCivile.CodiceFiscale))
                {
                    // The fiscal code is trimmed. It may be replaced further down by the Anagrafe
                    // value.
                    modelSoggetto.CodiceFiscale = cittadinoStatoCivile.CodiceFiscale?.Trim() ?? "";
                }

                // The ANSC identifier is copied into Id only when present; otherwise Id keeps its
                // default.
                if (!string.IsNullOrEmpty(cittadinoStatoCivile.IdAnsc))
                {
                    modelSoggetto.Id = cittadinoStatoCivile.IdAnsc;
                }

                // When the stato civile record is linked to an Anagrafe citizen, that record is
                // read too.
                if (cittadinoStatoCivile.IDCittadino != null && cittadinoStatoCivile.IDCittadino != 0)
                {
                    var cittadinoAnagrafe = await _webServerLink.CittadiniRead(cittadinoStatoCivile.IDCittadino ?? -1);
                    if (cittadinoAnagrafe != null)
                    {
                        if (!string.IsNullOrEmpty(cittadinoAnagrafe.CodiceFiscale))
                        {
                            // Assigned after the stato civile value, so a non-empty Anagrafe
                            // fiscal code takes precedence.
                            modelSoggetto.CodiceFiscale = cittadinoAnagrafe.CodiceFiscale.Trim();
                        }
                        if (cittadinoAnagrafe.IdSchedaSoggettoANPR != 0)
                        {
                            modelSoggetto.Idsoggettoanpr = cittadinoAnagrafe.IdSchedaSoggettoANPR.ToString();
                        }
                    }
                }

                return modelSoggetto;
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Aggiunge una nuova richiesta di allegato
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Aggiunge una nuova richiesta di allegato")]
        public async Task AllegatiAdd(int IdTipoFile, bool Obbligatorio, string Oggetto = "")
        {
            // No procedimento in progress means nothing to attach to; the call is a silent no-op.
            // DatiANSC, however, must exist once a procedimento is set.
            if (DatiProcedimentoInCorso == null)
            {
                return;
            }
            if (DatiProcedimentoInCorso.DatiANSC.Allegati == null)
            {
                // Creates the list on first use so the duplicate check below can run.
                DatiProcedimentoInCorso.DatiANSC.Allegati = new List<DocumentoAllegatoDatiDTO>();
            }
            // Adds only when no entry already matches on IdTipoFile and Obbligatorio and, if
            // Oggetto is given, on Oggetto compared case-insensitively with the current culture.
            // An empty Oggetto matches any entry with the same type and flag. So adding (5, true,
            // "") after (5, true, "Atto") adds nothing, while adding (5, true, "atto") after (5,
            // true, "Atto") also adds nothing.
            if (!DatiProcedimentoInCorso.DatiANSC.Allegati.Any(x => x.IdTipoFile == IdTipoFile && x.Obbligatorio == Obbligatorio && (string.IsNullOrEmpty(Oggetto) == true || x.Oggetto.Equals(Oggetto, StringComparison.CurrentCultureIgnoreCase))))
            {
                // Each request gets a Key made of "int_" plus a new GUID, so entries stay distinct
                // even when their other fields match.
                DatiProcedimentoInCorso.DatiANSC.Allegati.Add(new DocumentoAllegatoDatiDTO()
                {
                    IdTipoFile = IdTipoFile,
                    Key = $"int_{Guid.NewGuid().ToString()}",
                    Obbligatorio = Obbligatorio,
                    Oggetto = Oggetto
                });
            }
        }
        /// <summary>
        /// Rimuove una richiesta di allegato
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Aggiunge una nuova richiesta di allegato")]
        public async Task AllegatiRemove(int IdTipoFile, bool Obbligatorio, string Oggetto = "")
        {
            if (DatiProcedimentoInCorso == null)
            {
                return;
            }
            // Returns early when the list is missing, empty, or holds a single null entry, so the
            // match below never runs on those.
            if (DatiProcedimentoInCorso.DatiANSC.Allegati == null || DatiProcedimentoInCorso.DatiANSC.Allegati.Count == 0 || (DatiProcedimentoInCorso.DatiANSC.Allegati.Count == 1 && DatiProcedimentoInCorso.DatiANSC.Allegati[0] == null)) { return; }
            // Uses the same matching rule as AllegatiAdd. Only the first match is removed, so a
            // second identical request stays in the list. An empty Oggetto removes the first entry
            // of that type and flag, whatever its Oggetto.
            DocumentoAllegatoDatiDTO? allegato = DatiProcedimentoInCorso.DatiANSC.Allegati.FirstOrDefault(x => x.IdTipoFile == IdTipoFile && x.Obbligatorio == Obbligatorio && (string.IsNullOrEmpty(Oggetto) == true || x.Oggetto.Equals(Oggetto, StringComparison.CurrentCultureIgnoreCase)));
            if (allegato != null)
            {
                DatiProcedimentoInCorso.DatiANSC.Allegati.Remove(allegato);
            }
        }
        /// <summary>
        /// Svuota l'elenco allegati
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Svuota l'elenco allegati")]
        public async Task AllegatiClear()
        {

            if (DatiProcedimentoInCorso == null)
            {
                return;
            }
            // Replaces the list with a new empty instance instead of clearing it, so any other
            // reference to the old list keeps its items.
            DatiProcedimentoInCorso.DatiANSC.Allegati = new List<DocumentoAllegatoDatiDTO>();
        }
        /// <summary>
        /// Elimina intestatari
        /// </summary>
        [System.ComponentModel.Category("ANSC")]
        [System.ComponentModel.Description("Elimina intestatari")]
        public async Task IntestatariRemove()
        {
            // The console lines record whether a procedimento exists and the intestatari count
            // before and after clearing.
            Console.WriteLine("IntestatariRemove eseguita - DatiProcedimentoInCorso è " + (DatiProcedimentoInCorso == null ? "null" : "non null"));
            Console.WriteLine($"IntestatariRemove prima del clear - Conteggio intestatari:{DatiProcedimentoInCorso?.DatiANSC?.Evento?.Intestatari?.Count}");
            if (DatiProcedimentoInCorso == null)
            {
                return;
            }
            // Clears the existing list in place. Evento and Intestatari must be non-null;
            // ProcedimentoInCorso() guarantees both.
            DatiProcedimentoInCorso.DatiANSC.Evento.Intestatari.Clear();
            Console.WriteLine($"IntestatariRemove dopo il clear - Conteggio intestatari:{DatiProcedimentoInCorso.DatiANSC.Evento.Intestatari.Count}");
        }
        /// <summary>
        /// Si ottiene un oggetto contenente le informazioni dello Stato
        /// Parametri: ID dello Stato
        /// </summary>
        [System.ComponentModel.Category("ANAGRAFE - TABELLE")]
        [System.ComponentModel.Description("Si ottiene un oggetto contenente le informazioni dello Stato\r\nParametri: ID dello Stato")]
        public async Task<StatoDTO> GetStato(string ID)
        {
            try
            {
                // Pass-through lookup. Any exception becomes null, and the same pattern is used by
                // the other table getters below.
                return await _webServerLink.TabelleStatiRead(ID);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Si ottiene un oggetto contenente le informazioni del Layout Richiesto di un Atto. Usare .Oggetto("NOMEOGGETTO") per recuperare l'oggetto richiesto.
        /// Parametri: ID dell'Atto di Stato Civile
        /// </summary>
        [System.ComponentModel.Category("STATO CIVILE")]
        [System.ComponentModel.Description("Si ottiene un oggetto contenente le informazioni del Layout Richiesto di un Atto. Usare .Oggetto(\"NOMEOGGETTO\") per recuperare l'oggetto richiesto.\r\nParametri: ID dell'Atto di Stato Civile")]
        public async Task<Wizard> GetLayout(int IDAtto)
        {
            try
            {
                // Loads the wizard layout tied to an atto. Failures yield null, so callers must
                // check before calling Oggetto on the result.
                return await _webServerLink.GetLayoutFromIDAttivo(IDAtto);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Si ottiene un oggetto contenente le informazioni del Layout Richiesto di un'Annotazione. Usare .Oggetto("NOMEOGGETTO") per recuperare l'oggetto richiesto.
        /// Parametri: ID dell'Annotazione di Stato Civile
        /// </summary>
        [System.ComponentModel.Category("STATO CIVILE")]
        [System.ComponentModel.Description("Si ottiene un oggetto contenente le informazioni del Layout Richiesto di un'Annotazione. Usare .Oggetto(\"NOMEOGGETTO\") per recuperare l'oggetto richiesto.\r\nParametri: ID dell'Annotazione di Stato Civile")]

        public async Task<Wizard> GetLayoutAnnotazione(int IDAnnotazione)
        {
            try
            {
                // Same as GetLayout, keyed by annotation id instead of atto id.
                return await _webServerLink.GetLayoutFromIDAnnotazione(IDAnnotazione);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Si ottiene un oggetto contenente i parametri base
        /// Parametri: Nessuno
        /// </summary>
        [System.ComponentModel.Category("ANAGRAFE - TABELLE")]
        [System.ComponentModel.Description("Si ottiene un oggetto contenente i parametri base\r\nParametri: Nessuno")]
        public async Task<ParametroDTO> GetParametri()
        {
            try
            {
                // General parameters. Null on failure.
                return await _webServerLink.GetObjectParametri();
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Si ottiene un oggetto contenente i parametri base
        /// Parametri: Nessuno
        /// </summary>
        [System.ComponentModel.Category("STATO CIVILE - TABELLE")]
        [System.ComponentModel.Description("Si ottiene un oggetto contenente i parametri base\r\nParametri: Nessuno")]
        public async Task<StatoCivileParametroDTO> GetStatoCivileParametri()
        {
            try
            {
                // Stato civile parameters: the same object ProcedimentoInsert reads for the A4 and
                // ANSC settings. Null on failure.
                return await _webServerLink.GetObjectParametriStatoCivile();
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Si ottiene L'Identificativo dello Stato Civile Anagrafico di un Cittadino
        /// Parametri: ID del Cittadino Stato Civile
        /// </summary>
        [System.ComponentModel.Category("STATO CIVILE")]
        [System.ComponentModel.Description("Si ottiene L'Identificativo dello Stato Civile Anagrafico di un Cittadino\r\nParametri: ID del Cittadino Stato Civile")]
        public async Task<string> GetStatoCivileAnagrafico(int IDCittadino)
        {
            try
            {
                // An id of 0 returns "" without a server call. A missing citizen or a missing code
                // also gives "".
                if (IDCittadino == 0) { return ""; }
                var retValue = await _webServerLink.StatoCivileCittadiniRead(IDCittadino);
                return retValue?.IDStatoCivileAnagrafico ?? "";
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Si ottiene l'ID del Coniuge conosciuto in Anagrafe
        /// Parametri: Codice del Cittadino di Stato Civile
        /// </summary>
        [System.ComponentModel.Category("ANAGRAFE")]
        [System.ComponentModel.Description("Si ottiene l'ID del Coniuge conosciuto in Anagrafe\r\nParametri: Codice del Cittadino di Stato Civile")]
        public async Task<int> GetIDConiuge(int IDCittadino)
        {
            try
            {
                // Only positive ids are queried. When the server reports Eseguito false the method
                // falls through and returns 0.
                if (IDCittadino > 0)
                {
                    var coniuge = await _webServerLink.StatoCivileCittadiniGetIDConiuge(IDCittadino);
                    if (coniuge.Eseguito)
                    {
                        // The spouse id travels in ReturnCode and is converted with ToIntValue.
                        return coniuge.ReturnCode.ToIntValue();
                    }
                }
            }
            catch (Exception ex)
            {
                // Unlike most getters here, the error is logged with the requested id before
                // returning 0.
                Console.WriteLine($"GetIDConiuge({IDCittadino}) Error: {ex.ToString()}");
                return 0;
            }
            return 0;
        }

        /// <summary>
        /// Si ottiene un Atto di Stato Civile
        /// Parametri: ID dell'Atto
        /// </summary>
        public async Task<AttoStatoCivileDTO> ProcedimentoGet(int IDAtto)
        {

            try
            {
                // Calls the same server method as GetProcedimento below. Null on failure.
                return await _webServerLink.AttoStatoCivileRead(IDAtto);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Si ottiene un Oggetto con i dati del procedimento un Procedimento
        /// Parametri: ID dell'Atto
        /// </summary>
        [System.ComponentModel.Category("STATO CIVILE")]
        [System.ComponentModel.Description("Si ottiene un Oggetto con i dati del procedimento un Procedimento\r\nParametri: ID dell'Atto")]
        public async Task<AttoStatoCivileDTO> GetProcedimento(int IDAtto)
        {
            try
            {
                return await _webServerLink.AttoStatoCivileRead(IDAtto);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Si ottiene un Oggetto con i dati di un'Annotazione
        /// Parametri: ID dell'Annotazione
        /// </summary>
        [System.ComponentModel.Category("STATO CIVILE")]
        [System.ComponentModel.Description("Si ottiene un Oggetto con i dati del procedimento un Procedimento\r\nParametri: ID dell'Atto")]
        public async Task<AnnotazioneDTO> GetProcedimentoAnnotazione(int IDAnnottazione)
        {
            try
            {
                // Reads an annotation record by id. Null on failure.
                return await _webServerLink.AnnotazioneRead(IDAnnottazione);
            }
            catch
            {
                return null;
            }
        }

        /// <summary>
        /// Imposta al Procedimento in Corso il collegamento con l'Atto padre e assegna i relativi dati
        /// Parametri: ID dell'Atto Padre da Collegare
        /// </summary>
        [System.ComponentModel.Category("STATO CIVILE")]
        [System.ComponentModel.Description("Imposta al Procedimento in Corso il collegamento con l'Atto padre e assegna i relativi dati\r\nParametri: ID dell'Atto Padre da Collegare")]
        public async Task<bool> ProcedimentoInCorsoImpostaRiferimento(int IDRiferimento)
        {
            // Without a procedimento in progress nothing is sent and false is returned.
            if (DatiProcedimentoInCorso == null)
            {
                return false;
            }
            // The server receives the whole current procedimento and sends back an updated copy
            // linked to the given reference atto.
            var retValue = await _webServerLink.ProcedimentoInCorsoImpostaRiferimento(DatiProcedimentoInCorso, IDRiferimento);
            if (!retValue.ResponseInfo.Eseguito)
            {
                // A failed call throws with the server's message queue instead of returning false,
                // so callers must handle the exception.
                throw new Exception("Errore durante l'Impostazione del Riferimento Atto:" + retValue.ResponseInfo.CodaMessaggi);
            }
            else
            {
                // The returned Atto replaces DatiProcedimentoInCorso. Any references to the
                // previous object, such as one returned by ProcedimentoInCorso(), no longer point
                // at the current data.
                DatiProcedimentoInCorso = retValue.Atto;
            }
            // Reached only on success, so the result is always true here.
            return retValue.ResponseInfo.Eseguito;
        }
        /// <summary>
        /// Inserisce al Procedimento in Corso il collegamento con il soggetto con ruolo Padre
        /// Parametri: ID dell'Atto per la cancellazione del ruolo padre, ID Cittadino Stato Civile
        /// </summary>
        [System.ComponentModel.Category("STATO CIVILE")]
        [System.ComponentModel.Description("Inserisce al Procedimento in Corso il collegamento con il soggetto con ruolo Padre\r\nParametri: ID dell'Atto per la cancellazione del ruolo padre, ID Cittadino Stato Civile")]
        public async Task<bool> ProcedimentoInCorsoRiconoscimentoPaternita(int IDAtto, int IDStatoCivileCittadino)
        {
            // Works purely on ids on the server side; DatiProcedimentoInCorso is neither read nor
            // updated. Failure throws, success returns true.
            var retValue = await _webServerLink.ProcedimentoInCorsoRiconoscimentoPaternita(IDAtto, IDStatoCivileCittadino);
            if (!retValue.Eseguito)
            {
                throw new Exception("Errore durante l'inserimento del ruolo padre:" + retValue.CodaMessaggi);
            }
            return retValue.Eseguito;
        }

        /// <summary>
        /// Inserisce al Procedimento in Corso il collegamento con il soggetto con ruolo Madre
        /// Parametri: ID dell'Atto per la cancellazione del ruolo madre, ID Cittadino Stato Civile
        /// </summary>
        [System.ComponentModel.Category("STATO CIVILE")]
        [System.ComponentModel.Description("Inserisce al Procedimento in Corso il collegamento con il soggetto con ruolo Madre\r\nParametri: ID dell'Atto per la cancellazione del ruolo madre, ID Cittadino Stato Civile")]
        public async Task<bool> ProcedimentoInCorsoRiconoscimentoMaternita(int IDAtto, int IDStatoCivileCittadino)
        {
            // Mirror of the paternity call, for the mother role. Failure throws with CodaMessaggi.
            var retValue = await _webServerLink.ProcedimentoInCorsoRiconoscimentoMaternita(IDAtto, IDStatoCivileCittadino);
            if (!retValue.Eseguito)
            {
                throw new Exception("Errore durante l'inserimento del ruolo madre:" + retValue.CodaMessaggi);
            }
            return retValue.Eseguito;
        }
        /// <summary>
        /// Permette di inserire una nuova annotazione legata al procedimento in corso
        /// Parametri: Nr Ordine , Testo, [Certificabile opzionale], [Data opzionale], [IDUfficiale opzionale]
        /// </summary>
        [System.ComponentModel.Category("STATO CIVILE")]
        [System.ComponentModel.Description("Permette di inserire una nuova annotazione legata al procedimento in corso\r\nParametri: Nr Ordine , Testo, [Certificabile opzionale], [Data opzionale], [IDUfficiale opzionale]")]
        public async Task ProcedimentoInCorsoAddAnnotazione(short NrOrdine, string Testo, bool Certificabile = true, DateTime? Data = null, int IDUfficiale = 0)
        {
            // No procedimento in progress makes the call a no-op.
            if (DatiProcedimentoInCorso == null) { return; }
            // NrOrdine 0 starts a fresh list, discarding earlier annotations. Calls with 0, 1, 2
            // leave three entries, and a later call with 0 leaves just one. NrOrdine is not stored
            // on the annotation.
            if (DatiProcedimentoInCorso.DatiAnnotazioni == null || NrOrdine == 0)
            {
                DatiProcedimentoInCorso.DatiAnnotazioni = new List<AnnotazioneDTO>();
            }
            // With no Data the date is today at midnight. It comes from formatting and re-parsing
            // the short date string under the current culture.
            DatiProcedimentoInCorso.DatiAnnotazioni.Add(new AnnotazioneDTO { Testo = Testo, Certificabile = Certificabile, Data = Data ?? DateTime.Parse(DateTime.Now.ToShortDateString()), IDUfficiale = IDUfficiale });
        }

        /// <summary>
        /// Permette di inserire una nuova sequenza di dati da rettificati legata al procedimento in corso
        /// Parametri: Nr Ordine , IDCittadinoStatoCivile, Tipo
        /// </summary>
        [System.ComponentModel.Category("STATO CIVILE")]
        [System.ComponentModel.Description("Permette di inserire una nuova sequenza di dati da rettificati legata al procedimento in corso\r\nParametri: Nr Ordine , IDCittadinoStatoCivile, Tipo")]
        public async Task ProcedimentoInCorsoAddDatiRettificatiCittadino(short NrOrdine, int IDCittadinoStatoCivile, TipoRettifica Tipo, object NuovoValore)
        {
            if (DatiProcedimentoInCorso == null) { return; }
            // Same reset rule as annotations: NrOrdine 0 or a missing DatiRettificaArticolo98
            // creates a new container with an empty list. DatiAnnotazione itself must already
            // exist.
            if (DatiProcedimentoInCorso.DatiAnnotazione.DatiRettificaArticolo98 == null || NrOrdine == 0)
            {
                DatiProcedimentoInCorso.DatiAnnotazione.DatiRettificaArticolo98 = new AnnotazioneArticolo98DTO { DatiRettificati = new List<RettificaDatoDTO>() };
            }
            // Records one corrected value of type Tipo for the given stato civile citizen, tagged
            // as Specie Cittadino.
            DatiProcedimentoInCorso.DatiAnnotazione.DatiRettificaArticolo98.DatiRettificati.Add(new RettificaDatoDTO()
            {
                Specie = TipoSpecieDato.Cittadino,
                IDCittadinoStatoCivile = IDCittadinoStatoCivile,
                Tipo = Tipo,
                NuovoValore = NuovoValore
            });
        }
        /// <summary>
        /// Permette di inserire una nuova sequenza di dati da rettificati legata al procedimento in corso
        /// Parametri: Nr Ordine , IDCittadinoStatoCivile, Tipo
        /// </summary>
        [System.ComponentModel.Category("STATO CIVILE")]
        [System.ComponentModel.Description("Permette di inserire una nuova sequenza di dati da rettificati legata al procedimento in corso\r\nParametri: Nr Ordine , IDCittadinoStatoCivile, Tipo")]
        public async Task ProcedimentoInCorsoAddDatiRettificatiDettaglio(short NrOrdine, TipoRettifica Tipo, object NuovoValore)
        {
            if (DatiProcedimentoInCorso == null) { return; }
            // Same reset rule as the citizen variant.
            if (DatiProcedimentoInCorso.DatiAnnotazione.DatiRettificaArticolo98 == null || NrOrdine == 0)
            {
                DatiProcedimentoInCorso.DatiAnnotazione.DatiRettificaArticolo98 = new AnnotazioneArticolo98DTO { DatiRettificati = new List<RettificaDatoDTO>() };
            }
            // Detail-level corrections carry Specie Dettaglio and citizen id 0, since they do not
            // refer to a person.
            DatiProcedimentoInCorso.DatiAnnotazione.DatiRettificaArticolo98.DatiRettificati.Add(new RettificaDatoDTO()
            {
                Specie = TipoSpecieDato.Dettaglio,
                IDCittadinoStatoCivile = 0,
                Tipo = Tipo,
                NuovoValore = NuovoValore
            });
        }
        /// <summary>
        /// Si ottiene un Oggetto con i dati del procedimento in corso di redazione
        /// Parametri: Nessuno
        /// </summary>
        [System.ComponentModel.Category("STATO CIVILE")]
        [System.ComponentModel.Description("Si ottiene un Oggetto con i dati del procedimento in corso di redazione\r\nParametri: Nessuno")]
        public AttoStatoCivileDTO ProcedimentoInCorso()
        {
            // Lazily builds the chain the wizard binds to: procedimento, DatiANSC, Evento,
            // DatiDiNascita, Padre, Madre, Dichiarante and Intestatari. Only null parts are
            // created, so repeated calls keep existing data and return the same stored instance.
            // Other members such as DatiAnnotazione, Allegati or DatiEventoMatrimonio are not
            // created here.
            if (DatiProcedimentoInCorso == null)
            {
                DatiProcedimentoInCorso = new AttoStatoCivileDTO();
            }
            if (DatiProcedimentoInCorso.DatiANSC == null)
            {
                DatiProcedimentoInCorso.DatiANSC = new ANSCDTO();
            }
            if (DatiProcedimentoInCorso.DatiANSC.Evento == null)
            {
                DatiProcedimentoInCorso.DatiANSC.Evento = new ModelEventoDTO();
            }

            if (DatiProcedimentoInCorso.DatiANSC.Evento.DatiDiNascita == null)
            {
                DatiProcedimentoInCorso.DatiANSC.Evento.DatiDiNascita = new ModelDatiDiNascitaDTO();
            }
            if (DatiProcedimentoInCorso.DatiANSC.Evento.Padre == null)
            {
                DatiProcedimentoInCorso.DatiANSC.Evento.Padre = new ModelSoggettoDTO();
            }
            if (DatiProcedimentoInCorso.DatiANSC.Evento.Madre == null)
            {
                DatiProcedimentoInCorso.DatiANSC.Evento.Madre = new ModelSoggettoDTO();
            }
            if (DatiProcedimentoInCorso.DatiANSC.Evento.Dichiarante == null)
            {
                DatiProcedimentoInCorso.DatiANSC.Evento.Dichiarante = new ModelSoggettoDTO();
            }
            if (DatiProcedimentoInCorso.DatiANSC.Evento.Intestatari == null)
            {
                DatiProcedimentoInCorso.DatiANSC.Evento.Intestatari = new List<ModelSoggettoDTO>();
            }
            return DatiProcedimentoInCorso;
        }

        /// <summary>
        /// Esegue la Funzione Completa per la Gestione del Salvataggio del procedimento
        /// Parametri: Procedimento in corso di redazione
        /// </summary>
        [System.ComponentModel.Category("STATO CIVILE")]
        [System.ComponentModel.Description("Esegue la Funzione Completa per la Gestione del Salvataggio del procedimento\r\nParametri: Procedimento in corso di redazione")]
        public async Task<bool> ProcedimentoInsert(AttoStatoCivileDTO ProcedimentoInCorso, bool AttoPrenotato = false, ElaborazioneComponent Elaborazione = null, short NrCopieCollegate = 0)
        {
            #region "Logging Iniziale"
            // Console diagnostics on entry. They show which of the wizard, its A4 editor fields
            // and DocumentoA4 are null before the save starts.
            Console.WriteLine("Inizio Metodo ProcedimentoInsert");
            Console.WriteLine($"HomeWizard è {(HomeWizard == null ? "null" : "non null")}");
            Console.WriteLine($"HomeWizard.txtAttoA4 è {(HomeWizard?.txtAttoA4 == null ? "null" : "non null")}");
            Console.WriteLine($"HomeWizard._txtAttoA4 è {(HomeWizard?._txtAttoA4 == null ? "null" : "non null")}");
            Console.WriteLine($"DocumentoA4 è {(DocumentoA4 == null ? "null" : "non null")}");
            #endregion

            // Any exception not handled inside is logged and rethrown at the end as a new
            // Exception with the same message and the original as inner exception.
            try
            {
                // Copies the procedimento's description to the wizard component so the popups can
                // show it.
                HomeWizard.Descrizione = ProcedimentoInCorso.DescrizioneProcedimento;

                // pStampaDefinitiva and pConcluso hold the closing choice and are copied to the
                // atto when it has no ANSC id. csvIndicizzazioneInvio marks an ANSC send state and
                // blocks the linked-procedimenti step after insert.
                bool pStampaDefinitiva = false;
                bool pConcluso = false;
                bool csvIndicizzazioneInvio = false;
                // Id of the saved atto. It stays 0 when ReturnCode does not parse, and
                // VerificaProcedimentiCollegati then does nothing.
                int IDAttoGenerato = 0;
                // True until linked procedimenti have been handled after a successful insert. It
                // prevents running that step twice at the end.
                bool ControlloCollegati = true;
                // A4 document buffer and page count. It is filled from DocumentoA4 or from a
                // manual edit returned by the popup.
                InfoDocumentoA4 Infodoc = null;
                ResponseInfoDTO objRI = null;
                // Lista delle azioni da eseguire dopo il salvataggio                
                List<Action> DopoIlSalvataggioHO = new List<Action>();
                // Starts as an empty result rather than null. When AttoPrenotato skips the popups,
                // the ModelEditazioneManuale check further down reads this instance and finds
                // null.
                StampaChiudiAttoReturnModel stampaAttoResult = new StampaChiudiAttoReturnModel();

                #region "Controlli di Sincronizzazione prima dell'esecuzione"
                // Controllo per la presenza del Wizard
                if (HomeWizard == null || Wizard == null || (Elaborazione == null && HomeWizard.ElaborazionePopup == null))
                {
                    // Requires HomeWizard, Wizard and an Elaborazione component, either passed in
                    // or taken from HomeWizard.ElaborazionePopup.
                    throw new Exception("Wizard non inizializzato.");
                }
                // Controllo che l'Elaborazione il ElaborazioneWizard non siano vuoti
                if (Elaborazione == null)
                {
                    // From here on Elaborazione is the component that receives progress, errors
                    // and the final OK.
                    Elaborazione = HomeWizard.ElaborazionePopup;
                }
                #endregion

                #region "Generazione nuovo allegato da inviare per archiviazione massiva in ansc/conservazione oppure chiusura atto"
                // Set when the stored buffers come from the A4 document instead of the report
                // layout. It is passed to the insert call.
                bool ModificaDocAPartireDaA4 = false;
                // Marks that the atto was saved or that the user chose not to save. At the end it
                // decides whether DatiProcedimentoInCorso is cleared.
                bool EsisteFile = false;
                // Matrimonio and UnioneCivile use this branch: popup, layout buffer, then insert
                // as annotation or transcription. Every other type goes to the else branch.
                if (ProcedimentoInCorso.Tipo == TipoProcedimento.Matrimonio || ProcedimentoInCorso.Tipo == TipoProcedimento.UnioneCivile)
                {
                    // The popup offers both options by default; UnioneCivile is limited to
                    // Memorizza.
                    TipoFunzioni FunzioniPrevisti = TipoFunzioni.Entrambi;
                    if (ProcedimentoInCorso.Tipo == TipoProcedimento.UnioneCivile)
                    {
                        FunzioniPrevisti = TipoFunzioni.Memorizza;
                    }
                    var dataset = new DataSet();

                    #region "Generazione Parametri"

                    try
                    {
                        Dictionary<string, string> dsSchemaModel = new Dictionary<string, string>();
                        // ControlsCycle walks every control of every band and records in the
                        // dictionary what each needs. Wizard.GetDataSet then builds the DataSet
                        // from it. The same pattern is repeated before each insert and in
                        // InserProcedimentoCollegato.
                        foreach (Band band in Report.Bands)
                        {
                            WizardExtensions.ControlsCycle(dsSchemaModel, band, Wizard, null, null);
                        }
                        dataset = await Wizard.GetDataSet(dsSchemaModel, false);
                    }
                    catch (Exception ex)
                    {
                        // Any error building the data is shown in a modal box, marked on
                        // Elaborazione, and ends the save with false.
                        await WizardExtensions.MsgBox(ex.Message, MsgBoxStyle.ApplicationModal, "Si è verificato un errore", HomeWizard.PopupMessageBox);
                        Elaborazione?.Completa(StatoElaborazione.Errore, ex.Message);
                        return false;
                    }
                    #endregion

                    // Works on a copy so that adding the Ente table for the preview does not
                    // change dataset, which is later sent to StatoCivileAttiInsertAnnotazione
                    // without it.
                    DataSet copiaFonte = dataset.Copy();
                    copiaFonte.Tables.Add(HomeWizard.dtEnteUtilizzatore.Copy());

                    var chiudiAttoPopup = HomeWizard.ChiusuraAttoPopUpAnnotazioni;
                    TipoFunzioni mode = FunzioniPrevisti;
                    var preview = Report;
                    string descrizioneAtto = await _webServerLink.StatoCivileAttiProcedimentoGetDescrizioneAtto(ProcedimentoInCorso);
                    // Shows the closing popup with the allowed mode, the report, the server-built
                    // description and the procedimento type. It returns the user's closing choice.
                    stampaAttoResult = await chiudiAttoPopup.Show(mode, true, preview, descrizioneAtto, ProcedimentoInCorso.Tipo.Value, HomeWizard.ReportViewer, true, copiaFonte);

                    // Drops the local references to the popup and report once the choice is known.
                    chiudiAttoPopup = null;
                    preview = null;

                    // "No save" ends the run with true. The procedimento is cleared without
                    // calling the server or completing Elaborazione.
                    if (stampaAttoResult.TipoPredisposizioneChiusura == PredisposizioneChiusura.NessunaMemorizzazione)
                    {
                        #region "Nessuna Memorizzazione"
                        EsisteFile = true;
                        DatiProcedimentoInCorso = null;
                        return true;
                        #endregion
                    }
                    else if (stampaAttoResult.TipoPredisposizioneChiusura == PredisposizioneChiusura.ConfermaDefinitiva)
                    {
                        #region "Conferma Definitiva"
                        // Definitive confirmation: whether the atto counts as definitively printed
                        // follows the popup's Stampato flag.
                        pStampaDefinitiva = stampaAttoResult.Stampato;
                        #endregion
                    }
                    else if (stampaAttoResult.TipoPredisposizioneChiusura == PredisposizioneChiusura.InviaANSC)
                    {
                        #region "Invio da ANSC"
                        // Sending to ANSC opens a second popup bound to the wizard's Funzione. A
                        // null result means the user left it, and the save stops with false.
                        StampaChiudiAttoReturnModel stampaAttoANSC = await HomeWizard.ChiusuraAttoANSC.Show(Wizard.Funzione, HomeWizard.PrevedeSoloInvioANSC);
                        if (stampaAttoANSC == null)
                        {
                            return false;
                        }
                        else
                        {
                            // The ANSC popup's choice is read the same way. No save returns true
                            // and clears, while both cancel options return false.
                            if (stampaAttoANSC.TipoPredisposizioneChiusura == PredisposizioneChiusura.NessunaMemorizzazione)
                            {
                                EsisteFile = true;
                                DatiProcedimentoInCorso = null;
                                return true;
                            }
                            else if (stampaAttoANSC.TipoPredisposizioneChiusura == PredisposizioneChiusura.ConfermaDefinitiva)
                            {
                                pStampaDefinitiva = stampaAttoResult.Stampato;
                            }
                            else if (stampaAttoANSC.TipoPredisposizioneChiusura == PredisposizioneChiusura.Annulla)
                            {
                                return false;
                            }
                            else if (stampaAttoANSC.TipoPredisposizioneChiusura == PredisposizioneChiusura.AnnullaANSC)
                            {
                                return false;
                            }

                        }
                        #endregion
                    }
                    else
                    {
                        // Any other closing choice, Annulla included, aborts without saving.
                        return false;
                    }

                    byte[] layoutPresentato = Array.Empty<byte>();
                    // A manually edited document from the popup is used as is when it has bytes.
                    // Otherwise the current report layout is serialised.
                    if (stampaAttoResult is not null && stampaAttoResult?.ModelEditazioneManuale?.Buffer?.Length > 0)
                    {
                        layoutPresentato = stampaAttoResult.ModelEditazioneManuale?.Buffer;
                    }
                    else
                    {
                        try
                        {
                            MemoryStream stream = new MemoryStream();
                            // Assembly paths of the core library, the Visual Basic runtime types
                            // and the assembly of IntestazioneEnte. They are set as
                            // ScriptReferences before saving, so the XML layout carries them.
                            List<string> scriptReferences = new List<string>() { typeof(System.Object).Assembly.Location, typeof(Microsoft.VisualBasic.CompilerServices.ProjectData).Assembly.Location, typeof(Microsoft.VisualBasic.Constants).Assembly.Location, typeof(Microsoft.VisualBasic.CompilerServices.NewLateBinding).Assembly.Location, typeof(IntestazioneEnte).Assembly.Location };

                            Report.ScriptReferences = scriptReferences.ToArray();
                            Report.SaveLayoutToXml(stream);
                            layoutPresentato = stream.ToArray();
                        }
                        catch (Exception ex)
                        {
                            await WizardExtensions.MsgBox(ex.Message, MsgBoxStyle.ApplicationModal, "Si è verificato un errore", HomeWizard.PopupMessageBox);
                            Elaborazione?.Completa(StatoElaborazione.Errore, ex.Message);
                            return false;
                        }
                    }
                    #endregion

                    #region "Inserimento"

                    objRI = null;
                    // UnioneCivile is stored as transcription data with only the procedimento.
                    // Matrimonio is stored as an annotation together with the wizard JSON, the
                    // layout bytes and the dataset.
                    if (ProcedimentoInCorso.Tipo == TipoProcedimento.UnioneCivile)
                    {
                        objRI = await _webServerLink.StatoCivileAttiInsertDatiTrascrizione(ProcedimentoInCorso);
                    }
                    else
                    {
                        var json = System.Text.Json.JsonSerializer.Serialize(Wizard);
                        objRI = await _webServerLink.StatoCivileAttiInsertAnnotazione(ProcedimentoInCorso, json, layoutPresentato, dataset);
                    }

                    if (objRI != null && objRI.Eseguito)
                    {
                        // ReturnCode holds the new atto id. If it does not parse, IDAttoGenerato
                        // stays 0.
                        int.TryParse(objRI.ReturnCode.ToString(), out IDAttoGenerato);
                        EsisteFile = true;
                        DatiProcedimentoInCorso = null;
                        // Starts the annotation report for the new id, then queues an OK detail
                        // line for Elaborazione.
                        UtilsReport.AvviaReport(TipoReport.PraticaStatoCivileAnnotazione, IDAttoGenerato);
                        DopoIlSalvataggioHO.Add(() =>
                        {
                            Elaborazione?.InserisciDettaglio(StatoElaborazione.OK, objRI.CodaMessaggi);
                        });
                    }
                    else
                    {
                        // On failure the server message queue goes to Elaborazione and the method
                        // returns false. A null objRI gives an empty message.
                        Elaborazione?.Completa(StatoElaborazione.Errore, objRI?.CodaMessaggi ?? "", true);
                        return false;
                    }
                    // Releases the dataset and popup result before the shared end of the method.
                    dataset = null;
                    copiaFonte = null;
                    stampaAttoResult = null;
                    #endregion
                }
                else
                {
                    // Fixed header and eye-hole settings used by RiformattaReport and sent with
                    // the insert. This method never changes them.
                    TipoOcchiello tipo = TipoOcchiello.NonDispnibile;
                    TipoPosizione posizione = TipoPosizione.Intestazione;

                    // A booked atto skips the A4 export and all closing popups and goes straight
                    // to buffer building and insert. Its StampaDefinitiva and Concluso are kept as
                    // they came in.
                    if (AttoPrenotato == false)
                    {

                        #region "Controllo foglio A4"
                        if (ProcedimentoInCorso.Tipo == TipoProcedimento.Nascita)
                        {
                            var parametri = await _webServerLink.GetObjectParametriStatoCivile();
                            // The A4 export happens only for Nascita, when the parameters enable
                            // A4 printing and the sheet is A4SenzaOccioello or A4MezzaPagina.
                            if (parametri.UsaStampaAttiA4)
                            {
                                if (ProcedimentoInCorso.Foglio == TipoFoglio.A4SenzaOccioello | ProcedimentoInCorso.Foglio == TipoFoglio.A4MezzaPagina)
                                {
                                    ModificaDocAPartireDaA4 = true;

                                    #region "Codice nuovo foglio A4"
                                    using (MemoryStream ms = new MemoryStream())
                                    {
                                        if (DocumentoA4 is not null)
                                        {
                                            // Exports the editor as OpenXml. NrPagine is taken as
                                            // the number of document sections.
                                            await DocumentoA4.ExportDocumentAsync(ms, DevExpress.Blazor.RichEdit.DocumentFormat.OpenXml);
                                            Infodoc = new InfoDocumentoA4();
                                            Infodoc.Buffer = ms.ToArray();
                                            var sections = await DocumentoA4.DocumentAPI.Sections.GetAllAsync();
                                            Infodoc.NrPagine = sections.Count;
                                        }
                                        else
                                        {
                                            Console.WriteLine("DocumentoA4 è null");
                                        }
                                    }
                                    #endregion
                                }
                            }
                        }
                        #endregion

                        #region "Verifico se restituire il codice sorgente XML o devo disegnare un pdf segnaletico"
                        StampaChiudiAttoReturnModel stampaAtto = null;
                        bool ProduzioneANSC = false;
                        // ANSC production mode needs a non-historical Nascita or Matrimonio whose
                        // TipoAtto is not DatiSanitari, and an ANSCAmbiente of SUBENTRO.
                        if ((ProcedimentoInCorso.Tipo == TipoProcedimento.Nascita || ProcedimentoInCorso.Tipo == TipoProcedimento.Matrimonio) && !ProcedimentoInCorso.Storico && ProcedimentoInCorso.TipoAtto != TipologiaAtto.DatiSanitari)
                        {
                            var parametri = await _webServerLink.GetObjectParametriStatoCivile();
                            ProduzioneANSC = parametri.ANSCAmbiente == Ambiente.SUBENTRO;
                        }
                        if (ProduzioneANSC)
                        {
                            // ComposizioneCompleta is filled from the editor text only when it is
                            // still empty, so text already composed is kept.
                            if (DatiProcedimentoInCorso != null && DatiProcedimentoInCorso.DatiANSC != null && DatiProcedimentoInCorso.DatiANSC.Evento != null && (string.IsNullOrEmpty(DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta) | DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta?.Length < 1))
                            {
                                if (DocumentoA4 != null)
                                {
                                    DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta = await DocumentoA4.GetText() ?? "";

                                    // Strips merge-field codes, then every '>', '{', '}' and
                                    // vertical tab, then turns '§' into CRLF. For example, "A {
                                    // MERGEFIELD Nome } B§C" becomes "A  B\r\nC".
                                    string pattern = @"\{ MERGEFIELD [^}]+ \}";
                                    DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta = Regex.Replace(DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta, pattern, string.Empty);
                                    DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta = DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta.Replace(">", string.Empty);
                                    DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta = DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta.Replace("{", "");
                                    DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta = DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta.Replace("}", "");
                                    DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta = DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta.Replace("\v", "");
                                    DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta = DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta.Replace("§", "\r\n");
                                }
                                else
                                {
                                    Console.WriteLine("DocumentoA4 è null");
                                }
                            }
                            // In ANSC mode the ANSC popup replaces the normal closing popup. A
                            // null result stops the save with false.
                            stampaAtto = await HomeWizard.ChiusuraAttoANSC.Show(Wizard.Funzione, HomeWizard.PrevedeSoloInvioANSC);
                            if (stampaAtto == null)
                                return false;
                        }
                        else
                        {
                            if (DatiProcedimentoInCorso != null && DatiProcedimentoInCorso.DatiANSC != null && DatiProcedimentoInCorso.DatiANSC.Evento != null && (string.IsNullOrEmpty(DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta) | DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta?.Length < 1))
                            {
                                if (DocumentoA4 != null)
                                {
                                    // Same clean-up as the ANSC path except that '§' is left in
                                    // place. The result is echoed to the console.
                                    DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta = await DocumentoA4.GetText() ?? "";
                                    string pattern = @"\{ MERGEFIELD [^}]+ \}";
                                    DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta = Regex.Replace(DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta, pattern, string.Empty);
                                    DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta = DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta.Replace(">", string.Empty);
                                    DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta = DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta.Replace("{", "");
                                    DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta = DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta.Replace("}", "");
                                    DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta = DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta.Replace("\v", "");


                                    Console.WriteLine(DatiProcedimentoInCorso.DatiANSC.Evento.ComposizioneCompleta);
                                }
                                else
                                {
                                    Console.WriteLine("DocumentoA4 è null");
                                }
                            }

                            DataSet dtSource = new DataSet();
                            // Builds the preview data and adds the Ente table, or an empty table
                            // if none is set. CaseSensitive false makes table and column lookups
                            // case-insensitive.
                            try
                            {
                                var dtSchemaModel = new Dictionary<string, string>();
                                foreach (Band band in Report.Bands)
                                {
                                    WizardExtensions.ControlsCycle(dtSchemaModel, band, Wizard, null, null);
                                }
                                dtSource = await Wizard.GetDataSet(dtSchemaModel, false);

                                dtSource.Tables.Add(HomeWizard?.dtEnteUtilizzatore?.Copy() ?? new DataTable());
                                dtSource.CaseSensitive = false;
                            }
                            catch
                            {
                            }

                            #region "Chiusura Atto"
                            // Marks the procedimento as save-only for ANSC before the ordinary
                            // closing popup is shown.
                            ProcedimentoInCorso.StatoAnsc = TipoStatoAnsc.SoloMemorizzazione;
                            var chiudiAttoPopup = HomeWizard.ChiusuraAttoPopUp;
                            var preview = Report;
                            string descrizioneAtto = await _webServerLink.StatoCivileAttiProcedimentoGetDescrizioneAtto(ProcedimentoInCorso);

                            // The ordinary popup gets the atto's date (now if missing), number,
                            // registry and office. The sheet, header position and eye-hole values
                            // are fixed, as are the A4 flags and buffer prepared above.
                            stampaAtto = await chiudiAttoPopup.Show(TipoFunzioni.Entrambi, true, preview, descrizioneAtto, ProcedimentoInCorso.DataRedazione ?? DateTime.Now, ProcedimentoInCorso.NrAtto ?? 0, ProcedimentoInCorso.IDRegistro, ProcedimentoInCorso.IDUfficio ?? 0, TipoFoglio.A4SenzaOccioello, TipoPosizione.Intestazione, TipoOcchiello.NonDispnibile, ProcedimentoInCorso.StampaDefinitiva, TipoStampa.ATTO, ModificaDocAPartireDaA4, Infodoc, HomeWizard.ReportViewer, true, dtSource);
                            chiudiAttoPopup = null;
                            preview = null;
                            // Kept so that the manual-edit check further down sees what this popup
                            // returned.
                            stampaAttoResult = stampaAtto;
                            dtSource = null;
                            #endregion
                        }
                        #endregion

                        if (stampaAtto != null)
                        {
                            #region "Restituisce un risultato"
                            // Maps the closing choice onto the save flags; only the outcomes below
                            // continue to the insert.
                            switch (stampaAtto?.TipoPredisposizioneChiusura)
                            {
                                case PredisposizioneChiusura.NessunaMemorizzazione:
                                    {
                                        // "No save" gives back the reserved number for this
                                        // registry, year and office. A failed release is shown,
                                        // but the run still ends with true and clears the
                                        // procedimento.
                                        ResponseInfoDTO ri = await _webServerLink.StatoCivileTabelleRegistriNumeratoriRilasciaUso(DatiProcedimentoInCorso?.IDRegistro, DatiProcedimentoInCorso?.Anno, ProcedimentoInCorso.IDUfficio);
                                        if (!ri.Eseguito)
                                        {
                                            await WizardExtensions.MsgBox("Errore durante la sblocco del registro : " + ri.CodaMessaggi, MsgBoxStyle.Critical, "Inserimento Atto", HomeWizard.PopupMessageBox);
                                        }
                                        EsisteFile = true;
                                        DatiProcedimentoInCorso = null;
                                        return true;

                                    }
                                case PredisposizioneChiusura.SoloMemorizzazione:
                                    // Saved but neither definitive nor concluded, so the
                                    // linked-procedimenti step does nothing.
                                    pStampaDefinitiva = false;
                                    pConcluso = false;
                                    break;
                                case PredisposizioneChiusura.ConfermaDefinitiva:
                                    // Concluded; definitive only if the popup actually printed.
                                    pStampaDefinitiva = stampaAtto.Stampato;
                                    pConcluso = true;
                                    break;
                                case PredisposizioneChiusura.AnnullaANSC:
                                    // Cancelling the ANSC send closes Elaborazione as OK, resets
                                    // PrevedeSoloInvioANSC and ends with true without saving.
                                    if (Elaborazione != null)
                                    {
                                        Elaborazione.Completa(StatoElaborazione.OK, "", true);
                                    }
                                    HomeWizard.PrevedeSoloInvioANSC = false;
                                    if (EsisteFile)
                                    {
                                        DatiProcedimentoInCorso = null;
                                    }
                                    return true;

                                default:
                                    return false;
                            }
                            #endregion
                        }
                        else
                        {
                            return false;
                        }
                    }

                    try
                    {
                        #region "Svuotamento Buffer per Inserimento"
                        // Both buffers start empty and are filled by the A4 path or the report
                        // path below.
                        var BufferReport = Array.Empty<byte>();
                        var BufferDocA4 = Array.Empty<byte>();
                        #endregion

                        #region "Fase di Sblocco A4"
                        // A manual edit returned by the popup overrides any exported A4 document
                        // and switches this Funzione into manual-edit mode.
                        if (stampaAttoResult.ModelEditazioneManuale != null)
                        {
                            Console.WriteLine("Override Eseguito in procedimentoinsert");
                            Infodoc = stampaAttoResult.ModelEditazioneManuale;
                            InEditazioneManuale = true;
                        }
                        #endregion

                        #region "Operazioni finali stampa buffer"
                        // A4 storage is used in manual-edit mode or, for Nascita, when A4 printing
                        // is enabled and the sheet is CartaSempliceA4, A4SenzaOccioello or
                        // A4MezzaPagina. CartaSempliceA4 is accepted here but not in the earlier
                        // export test.
                        bool StampaA4 = InEditazioneManuale;
                        if (!StampaA4 && ProcedimentoInCorso.Tipo == TipoProcedimento.Nascita)
                        {
                            var parametri = await _webServerLink.GetObjectParametriStatoCivile();
                            StampaA4 = parametri.UsaStampaAttiA4 && (ProcedimentoInCorso.Foglio == TipoFoglio.CartaSempliceA4 | ProcedimentoInCorso.Foglio == TipoFoglio.A4SenzaOccioello | ProcedimentoInCorso.Foglio == TipoFoglio.A4MezzaPagina);
                        }
                        if (StampaA4)
                        {
                            Console.WriteLine("Dentro A4");
                            ModificaDocAPartireDaA4 = true;

                            Console.WriteLine($"infodoc è null? {Infodoc == null}");

                            // No buffer yet: export it now. Without an editor, the queued actions
                            // run and the save fails.
                            if ((Infodoc == null || Infodoc.Buffer == null))
                            {
                                if (DocumentoA4 == null)
                                {
                                    Elaborazione?.Completa(StatoElaborazione.Errore, "Errore durante l'elaborazione del buffer");
                                    foreach (var action in DopoIlSalvataggioHO)
                                    {
                                        action();
                                    }
                                    return false;
                                }
                                try
                                {
                                    using (MemoryStream ms_2 = new MemoryStream())
                                    {
                                        await DocumentoA4.ExportDocumentAsync(ms_2, DevExpress.Blazor.RichEdit.DocumentFormat.OpenXml);
                                        Infodoc = new InfoDocumentoA4();
                                        Infodoc.Buffer = ms_2.ToArray();
                                        var sections = await DocumentoA4.DocumentAPI.Sections.GetAllAsync();
                                        Infodoc.NrPagine = sections.Count;
                                    }
                                }
                                catch
                                {
                                    Elaborazione?.Completa(StatoElaborazione.Errore, "Errore durante l'elaborazione del buffer 2");
                                    return false;
                                }
                            }
                            // On the A4 path both the report buffer and the A4 buffer carry the
                            // same OpenXml bytes.
                            BufferDocA4 = Infodoc.Buffer;
                            BufferReport = Infodoc.Buffer;
                        }
                        else
                        {
                            // Linked copies with an eye-hole layout get the layout serialised
                            // before reformatting, and that copy is used as the A4 buffer.
                            if (NrCopieCollegate > 0 && tipo == TipoOcchiello.UtilizzaOccioello)
                            {
                                #region "Aggiorna eventuale buffer se non è stato fatto poco prima"
                                try
                                {
                                    MemoryStream stream1 = new MemoryStream();
                                    List<string> scriptReferences = new List<string> { (typeof(System.Object)).Assembly.Location, typeof(Microsoft.VisualBasic.CompilerServices.ProjectData).Assembly.Location, typeof(Microsoft.VisualBasic.Constants).Assembly.Location, typeof(Microsoft.VisualBasic.CompilerServices.NewLateBinding).Assembly.Location, typeof(Torlanex.ProgettoAnagrafe.frmReportDesignerBase.IntestazioneEnte).Assembly.Location };

                                    Report.ScriptReferences = scriptReferences.ToArray();
                                    Report.SaveLayoutToXml(stream1);
                                    BufferReport = stream1.ToArray();
                                    BufferDocA4 = BufferReport;
                                }
                                catch (Exception ex)
                                {
                                    await WizardExtensions.MsgBox(ex.Message, MsgBoxStyle.ApplicationModal, "Si è verificato un errore", HomeWizard.PopupMessageBox);
                                    Elaborazione?.Completa(StatoElaborazione.Errore, ex.Message);
                                    foreach (var action in DopoIlSalvataggioHO)
                                    {
                                        action();
                                    }
                                    return false;
                                }
                                #endregion
                            }

                            #region "Esegue una riformattazione se occorrente"
                            // Reformats the report for the chosen eye-hole type. The returned
                            // report replaces Report for every later step.
                            Report = WizardExtensions.RiformattaReport(tipo, Report);
                            #endregion

                            #region "Aggiorno buffer se non è stato fatto poco prima"
                            try
                            {
                                MemoryStream stream1 = new MemoryStream();
                                List<string> scriptReferences = new List<string>() { typeof(System.Object).Assembly.Location, typeof(Microsoft.VisualBasic.CompilerServices.ProjectData).Assembly.Location, typeof(Microsoft.VisualBasic.Constants).Assembly.Location, typeof(Microsoft.VisualBasic.CompilerServices.NewLateBinding).Assembly.Location, typeof(Torlanex.ProgettoAnagrafe.frmReportDesignerBase.IntestazioneEnte).Assembly.Location };

                                Report.ScriptReferences = scriptReferences.ToArray();
                                Report.SaveLayoutToXml(stream1);
                                // The reformatted layout becomes the report buffer. The A4 buffer
                                // takes it too only when no eye-hole is used.
                                BufferReport = stream1.ToArray();
                                if (tipo == TipoOcchiello.NonUtilizzaOccioello)
                                    BufferDocA4 = BufferReport;

                            }
                            catch (Exception ex)
                            {
                                await WizardExtensions.MsgBox(ex.Message, MsgBoxStyle.ApplicationModal, "Si è verificato un errore", HomeWizard.PopupMessageBox);
                                Elaborazione?.Completa(StatoElaborazione.Errore, ex.Message);
                                foreach (var action in DopoIlSalvataggioHO)
                                {
                                    action();
                                }
                                return false;
                            }
                            #endregion
                        }
                        #endregion

                        #region "Aggiorno il dataset per il salvataggio su file database"
                        // The wizard's state is serialised to JSON and stored with the atto.
                        var json = System.Text.Json.JsonSerializer.Serialize(Wizard);
                        var ds = new DataSet();
                        try
                        {
                            Dictionary<string, string> dsSchemaModel = new Dictionary<string, string>();
                            // Rebuilds the dataset from the possibly reformatted Report so the
                            // stored data matches the stored layout.
                            foreach (Band band in Report.Bands)
                            {
                                WizardExtensions.ControlsCycle(dsSchemaModel, band, Wizard, null, null);
                            }
                            ds = await Wizard.GetDataSet(dsSchemaModel, false);
                        }
                        catch (Exception ex)
                        {
                            await WizardExtensions.MsgBox(ex.Message, MsgBoxStyle.ApplicationModal, "Si è verificato un errore", HomeWizard.PopupMessageBox);
                            Elaborazione?.Completa(StatoElaborazione.Errore, ex.Message);

                            foreach (var action in DopoIlSalvataggioHO)
                            {
                                action();
                            }
                            return false;

                        }
                        #endregion

                        #region "Imposto Data e Ufficiale nella predisposizione finale dell'atto"
                        if (!AttoPrenotato)
                        {
                            // With an ANSC id the flags no longer come from the popup. Send states
                            // (Invio, InvioRidisposizione, InviaConservazione) store the atto as
                            // not definitive and block the linked step. Any other state stores it
                            // as definitive, and Concluso is set either way.
                            if (DatiProcedimentoInCorso != null && DatiProcedimentoInCorso?.DatiANSC != null && DatiProcedimentoInCorso.DatiANSC.Evento != null && !string.IsNullOrEmpty(DatiProcedimentoInCorso?.DatiANSC.Evento.IdAnsc))
                            {
                                if (ProcedimentoInCorso.StatoAnsc == TipoStatoAnsc.Invio || ProcedimentoInCorso.StatoAnsc == TipoStatoAnsc.InvioRidisposizione || ProcedimentoInCorso.StatoAnsc == TipoStatoAnsc.InviaConservazione)
                                {
                                    ProcedimentoInCorso.StampaDefinitiva = false;
                                    csvIndicizzazioneInvio = true;
                                }
                                else
                                {
                                    ProcedimentoInCorso.StampaDefinitiva = true;
                                }
                                ProcedimentoInCorso.Concluso = true;
                            }
                            else
                            {
                                // Without an ANSC id the atto takes the popup's choice.
                                ProcedimentoInCorso.StampaDefinitiva = pStampaDefinitiva;
                                ProcedimentoInCorso.Concluso = pConcluso;
                            }
                        }
                        #endregion

                        #region "Invio al Database"
                        // Sends the procedimento, JSON, buffers, dataset, layout choices, copy
                        // count, A4 and manual-edit flags and the wizard's OTP in one insert.
                        objRI = await _webServerLink.StatoCivileAttiInsertAtto(ProcedimentoInCorso, json, BufferReport, ds, tipo, posizione, NrCopieCollegate, BufferDocA4, ModificaDocAPartireDaA4, InEditazioneManuale, HomeWizard.Otp.Otp);
                        if (objRI.Eseguito)
                        {
                            int.TryParse(objRI.ReturnCode.ToString(), out IDAttoGenerato);
                            EsisteFile = true;

                            if (Wizard != null)
                            {
                                // Marks the wizard as finished once the server has stored the
                                // atto.
                                Wizard.Finished = true;
                            }

                            // Chiude i procedimenti collegati
                            if (pConcluso == true && !csvIndicizzazioneInvio)
                            {
                                // Linked procedimenti are offered right away only for concluded
                                // atti that are not being sent. ControlloCollegati is then cleared
                                // so the shared check at the end does not repeat.
                                List<ProcedimentiExtendedRowDTO> procedimentiCollegati = await VerificaProcedimentiCollegati(ProcedimentoInCorso, pConcluso, IDAttoGenerato, Elaborazione);
                                foreach (ProcedimentiExtendedRowDTO? procedimento in procedimentiCollegati)
                                {
                                    await InserProcedimentoCollegato(procedimento, IDAttoGenerato);
                                }
                                ControlloCollegati = false;
                                UtilsReport.AvviaReport(TipoReport.PraticaStatoCivile, IDAttoGenerato);
                            }
                            DopoIlSalvataggioHO.Add(() =>
                            {
                                Elaborazione?.InserisciDettaglio(StatoElaborazione.OK, objRI.CodaMessaggi);
                            });
                        }
                        else
                        {
                            // Both failure outcomes mark Elaborazione as failed with the server
                            // messages and return false. An ANSC atto in ProntaPerFirma also
                            // starts the atto report first.
                            if (DatiProcedimentoInCorso != null && DatiProcedimentoInCorso.DatiANSC != null && DatiProcedimentoInCorso.DatiANSC.Evento != null && !string.IsNullOrEmpty(DatiProcedimentoInCorso.DatiANSC.Evento.IdAnsc))
                            {
                                if (ProcedimentoInCorso.StatoAnsc == TipoStatoAnsc.ProntaPerFirma)
                                {
                                    ControlloCollegati = false;
                                    UtilsReport.AvviaReport(TipoReport.PraticaStatoCivile, IDAttoGenerato);
                                    Elaborazione?.Completa(StatoElaborazione.Errore, objRI.CodaMessaggi, true);
                                    return false;
                                }
                            }
                            Elaborazione?.Completa(StatoElaborazione.Errore, objRI.CodaMessaggi, true);
                            return false;
                        }
                        #endregion

                        #region "Pulizia dataset buffer"
                        // Releases the byte buffers once the insert has succeeded.
                        BufferReport = null;
                        BufferDocA4 = null;
                        #endregion
                    }
                    catch (Exception ex)
                    {
                        // Any exception during buffer building or insert is shown to the user and
                        // ends with false instead of reaching the outer rethrow.
                        await WizardExtensions.MsgBox(ex.Message, MsgBoxStyle.ApplicationModal, "Si è verificato un errore", HomeWizard.PopupMessageBox);
                        Elaborazione?.Completa(StatoElaborazione.Errore, ex.Message);
                        return false;
                    }

                }

                // Controlli Procedimenti Collegati
                if (ControlloCollegati)
                {
                    // Shared linked-procedimenti step. VerificaProcedimentiCollegati returns an
                    // empty list unless pConcluso is true and IDAttoGenerato is positive.
                    List<ProcedimentiExtendedRowDTO> procedimentiCollegati = await VerificaProcedimentiCollegati(ProcedimentoInCorso, pConcluso, IDAttoGenerato, Elaborazione);
                    foreach (ProcedimentiExtendedRowDTO? procedimento in procedimentiCollegati)
                    {
                        await InserProcedimentoCollegato(procedimento, IDAttoGenerato);
                    }
                }


                // Attendo l'ok all'esito prima di svuotare l'oggetto del procedimento
                if (Elaborazione != null)
                {
                    // Reads objRI's messages, so this point is reached only after an insert path
                    // has set it. Without an Elaborazione there is no wait.
                    Elaborazione.Completa(StatoElaborazione.OK, objRI.CodaMessaggi, true);

                    await Elaborazione.OkButtonClickedTask;
                }
                // Spostato il metodo successivamente alla comunicazione della fine elaborazione
                if (EsisteFile)
                {
                    DatiProcedimentoInCorso = null;
                }

                // Exposes the new atto id on the wizard component. It is 0 when the id could not
                // be parsed.
                HomeWizard.IdAttoGenerato = IDAttoGenerato;

                return true;
            }
            catch (Exception ex)
            {
                // For null references the console gets the source of the exception before the
                // message is logged and the exception rethrown.
                if (ex is NullReferenceException)
                {
                    Console.WriteLine($"{ex.Source} caused the null reference");
                }
                Console.WriteLine(ex.Message ?? "");
                throw new Exception(ex.Message, ex);
            }
        }

        /// <summary>
        /// Permette di inserire un procedimento collegato generandone la stampa dal layout di presentazione
        /// </summary>
        private async Task InserProcedimentoCollegato(ProcedimentiExtendedRowDTO procedimento, int idAttoGenerato)
        {
            // Exactly one of the two flags ends up true. StampaAttoCollegato means A4 storage with
            // empty buffers, while mFormat means the layout is rendered and serialised.
            bool mFormat = false;
            bool StampaAttoCollegato = false;
            StatoCivileParametroDTO? parametri = await WebServerLink.GetObjectParametriStatoCivile();
            // Returns silently when the linked row, its request file, its presentation file or the
            // parameters are missing.
            if (procedimento == null || string.IsNullOrWhiteSpace(procedimento.FileRichieste) || parametri == null || string.IsNullOrWhiteSpace(procedimento.FilePresentazione))
            {
                return;
            }
            // The request file name is Base64-encoded and sent to GetReport, which returns the
            // linked wizard. A wizard without pages is skipped.
            Wizard? opFunzione = await WebServerLink.GetReport(procedimento.FileRichieste.ToBase64());
            if (opFunzione == null || opFunzione.Pagine == null || opFunzione.Pagine.Length == 0)
            {
                return;
            }
            // Foglio 0 or 1 together with UsaStampaAttiA4 selects A4 storage; every other
            // combination selects the report path.
            if (!((procedimento.Foglio == 0 || procedimento.Foglio == 1) && parametri.UsaStampaAttiA4))
            {
                mFormat = true;
            }
            StampaAttoCollegato = (procedimento.Foglio == 0 || procedimento.Foglio == 1) && parametri.UsaStampaAttiA4;

            byte[] BufferReport = Array.Empty<byte>();
            byte[] BufferA4 = Array.Empty<byte>();
            DataSet Intestazione = new DataSet();
            XtraReport rep = new XtraReport();
            var CicloModClass = new Dictionary<string, string>();

            // The presentation layout comes back as a stream and is loaded into a fresh
            // XtraReport. The original Report is not reloaded.
            ReportResponseDTO layout = await WebServerLink.GetLayout(procedimento.FilePresentazione.ToBase64());
            MemoryStream stream = new MemoryStream(layout.ReportStream);
            rep.LoadLayout(stream);
            var editedControls = new List<XRControl>();
            var removeControls = new List<XRControl>();
            // Collects the data schema and fills editedControls and removeControls, which the
            // report path uses below.
            foreach (Band band in rep.Bands)
            {
                WizardExtensions.ControlsCycle(CicloModClass, band, opFunzione, editedControls, removeControls);
            }
            Intestazione = await opFunzione.GetDataSet(CicloModClass, false);

            // A layout tagged "ruota" whose Annotazione label is turned 270 degrees is made
            // horizontal. The label becomes 750 by 475, pnlCorpo and the Detail band are resized
            // to 515 high, and the page is 820 wide.
            if (rep.Tag is string tag && !string.IsNullOrEmpty(tag) && tag == "ruota" && ((XRLabel)rep.FindControl("Annotazione", true)).Angle == 270)
            {
                ((XRLabel)rep.FindControl("Annotazione", true)).Angle = 0;
                ((XRLabel)rep.FindControl("Annotazione", true)).Width = 750;
                ((XRLabel)rep.FindControl("Annotazione", true)).Height = 475;
                rep.FindControl("pnlCorpo", true).Width = 800;
                rep.FindControl("pnlCorpo", true).Height = 515;
                rep.FindControl("Detail", true).Height = 515;
                rep.PageWidth = 820;
            }

            XRLabel Etichetta;
            // The A3 heading is added only with UsaStampaAttiA3, Foglio 0 or 1, and one of the
            // listed Tipo values.
            if (parametri.UsaStampaAttiA3 && procedimento != null)
            {
                if (procedimento.Foglio == 0 || procedimento.Foglio == 1)
                {
                    // Nascita, Matrimonio, Morte, Cittadinanza, Unione Civile
                    if (procedimento.Tipo == 0 || procedimento.Tipo == 1 || procedimento.Tipo == 2 || procedimento.Tipo == 3 || procedimento.Tipo == 6)
                    {
                        // Loads the page borders. The flag passed is whether Foglio is 1.
                        HomeWizard?.CaricaBordi(rep, procedimento.Foglio == 1);

                        Etichetta = new XRLabel();
                        Etichetta.Name = "A3_Etichetta";
                        rep.Bands[BandKind.PageHeader].Controls.Add(Etichetta);
                        // The heading spans the full width between the margins at the top of the
                        // page header.
                        Etichetta.WidthF = rep.PageWidth - rep.Margins.Left - rep.Margins.Right;
                        Etichetta.LocationF = new System.Drawing.PointF(0F, 0F);
                        Etichetta.Text = "ATTI DI";
                        if (procedimento.Tipo == 0)
                        {
                            Etichetta.Text += " NASCITA";
                        }
                        else if (procedimento.Tipo == 1)
                        {
                            Etichetta.Text += " MATRIMONIO";
                        }
                        else if (procedimento.Tipo == 2)
                        {
                            Etichetta.Text += " MORTE";
                        }
                        else if (procedimento.Tipo == 3)
                        {
                            Etichetta.Text += " CITTADINANZA";
                        }
                        else if (procedimento.Tipo == 6)
                        {
                            Etichetta.Text += " UNIONE CIVILE";
                        }
                        else if (procedimento.Tipo == 7)
                        {
                            Etichetta.Text += " DAT";
                        }
                        // Parte and Serie are appended when present. For example, Tipo 1 with
                        // Parte "A" and Serie "2" gives "ATTI DI MATRIMONIO - Parte A - Serie 2".
                        if (!string.IsNullOrWhiteSpace(procedimento.Parte))
                        {
                            Etichetta.Text = string.Format("{0} - Parte {1}", Etichetta.Text, procedimento.Parte);
                        }
                        if (!string.IsNullOrWhiteSpace(procedimento.Serie))
                        {
                            Etichetta.Text = string.Format("{0} - Serie {1}", Etichetta.Text, procedimento.Serie);
                        }
                        // Fixed 20-point bold Courier New, centred vertically and horizontally.
                        Etichetta.Font = new System.Drawing.Font("Courier New", 20f, System.Drawing.FontStyle.Bold);
                        Etichetta.TextAlignment = DevExpress.XtraPrinting.TextAlignment.MiddleCenter;
                    }
                }
            }

            if (StampaAttoCollegato)
            {
                // On the A4 path nothing is rendered here, and the atto is stored with empty
                // buffers and the A4 flag set.
                BufferReport = Array.Empty<byte>();
                BufferA4 = Array.Empty<byte>();
            }
            else if (mFormat)
            {
                #region "Ciclo di impostazioni Report e Dataset"
                try
                {
                    // Maps the layout's Ente Utilizzatore record into a DataTable named "Ente
                    // Utilizzatore" and adds a copy of it to the linked wizard's dataset.
                    DataTable tabellaEnte = SOAPMapper.Map<EnteUtilizzatoreReportDTO>(new List<EnteUtilizzatoreReportDTO>() { layout.EnteUtilizzatore }, "Ente Utilizzatore", true, false).Tables[0];
                    tabellaEnte.CaseSensitive = false;
                    if (tabellaEnte != null)
                    {
                        Intestazione.Tables.Add(tabellaEnte.Copy());
                        Intestazione.CaseSensitive = false;
                    }
                    string tabelle = "";
                    // Builds a list of table names such as "[Ente Utilizzatore] " for the console.
                    foreach (DataTable tabella in Intestazione.Tables)
                    {
                        tabelle = tabelle + "[" + tabella.TableName + "] ";
                    }
                    Console.WriteLine("CaricaDatiReport DSSource: " + tabelle);
                    Report.DataSource = Intestazione;
                    try
                    {
                        // An exception while detaching stops the loop and is swallowed, leaving
                        // the remaining controls in place.
                        if (removeControls != null)
                        {
                            // Controls collected in removeControls are detached from their
                            // parents before rendering.
                            for (int i = 0; i < removeControls.Count; i++)
                            {
                                removeControls[i].Parent.Controls.Remove(removeControls[i]);
                            }
                        }
                    }
                    catch (Exception)
                    {
                    }
                    try
                    {
                        if (editedControls != null)
                        {
                            for (int j = 0; j < editedControls.Count; j++)
                            {
                                // Each control in editedControls gets a marker picture 36 units to
                                // its left and a slanted line below it. Both are tagged
                                // "MODIFICA".
                                XRControl controllo = editedControls[j];
                                XRPictureBox immagine = new XRPictureBox();
                                immagine.Tag = "MODIFICA";
                                controllo.Parent.Controls.Add(immagine);
                                // The marker picture shares the control's top and sits 36 units
                                // left of it. The line starts 36 units below the control's top, is
                                // 10 wide and is as tall as the control.
                                immagine.Top = controllo.Top;
                                immagine.Left = controllo.Left - 36;
                                immagine.Sizing = DevExpress.XtraPrinting.ImageSizeMode.StretchImage;
                                XRLine linea = new XRLine();
                                linea.Width = 10;
                                linea.Tag = "MODIFICA";
                                linea.LineDirection = LineDirection.BackSlant;
                                linea.LineWidth = 1f;
                                controllo.Parent.Controls.Add(linea);
                                linea.Top = controllo.Top + 36;
                                linea.Left = immagine.Left;
                                linea.Height = controllo.Height;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        Console.WriteLine("Errore on CaricaDatiReport: [" + ex.ToString() + "]");
                    }
                    // The document is created before the layout is saved, and the XML bytes become
                    // the report buffer. Errors here are logged and rethrown to the caller.
                    await rep.CreateDocumentAsync();
                    stream = new MemoryStream();
                    rep.SaveLayoutToXml(stream);
                    BufferReport = stream.ToArray();
                }
                catch (Exception)
                {
                    Console.WriteLine("Errore salvataggio Layout");
                    throw;
                }
                #endregion
            }

            // Asks the server for a new procedimento built from the linked row, authenticated with
            // the wizard's OTP.
            ProcedimentoV2RequestDTO opProcedimentoRequestDto = new ProcedimentoV2RequestDTO() { ProcedimentoInCorso = procedimento, OTP = HomeWizard.Otp.Otp };

            AttoStatoCivileDTO opProcedimento = await WebServerLink.GetProcedimentoInCorsoV2(opProcedimentoRequestDto);

            // A new Funzione on the same manager keeps the linked wizard's procedimento apart from
            // the current one. It is stored as neither definitive nor concluded, dated now, with
            // officer, registry, office and place copied from the current procedimento.
            opFunzione.Funzione = new Funzione(_webServerManager) { DatiProcedimentoInCorso = opProcedimento };
            opFunzione.Funzione.DatiProcedimentoInCorso.StampaDefinitiva = false;
            opFunzione.Funzione.DatiProcedimentoInCorso.Concluso = false;
            opFunzione.Funzione.DatiProcedimentoInCorso.DataRedazione = DateTime.Now;
            opFunzione.Funzione.DatiProcedimentoInCorso.IDUfficiale = DatiProcedimentoInCorso?.IDUfficiale;
            opFunzione.Funzione.DatiProcedimentoInCorso.IDRegistro = DatiProcedimentoInCorso?.IDRegistro;
            opFunzione.Funzione.DatiProcedimentoInCorso.IDUfficio = DatiProcedimentoInCorso?.IDUfficio;
            opFunzione.Funzione.DatiProcedimentoInCorso.IDLuogoEventoScrittura = DatiProcedimentoInCorso?.IDLuogoEventoScrittura;
            int? idAttoRiferimento = DatiProcedimentoInCorso?.IDAttoRiferimento;
            // The reference atto is the current procedimento's reference when it is set and
            // non-zero, otherwise the atto just saved. For example, with a null reference and
            // generated id 57 the result is 57, while a reference of 12 stays 12.
            opFunzione.Funzione.DatiProcedimentoInCorso.IDAttoRiferimento = !idAttoRiferimento.HasValue || idAttoRiferimento == 0 ? idAttoGenerato : DatiProcedimentoInCorso.IDAttoRiferimento;
            // The previous atto is always the one just saved, and the year is the current one.
            opFunzione.Funzione.DatiProcedimentoInCorso.IDAttoPrecedente = idAttoGenerato;
            opFunzione.Funzione.DatiProcedimentoInCorso.Anno = DateTime.Now.Year;
            // Initialises the linked wizard before it is serialised, so the stored JSON reflects
            // its ready state.
            await opFunzione.Inizializza(null);

            string json = System.Text.Json.JsonSerializer.Serialize(opFunzione);

            // Stores the linked atto with no eye-hole, header position, no copies, the A4 flag and
            // manual editing off.
            await WebServerLink.StatoCivileAttiInsertAtto(opProcedimento, json, BufferReport, Intestazione, TipoOcchiello.NonDispnibile, TipoPosizione.Intestazione, 0, BufferA4, StampaAttoCollegato, false, HomeWizard.Otp.Otp);
        }

        /// <summary>
        /// Si verifica la presenza di procedimenti collegati per eventuali chiusure automatiche
        /// </summary>
        private async Task<bool> VerificaCollegati(string procedimento)
        {
            // Verifichiamo se esistono Procedimenti Collegati
            Torlanex.ProgettoAnagrafe.Common.Models.StatoCivileProcedimenti.StatoCivileProcedimentoDTO? ds = await _webServerLink.ReadProcedimento(procedimento);
            // Procedimenti con Atto
            List<ProcedimentiCollegatiDTO> ListAtti = ds.ProcedimentiCollegati ?? [];
            // Entries with VincoloSoddisfatto 0 are subtracted. Three entries with one zero give 2
            // > 0, so true. A null list counts as empty and gives false.
            int ListNoAtti = ListAtti.Count(x => x.VincoloSoddisfatto == 0);
            return ListAtti.Count - ListNoAtti > 0;
        }


        /// <summary>
        /// Verifica se sono presenti dei procedimenti collegati
        /// </summary>
        private async Task<List<ProcedimentiExtendedRowDTO>> VerificaProcedimentiCollegati(AttoStatoCivileDTO ProcedimentoInCorso, bool Concluso, int IDAttoGenerato, ElaborazioneComponent frmEl)
        {
            // Only a concluded atto with a positive id can start linked procedimenti. Otherwise an
            // empty list is returned without any server call.
            if (Concluso && IDAttoGenerato > 0)
            {
                if (await VerificaCollegati(ProcedimentoInCorso.Procedimento))
                {
                    // The user picks from HomeWizard.ProcedimentoCollegatoStart, and its returned
                    // list decides which linked atti InserProcedimentoCollegato creates.
                    return await HomeWizard.ProcedimentoCollegatoStart.Show(IDAttoGenerato, ProcedimentoInCorso);
                }
            }
            return new List<ProcedimentiExtendedRowDTO>();
        }

        /// <summary>
        /// Si ottiene l'ID del Coniuge conosciuto in Anagrafe. Se non presente in Archivio Stato Civile viene riesto all'utente se codificarlo
        /// Parametri: ID del Cittadino
        /// </summary>
        [System.ComponentModel.Category("STATO CIVILE")]
        [System.ComponentModel.Description("Si ottiene l'ID del Coniuge conosciuto in Anagrafe. Se non presente in Archivio Stato Civile viene riesto all'utente se codificarlo\r\nParametri: ID del Cittadino")]
        public async Task<int> GetIDConiugeExtended(int IDCittadino)
        {
            try
            {
                // Non-positive ids return 0 without a server call.
                if (IDCittadino <= 0) return 0;
                int Codice = 0;
                ResponseInfoDTO retValue = await _webServerLink.StatoCivileCittadiniGetIDConiuge(IDCittadino);

                if (!retValue.Eseguito)
                {
                    return 0;
                }
                else if ((retValue.Bloccate) && retValue.ReturnCode.ToIntValue() == 0)
                {
                    // Non c'è l'informazione nè in ANPR nè in Anagrafe
                    return 0;
                }
                else if (retValue.Bloccate && retValue.ReturnCode.ToIntValue() != 0)
                {
                    // Trovato in Anagrafe ma occorre aggiornare anche questo record con le informazioni dello stato civile anagrafico
                    // Dialog per avviare in automatico o richiesta utente
                    if (CurrentControl?.Component != null)
                    {
                        // Asks whether to start data confirmation. Codice is not set in this
                        // branch, so the method returns 0 after the dialog. Without a current
                        // control component no dialog is shown at all.
                        await CurrentControl.Component.MsgBox("Per il Cittadino selezionato è presente il Coniuge nell'archivio dell'Anagrafe ma manca nell'archivio dello Stato Civile." + Environment.NewLine + "Lo si vuole inserire adesso avviando la procedura di conferma dati?",
                            MsgBoxStyle.YesNo | MsgBoxStyle.Question);
                    }
                }
                else
                {
                    // Not blocked: ReturnCode holds the spouse id.
                    Codice = retValue.ReturnCode.ToIntValue();
                }

                Console.WriteLine("GetIDConiugeExtended: " + Codice);
                return Codice;
            }
            catch (Exception ex)
            {
                Console.WriteLine("Errore in GetIDConiugeExtended: " + ex.ToString());
                return 0;
            }
        }
        /// <summary>
        /// Si ottiene un oggetto contenente le informazioni del Consolato
        /// Parametri: ID del Consolato
        /// </summary>
        [System.ComponentModel.Category("ANAGRAFE - TABELLE")]
        [System.ComponentModel.Description("Si ottiene un oggetto contenente le informazioni del Consolato\r\nParametri: ID del Consolato")]
        public async Task<ConsolatoDTO> GetConsolato(int ID)
        {
            try
            {
                // Consolato lookup by id. Null on failure.
                return await _webServerLink.TabelleConsolatiRead(ID);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Si ottiene un oggetto contenente le informazioni del Comune
        /// Parametri: ID del Comune
        /// </summary>
        [System.ComponentModel.Category("ANAGRAFE - TABELLE")]
        [System.ComponentModel.Description("Si ottiene un oggetto contenente le informazioni del Comune\r\nParametri: ID del Comune")]
        public async Task<Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.ComuniDTO?> GetComune(int ID)
        {
            try
            {
                // Comune by internal id. Null on failure, unlike the ANPR variant below.
                return await _webServerLink.TabelleComuniRead(ID);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Si ottiene un oggetto contenente le informazioni del Comune
        /// Parametri: IDAnpr del Comune
        /// </summary>
        [System.ComponentModel.Category("ANAGRAFE - TABELLE")]
        [System.ComponentModel.Description("\"Si ottiene un oggetto contenente le informazioni del Comune\r\n Parametri: IDAnpr del Comune")]
        public async Task<Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.ComuniDTO?> GetComuneIdANPR(int ID)
        {
            try
            {
                // Comune by ANPR id. On failure an empty ComuniDTO comes back instead of null, so
                // callers cannot test for null to detect errors.
                return await _webServerLink.ReadIdAnpr(ID);
            }
            catch (Exception)
            {
                return new ComuniDTO();
            }
        }
        /// <summary>
        /// Si ottiene un oggetto contenente le informazioni delle Codifiche di Stato Civile Anagrafico
        /// Parametri: ID della Codifica di Stato Civile
        /// </summary>
        [System.ComponentModel.Category("ANAGRAFE - TABELLE")]
        [System.ComponentModel.Description("Si ottiene un oggetto contenente le informazioni delle Codifiche di Stato Civile Anagrafico\r\nParametri: ID della Codifica di Stato Civile")]
        public async Task<StatiCiviliDTO> GetStatoCivile(string ID)
        {
            try
            {
                // Stato civile code lookup, the same one GetSoggetto uses for descriptions. Null
                // on failure.
                return await _webServerLink.TabelleStatiCivileRead(ID);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Si ottiene un oggetto contenente le informazioni della Provincia
        /// Parametri: ID della Provincia
        /// </summary>
        [System.ComponentModel.Category("ANAGRAFE - TABELLE")]
        [System.ComponentModel.Description("Si ottiene un oggetto contenente le informazioni della Provincia\r\nParametri: ID della Provincia")]
        public async Task<Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.ProvinceDTO?> GetProvincia(string ID)
        {
            try
            {
                // An empty code returns an empty ProvinceDTO without a server call, while an
                // exception returns null.
                if (string.IsNullOrEmpty(ID)) return new ProvinceDTO();
                return await _webServerLink.TabelleProvinceRead(ID);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Si ottiene un oggetto contenente le informazioni del Cittadino in Archivio Stato Civile
        /// Parametri: ID del Cittadino
        /// </summary>
        [System.ComponentModel.Category("STATO CIVILE")]
        [System.ComponentModel.Description("Si ottiene un oggetto contenente le informazioni del Cittadino in Archivio Stato Civile\r\nParametri: ID del Cittadino")]
        public async Task<Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini.CittadiniStatoCivileDTO?> GetStatoCivileCittadino(int ID)
        {
            try
            {
                // Id 0 returns null without a server call.
                if (ID == 0)
                {
                    return null;
                }
                return await _webServerLink.StatoCivileCittadiniRead(ID);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Si ottiene un oggetto contenente le informazioni del Luogo Evento
        /// Parametri: ID del Luogo Evento
        /// </summary>
        [System.ComponentModel.Category("STATO CIVILE - TABELLE")]
        [System.ComponentModel.Description("Si ottiene un oggetto contenente le informazioni del Luogo Evento\r\nParametri: ID del Luogo Evento")]
        public async Task<LuoghiEventoDTO> GetStatoCivileLuogoEvento(int ID)
        {
            try
            {               
                // Luogo evento lookup by id. Null on failure.
                return await _webServerLink.StatoCivileTabelleLuoghiEventoRead(ID);               
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Si ottiene un oggetto contenente le informazioni del Rito Matrimonio
        /// Parametri: ID del Rito
        /// </summary>
        [System.ComponentModel.Category("STATO CIVILE - TABELLE")]
        [System.ComponentModel.Description("Si ottiene un oggetto contenente le informazioni del Rito Matrimonio\r\nParametri: ID del Rito")]
        public async Task<RitiMatrimonioDTO> GetStatoCivileRitoMatrimonio(string ID)
        {
            try
            {
                // Rito matrimonio lookup by code. Null on failure.
                return await _webServerLink.StatoCivileTabelleRitiMatrimonioRead(ID);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Si ottiene un oggetto contenente le informazioni dell'Ufficiale di Stato Civile
        /// Parametri: ID dell'Ufficiale di Stato Civile
        /// </summary>
        [System.ComponentModel.Category("STATO CIVILE - TABELLE")]
        [System.ComponentModel.Description("Si ottiene un oggetto contenente le informazioni dell'Ufficiale di Stato Civile\r\nParametri: ID dell'Ufficiale di Stato Civile")]
        public async Task<UfficialeDTO> GetStatoCivileUfficialeStatoCivile(int ID)
        {
            try
            {
                // Officer lookup by id. Null on failure.
                return await _webServerLink.StatoCivileTabelleUfficialiRead(ID);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Si ottiene un oggetto contenente le informazioni dell'Ente Utilizzatore
        /// Parametri: Nessuno
        /// </summary>
        [System.ComponentModel.Category("ANAGRAFE - TABELLE")]
        [System.ComponentModel.Description("Si ottiene un oggetto contenente le informazioni dell'Ente Utilizzatore\r\nParametri: Nessuno")]
        public async Task<EnteUtilizzatoreDTO> GetEnte()
        {
            try
            {
                // On failure an empty EnteUtilizzatoreDTO is returned, so callers always receive
                // an object.
                return await _webServerLink.GetObjectEnte();
            }
            catch
            {
                return new EnteUtilizzatoreDTO();
            }
        }
        /// <summary>
        /// Si ottiene l'Identificativo del Comune ente utilizzatore
        /// Parametri: Nessuno
        /// </summary>
        [System.ComponentModel.Category("ANAGRAFE - TABELLE")]
        [System.ComponentModel.Description("Si ottiene l'Identificativo del Comune ente utilizzatore\r\nParametri: Nessuno")]
        public async Task<int> GetEnteUtilizzatore()
        {
            try
            {
                // Only the Ente's comune id is returned. A null Ente or any error gives 0.
                var retValue = await _webServerLink.GetObjectEnte();
                if (retValue != null)
                {
                    return retValue.IDComune;
                }
            }
            catch
            {
            }
            return 0;
        }
        /// <summary>
        /// Si ottiene un oggetto con le informazioni del Cittadino in Anagrafe
        /// Parametri: ID del Cittadino Anagrafe
        /// </summary>
        [System.ComponentModel.Category("ANAGRAFE")]
        [System.ComponentModel.Description("Si ottiene un oggetto con le informazioni del Cittadino in Anagrafe\r\nParametri: ID del Cittadino Anagrafe")]
        public async Task<Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.CittadinoAnagrafeDTO?> GetAnagrafeCittadino(int IDCittadino)
        {
            try
            {
                // Id 0 returns an empty citizen object rather than null, while a failed call
                // returns null.
                if (IDCittadino == 0)
                {
                    return new Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.CittadinoAnagrafeDTO();
                }
                return await _webServerLink.CittadiniRead(IDCittadino);
            }
            catch
            {
                return null;
            }
        }
        /// <summary>
        /// Si ottiene la Vocale 'o' per se Maschio 'a' se femmina
        /// Parametri: Identificativo Sesso Cittadino
        /// </summary>
        [System.ComponentModel.Category("UTILITY")]
        [System.ComponentModel.Description("Si ottiene la Vocale 'o' per se Maschio 'a' se femmina\r\nParametri: Identificativo Sesso Cittadino")]
        public static async Task<string> SessoO_A(object Sesso)
        {
            try
            {
                // Male is accepted as int 0, "M" in any case, or TipoSesso.Maschile. Female is int
                // 1, "F" or Femmina. Anything else gives "".
                if (((Sesso is int) && ((int)Sesso) == 0) || ((Sesso is string) && Convert.ToString(Sesso).Equals("M", StringComparison.CurrentCultureIgnoreCase)) || ((Sesso is TipoSesso) && ((TipoSesso)Sesso) == TipoSesso.Maschile))
                {
                    // A boxed TipoSesso is not an int, so each enum value needs its own test. A
                    // null argument fails every test and gives "".
                    return "o";
                }

                if (((Sesso is int) && (int)Sesso == 1) || ((Sesso is string) && Convert.ToString(Sesso).Equals("F", StringComparison.CurrentCultureIgnoreCase)) || ((Sesso is TipoSesso) && (TipoSesso)Sesso == TipoSesso.Femminile))
                {
                    return "a";
                }
                return "";
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Si ottiene l'Articolo 'il' per se Maschio 'la' se femmina
        /// Parametri: Identificativo Sesso Cittadino
        /// </summary>
        [System.ComponentModel.Category("UTILITY")]
        [System.ComponentModel.Description("Si ottiene l'Articolo 'il' per se Maschio 'la' se femmina\r\nParametri: Identificativo Sesso Cittadino")]
        public static async Task<string> SessoIl_La(object Sesso)
        {
            try
            {
                // Same rules as SessoO_A. For example, "m" gives "il", TipoSesso.Femminile gives
                // "la", and int 2 gives "".
                if (((Sesso is int) && (int)Sesso == 0) || ((Sesso is string) && Convert.ToString(Sesso).Equals("M", StringComparison.CurrentCultureIgnoreCase)) || ((Sesso is TipoSesso) && (TipoSesso)Sesso == TipoSesso.Maschile))
                {
                    return "il";
                }

                if (((Sesso is int) && (int)Sesso == 1) || ((Sesso is string) && Convert.ToString(Sesso).Equals("F", StringComparison.CurrentCultureIgnoreCase)) || ((Sesso is TipoSesso) && (TipoSesso)Sesso == TipoSesso.Femminile))
                {
                    return "la";
                }
                return "";
            }
            catch
            {
                return "";
            }
        }
        /// <summary>
        /// Same as DateFormatter but synchronous, returning the formatter directly rather than
        /// inside a Task. A throwing constructor gives null.
        /// </summary>
        public static DateFormatter? DateFormatterReport(DateTime DataOra)
        {
            try
            {
                return new DateFormatter(DataOra);
            }
            catch
            {
                return null;
            }
        }
    }
}
