/*
 * Shows and edits the citizen chosen in one wizard control: a lookup combo picks the citizen code,
 * and the component fetches that citizen's data from the REST API, then fills the related combos,
 * the birth-act fields and an alignment icon. Initialization runs CustomOnParametersSetAsync,
 * which matches the control's value against the loaded code and calls LoadData. LoadData runs
 * again after the first render. AggiornaCittadino does the fetching and always ends with
 * StatoCittadino, which rebuilds the icon and tooltip. Selection changes in the combo flow back to
 * the wizard through CodiceImpostato and CodiceAnnullato, and the wizard reads the loaded values
 * through the read-only Cittadino* properties.
 */
using Torlanex.ProgettoAnagrafe.Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls
{
    public partial class CittadinoComponent : ControlloComponent
    {
        /// <summary>
        /// Code of the citizen currently loaded, with 0 meaning none; compared with Control.Valore
        /// to decide whether a reselection or reload is needed.
        /// </summary>
        private int _Codice = 0;
        private string _Cognome = "";
        private string _Nome = "";
        private DateTime? _NascitaData = null;
        private int _IDNascitaComune = 0;
        private string _NascitaComune = "";
        private int _IDResidenzaComune = 0;
        private string _ResidenzaComune = "";
        private int _IDAIREIscrizioneComune = 0;
        private string _AIREIscrizioneComune = "";
        private string _Cittadinanza = "";
        private AttoDTO? _NascitaAtti = null;
        private SessoStyle? _Sesso = null;
        private string _sessoText { get; set; } = "";
        public bool DataNascitaVisibile { get; set; } = true;
        public bool SessoVisibile { get; set; } = true;
        public bool ComuneNascitaVisibile { get; set; } = true;
        public bool ComuneResidenzaVisibile { get; set; } = true;
        public bool AIREComuneIscrizioneVisibile { get; set; } = true;
        public bool CittadinanzaVisibile { get; set; } = true;
        public bool AttoNascitaOriginaleVisibile { get; set; } = true;
        private string _AttoOriginaleAnnoText { get; set; } = "";
        private string _AttoOriginaleAttoText { get; set; } = "";
        private string _AttoOriginaleParteText { get; set; } = "";
        private string _AttoOriginaleSerieText { get; set; } = "";
        public bool AttoNascitaTrascrittoVisibile { get; set; } = true;
        private string _AttoTrascrittoAnnoText { get; set; } = "";
        private string _AttoTrascrittoAttoText { get; set; } = "";
        private string _AttoTrascrittoParteText { get; set; } = "";
        private string _AttoTrascrittoSerieText { get; set; } = "";
        /// <summary>
        /// Warning icon and empty tooltip are the starting state; CleanUpComponent restores exactly
        /// these values and StatoCittadino replaces them.
        /// </summary>
        private string _iconClass { get; set; } = "bi bi-exclamation-triangle";
        private string _iconTooltip { get; set; } = "<b>Stato Allineamento Cittadino</b><br /><p></p>";
        [Inject]
        private RestAPI Apis { get; set; }

        [Parameter]
        public Cittadino? Control { get; set; }
        /// <summary>
        /// Label and name of the control last loaded by LoadData; CustomOnParametersSetAsync
        /// compares them with the current Control to tell whether the same control is being shown
        /// again.
        /// </summary>
        private string? _ComponentLabel;
        private string? _ComponentName;
        
        private DateTime? _dataNascitaText { get; set; }

        public ComboBoxDBComponent? rsCognomeNome { get; set; }

        private ComboBoxDBComponent? rsComuneNascita { get; set; }

        private ComboBoxDBComponent? rsComuneResidenza { get; set; }

        private ComboBoxDBComponent? rsCittadinanza { get; set; }

        private ComboBoxDBComponent? rsAIREComuneIscrizione { get; set; }

        private ComboBoxDBComponent? rscAttoOriginaleComune { get; set; }

        private ComboBoxDBComponent? rscAttoTrascrittoComune { get; set; }

        /// <summary>
        /// Lookup type pushed into rsCognomeNome by LoadData; it stays at the enum default until a
        /// recognised sex sets it.
        /// </summary>
        private TipoGestione _rsCognomeNomeTipo { get; set; }
        /// <summary>
        /// Both a click and a focus gain report to the wizard as the same control click, so the
        /// wizard treats focusing this control as selecting it.
        /// </summary>
        private void Click()
        {
            if (Control != null) Control.Wizard.ControlClick(Control, new EventArgs());
        }
        private void GotFocus()
        {
            if (Control != null) Control.Wizard.ControlClick(Control, new EventArgs());
        }
        public int Codice
        {
            get { return _Codice; }
        }

        /// <summary>
        /// Delegates to the name combo and reports false while that combo reference is still null.
        /// </summary>
        public bool Obbligatorio
        {
            get { return rsCognomeNome?.Obbligatorio ?? false; }
        }
        /// <summary>
        /// Sex of the last fetched citizen, set by AggiornaCittadino and passed to the wizard when
        /// a code is set.
        /// </summary>
        public TipoSesso _CittadinoSesso { get; set; } = TipoSesso.NonDefinito;
        public SessoStyle CittadinoSesso { get; set; }

        /// <summary>
        /// Forwards the chosen code and the fetched sex to the wizard; does nothing without a
        /// Control.
        /// </summary>
        private void CodiceImpostato(string? codice, TipoSesso sesso)
        {
            if (Control != null) Control.Wizard.CittadinoCodiceImpostato(Control, codice, sesso);
        }
        private void CodiceAnnullato()
        {
            if (Control != null) Control.Wizard.CittadinoCodiceAnnullato(Control);
        }
        /// <summary>
        /// Parameter synchronisation runs before the base initializer, so the first load happens
        /// here rather than in OnParametersSetAsync.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            Console.WriteLine($"*** {Control?.Etichetta} {Control?.Nome}: Inizializzato");
            await CustomOnParametersSetAsync();
            await base.OnInitializedAsync();
        }
        /// <summary>
        /// On the first render LoadData runs again, so the combo references that it null-checks can
        /// be reached if they were unset during initialization; StateHasChanged then redraws with
        /// the loaded values.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                await LoadData();
                StateHasChanged();
            }
            await base.OnAfterRenderAsync(firstRender);
        }

        /// <summary>
        /// Set only by CustomOnParametersSetAsync, and cleared when a different control is
        /// detected, to force one reload per control.
        /// </summary>
        bool _LoadedData = false;
        /// <summary>
        /// Reconciles the component with its Control in three steps: reselect when the same control
        /// has a new value, clean up when the identity changed, then load when nothing has been
        /// loaded yet.
        /// </summary>
        protected async Task CustomOnParametersSetAsync()
        {
            if (Control == null) { return; }
            // Same control but a different nonzero value, e.g. Valore 42 while _Codice is 17: the
            // code becomes 42, the name combo selects "42" and the control is refreshed.
            if (Control.Etichetta == _ComponentLabel && Control.Nome == _ComponentName && Control.Valore != Codice && Control.Valore != 0)
            {
                _Codice = Control.Valore;
                if (rsCognomeNome != null)
                {
                    await rsCognomeNome.Seleziona(_Codice.ToString(), false);
                }
                await Control.ForceRefresh();
            }
            else
            {
                // Same control whose value was reset to 0: the code is cleared and the combo is
                // deselected with null, without a control refresh.
                if (Control.Etichetta == _ComponentLabel && Control.Nome == _ComponentName && Control.Valore != Codice && Control.Valore == 0)
                {
                    _Codice = Control.Valore;
                    if (rsCognomeNome != null)
                    {
                        await rsCognomeNome.Seleziona(null, false);
                    }
                }
            }
            // Cleanup runs only when both the label and the name differ from the cached ones; on
            // the first call the cached pair is null, so a control with a label and a name is
            // cleaned first.
            if (Control.Etichetta != _ComponentLabel && Control.Nome != _ComponentName)
            {
                _LoadedData = false;
                CleanUpComponent();
            }
            // Loading happens when no identity is cached yet or after a cleanup reset the flag;
            // the flag is set before awaiting, so overlapping calls do not load twice.
            if ((_ComponentLabel == null || _ComponentName == null || _LoadedData == false))
            {
                _LoadedData = true;
                await LoadData();
                StateHasChanged();
            }
        }

        /// <summary>
        /// Returns every value, the icon and all visibility flags to their initial defaults so data
        /// from a previous control does not show for a new one; the child combos are not touched
        /// here.
        /// </summary>
        private void CleanUpComponent()
        {
            _Codice = 0;
            _Cognome = "";
            _Nome = "";
            _NascitaData = null;
            _NascitaComune = "";
            _IDNascitaComune = 0;
            _Cittadinanza = "";
            _ResidenzaComune = "";
            _IDResidenzaComune = 0;
            _IDAIREIscrizioneComune = 0;
            _AIREIscrizioneComune = "";
            _NascitaAtti = null;
            _Sesso = null;
            _sessoText = "";
            _dataNascitaText = null;
            _AttoOriginaleAnnoText = "";
            _AttoOriginaleAttoText = "";
            _AttoOriginaleParteText = "";
            _AttoOriginaleSerieText = "";
            _AttoTrascrittoAnnoText = "";
            _AttoTrascrittoAttoText = "";
            _AttoTrascrittoParteText = "";
            _AttoTrascrittoSerieText = "";
            _iconClass = "bi bi-exclamation-triangle";
            _iconTooltip = "<b>Stato Allineamento Cittadino</b><br /><p></p>";
            DataNascitaVisibile = true;
            SessoVisibile = true;
            ComuneNascitaVisibile = true;
            ComuneResidenzaVisibile = true;
            AIREComuneIscrizioneVisibile = true;
            CittadinanzaVisibile = true;
            AttoNascitaOriginaleVisibile = true;
            AttoNascitaTrascrittoVisibile = true;
        }

        /// <summary>
        /// Binds the component to its Control, configures the name combo from the control's sex,
        /// copies the visibility settings and fetches the citizen when the control already holds a
        /// code.
        /// </summary>
        protected async Task LoadData()
        {
            IsLoading = true;
            if (Control == null) { return; }
            // Back-reference that lets the Control reach this component instance.
            Control.Component = this;
            _ComponentName = Control.Nome; ;
            _ComponentLabel = Control.Etichetta;
            // The sex picks which citizen list the name combo searches: all citizens for
            // NonDefinito, males only for Maschile, females only for Femminile; any other value
            // keeps the previous type.
            _Sesso = new SessoStyle(Control.Sesso);
            if (_Sesso != null)
            {
                if (_Sesso.Enumerativo == TipoSesso.NonDefinito)
                {
                    _rsCognomeNomeTipo = TipoGestione.StatoCivile_Cittadini;
                }
                else if (_Sesso.Enumerativo == TipoSesso.Maschile)
                {
                    _rsCognomeNomeTipo = TipoGestione.StatoCivile_CittadiniMaschio;
                }
                else if (_Sesso.Enumerativo == TipoSesso.Femminile)
                {
                    _rsCognomeNomeTipo = TipoGestione.StatoCivile_CittadiniFemmina;
                }
            }
            // The combo's type is set before its LoadData so the list is read with the right
            // filter, and the stored value is selected only when it differs from the loaded code.
            if (rsCognomeNome != null)
            {
                rsCognomeNome.Tipo = _rsCognomeNomeTipo;
                await rsCognomeNome.LoadData();
                if (Control.Valore != Codice)
                {
                    Console.WriteLine($"Cittadino LoadData Seleziona - {Control.Etichetta}: {Control.Valore}");
                    await rsCognomeNome.Seleziona(Control.Valore, false);
                }
            }

            // Visibility comes from the Control each load, overriding the defaults set by
            // CleanUpComponent.
            SessoVisibile = Control.CittadinoSessoVisibile;
            ComuneNascitaVisibile = Control.CittadinoNascitaComuneVisibile;
            DataNascitaVisibile = Control.CittadinoNascitaDataVisibile;
            ComuneResidenzaVisibile = Control.CittadinoResidenzaComuneVisibile;
            CittadinanzaVisibile = Control.CittadinoCittadinanzaVisibile;
            AttoNascitaOriginaleVisibile = Control.CittadinoNascitaAttiOriginaleVisibile;
            AttoNascitaTrascrittoVisibile = Control.CittadinoNascitaAttiTrascrittoVisibile;
            AIREComuneIscrizioneVisibile = Control.CittadinoAIREIscrizioneComuneVisibile;
            // Codes of 0 or below mean no citizen, so no fetch is made and the fields keep their
            // current values.
            if (Control.Valore > 0)
            {
                await AggiornaCittadino(Control.Valore.ToString());
            }
            IsLoading = false;
        }

        /// <summary>
        /// Handles deselection in the name combo: clears the code, all child combos and all fields,
        /// then notifies the wizard, refreshes the status icon and refreshes the control; errors
        /// are shown in a message box.
        /// </summary>
        private async Task rsCognomeNome_CodiceAnnullato()
        {
            IsLoading = true;
            ClearErrorMessage();
            Console.WriteLine($"Cittadino rsCognomeNome_CodiceAnnullato - {Control?.Etichetta}: {Control?.Valore}");
            try
            {
                _Codice = 0;
                // The sex label becomes the NonDefinito text instead of an empty string.
                _sessoText = new SessoStyle(TipoSesso.NonDefinito).Sesso;
                if (rsCittadinanza != null)
                {
                    // String-keyed combos are cleared with an empty string, while the act comune
                    // combos are cleared with 0; the false argument is passed on every Seleziona
                    // call except the one after a save.
                    await rsCittadinanza.Seleziona("", false);
                }
                if (rsComuneNascita != null)
                {
                    await rsComuneNascita.Seleziona("", false);
                }
                if (rsComuneResidenza != null)
                {
                    await rsComuneResidenza.Seleziona("", false);
                }
                if (rsAIREComuneIscrizione != null)
                {
                    await rsAIREComuneIscrizione.Seleziona("", false);
                }
                // Here both birth-date fields get DateTime's default value (year 1), while
                // CleanUpComponent sets them to null.
                _dataNascitaText = new DateTime();
                _Cognome = "";
                _Nome = "";
                _NascitaData = new DateTime();
                _NascitaComune = "";
                _Cittadinanza = "";
                _ResidenzaComune = "";
                _IDNascitaComune = 0;
                _IDResidenzaComune = 0;
                _IDAIREIscrizioneComune = 0;
                _AIREIscrizioneComune = "";
                _NascitaAtti = null;
                if (rscAttoOriginaleComune != null)
                {
                    await rscAttoOriginaleComune.Seleziona(0, false);
                }
                _AttoOriginaleAnnoText = "";
                _AttoOriginaleAttoText = "";
                _AttoOriginaleParteText = "";
                _AttoOriginaleSerieText = "";
                if (rscAttoTrascrittoComune != null)
                {
                    await rscAttoTrascrittoComune.Seleziona(0, false);
                }
                _AttoTrascrittoAnnoText = "";
                _AttoTrascrittoAttoText = "";
                _AttoTrascrittoParteText = "";
                _AttoTrascrittoSerieText = "";
                // The wizard is told about the cleared code before StatoCittadino runs; with
                // _Codice at 0 the status becomes the no-citizen icon without an API call.
                CodiceAnnullato();
                await StatoCittadino();
                if (Control != null)
                {
                    await Control.ForceRefresh();
                }
            }
            catch (Exception ex)
            {
                await MsgBox(ex.Message);
            }
            finally
            {
                IsLoading = false;
            }
        }

        public string CittadinoCognome
        {
            get { return _Cognome; }
        }
        public string CittadinoNome
        {
            get { return _Nome; }
        }
        /// <summary>
        /// Returns DateTime's default value when no birth date is loaded.
        /// </summary>
        public DateTime CittadinoNascitaData
        {
            get { return _NascitaData.GetValueOrDefault(); }
        }

        public string CittadinoNascitaComune
        {
            get { return _NascitaComune; }
        }

        public int CittadinoIDNascitaComune
        {
            get { return _IDNascitaComune; }
        }

        public int CittadinoIDResidenzaComune
        {
            get { return _IDResidenzaComune; }
        }

        public string CittadinoResidenzaComune
        {
            get { return _ResidenzaComune; }
        }

        public string CittadinoCittadinanza
        {
            get { return _Cittadinanza; }
        }

        public int CittadinoIDAIREIscrizioneComune
        {
            get { return _IDAIREIscrizioneComune; }
        }

        public string CittadinoAIREIscrizioneComune
        {
            get { return _AIREIscrizioneComune; }
        }

        public AttoDTO? CittadinoNascitaAtti
        {
            get { return _NascitaAtti; }
        }

        /// <summary>
        /// Opening details needs an enabled control with a stored value and a loaded code; both
        /// must be positive.
        /// </summary>
        private bool ApriIsEnabled
        {
            get
            {
                return Control != null && Control.Valore > 0 && Control.Abilitato && _Codice > 0;
            }
        }

        /// <summary>
        /// The parameter Codice hides the Codice property inside this method. Fetches the citizen
        /// and, when found, fills the fields, looks up the description of each comune and the
        /// citizenship wording, then pushes the codes into the child combos. When isEdited is set
        /// it also reloads the name combo's selection, and it always ends by refreshing the status
        /// icon.
        /// </summary>
        private async Task AggiornaCittadino(string? Codice, bool isEdited = false)
        {
            Console.WriteLine($"Cittadino AggiornaCittadino - {Control?.Nome}: {Control?.Valore} - Codice: {Codice}");
            // If the API returns null, every field keeps its previous value, but the status is
            // still refreshed below.
            CittadiniStatoCivileDTO? Cittadino = await Apis.Get<CittadiniStatoCivileDTO>($"api/CittadiniStatoCivile/{Codice}");
            if (Cittadino != null)
            {
                // The code is parsed only after a citizen was found, so it must be numeric to get
                // here without an exception.
                _Codice = int.Parse(Codice);
                _Cognome = Cittadino.Cognome;
                _Nome = Cittadino.Nome;
                _NascitaData = Cittadino.NascitaData;
                _NascitaComune = "";
                _NascitaAtti = Cittadino.NascitaAtti;
                _CittadinoSesso = Cittadino.Sesso;
                // A missing comune becomes id 0 with an empty description; only positive ids cost
                // an extra request, e.g. a citizen with birth comune 5 and no residence makes one
                // Comuni call for these two fields.
                _IDNascitaComune = Cittadino.NascitaComune ?? 0;
                if ((Cittadino.NascitaComune ?? 0) > 0)
                {
                    ComuniDTO? Comune = await Apis.Get<ComuniDTO>($"api/Comuni/Wizard/{Cittadino.NascitaComune}");
                    if (Comune != null)
                    {
                        _NascitaComune = Comune.Descrizione ?? "";
                    }
                }
                _ResidenzaComune = "";
                _IDResidenzaComune = Cittadino.ResidenzaComune ?? 0;
                if ((Cittadino.ResidenzaComune ?? 0) > 0)
                {
                    ComuniDTO? Comune = await Apis.Get<ComuniDTO>($"api/Comuni/Wizard/{Cittadino.ResidenzaComune}");
                    if (Comune != null)
                    {
                        _ResidenzaComune = Comune.Descrizione ?? "";
                    }
                }
                _AIREIscrizioneComune = "";
                _IDAIREIscrizioneComune = Cittadino.AIREIscrizioneComune ?? 0;
                if ((Cittadino.AIREIscrizioneComune ?? 0) > 0)
                {
                    ComuniDTO? Comune = await Apis.Get<ComuniDTO>($"api/Comuni/Wizard/{Cittadino.AIREIscrizioneComune}");
                    if (Comune != null)
                    {
                        _AIREIscrizioneComune = Comune.Descrizione ?? "";
                    }
                }
                _Cittadinanza = "";
                // The citizenship lookup is skipped only for the empty string; the description
                // starts empty so a failed lookup leaves it blank.
                if (Cittadino.Cittadinanza != "")
                {
                    StatoDTO? Cittadinanza = await Apis.Get<StatoDTO>($"api/Stati/{Cittadino.Cittadinanza}");
                    if (Cittadinanza != null)
                    {
                        // The citizenship adjective follows the citizen's sex: the masculine form
                        // for Maschile, the feminine form for Femminile, the generic form for any
                        // other value.
                        if (Cittadino.Sesso == TipoSesso.Maschile)
                        {
                            _Cittadinanza = Cittadinanza.Cittadinanza_Maschile ?? "";
                        }
                        else if (Cittadino.Sesso == TipoSesso.Femminile)
                        {
                            _Cittadinanza = Cittadinanza.Cittadinanza_Femminile ?? "";
                        }
                        else
                        {
                            _Cittadinanza = Cittadinanza.Cittadinanza_Generica ?? "";
                        }
                    }
                }
                // CittadinoSesso is rebuilt from the fetched sex, and the label shown comes from
                // it, so it matches the citizenship form chosen above.
                if (Cittadino.Sesso == TipoSesso.Maschile)
                {
                    CittadinoSesso = new SessoStyle(TipoSesso.Maschile);
                }
                else if (Cittadino.Sesso == TipoSesso.Femminile)
                {
                    CittadinoSesso = new SessoStyle(TipoSesso.Femminile);
                }
                else
                {
                    CittadinoSesso = new SessoStyle(TipoSesso.NonDefinito);
                }
                _sessoText = CittadinoSesso.Sesso;
                // The child combos receive the raw codes from the citizen, not the looked-up
                // descriptions.
                if (rsComuneResidenza != null)
                {
                    await rsComuneResidenza.Seleziona(Cittadino.ResidenzaComune, false);
                }
                if (rsComuneNascita != null)
                {
                    await rsComuneNascita.Seleziona(Cittadino.NascitaComune, false);
                }
                if (rsCittadinanza != null)
                {
                    await rsCittadinanza.Seleziona(Cittadino.Cittadinanza, false);
                }
                if (rsAIREComuneIscrizione != null)
                {
                    await rsAIREComuneIscrizione.Seleziona(Cittadino.AIREIscrizioneComune, false);
                }
                _dataNascitaText = _NascitaData;
                // Birth-act fields are updated only when the citizen has acts; otherwise the
                // previous act texts remain.
                if (_NascitaAtti != null)
                {
                    if (rscAttoOriginaleComune != null)
                    {
                        await rscAttoOriginaleComune.Seleziona(_NascitaAtti.ComuneOriginale?.Codice, false);
                    }
                    _AttoOriginaleAnnoText = _NascitaAtti.AnnoOriginale.ToString();
                    _AttoOriginaleAttoText = _NascitaAtti.AttoOriginale.ToString();
                    _AttoOriginaleParteText = _NascitaAtti.ParteOriginale;
                    _AttoOriginaleSerieText = _NascitaAtti.SerieOriginale;
                    if (rscAttoTrascrittoComune != null)
                    {
                        await rscAttoTrascrittoComune.Seleziona(_NascitaAtti.ComuneTrascritto?.Codice, false);
                    }
                    _AttoTrascrittoAnnoText = _NascitaAtti.AnnoTrascritto.ToString();
                    _AttoTrascrittoAttoText = _NascitaAtti.AttoTrascritto.ToString();
                    _AttoTrascrittoParteText = _NascitaAtti.ParteTrascritto;
                    _AttoTrascrittoSerieText = _NascitaAtti.SerieTrascritto;
                }
            }
            // After a save the name combo is forced to re-read the citizen.
            if (isEdited && rsCognomeNome != null)
            {
                // Its cached data is reset only when its ExentedSystem flag is set.
                if (rsCognomeNome.ExentedSystem)
                {
                    rsCognomeNome.ResetDtDati(null);
                }
                // The combo's CodiceAnnullato callback runs first, then the same code is selected
                // again with true.
                await rsCognomeNome.CodiceAnnullato.InvokeAsync();
                await rsCognomeNome.Seleziona(Codice, true);
            }
            await StatoCittadino();
        }

        /// <summary>
        /// Handles a selection in the name combo: unless the code is already fully loaded, fetches
        /// the citizen, tells the wizard the code and sex, and redraws.
        /// </summary>
        private async Task rsCognomeNome_CodiceImpostato(string? Codice, bool? hasChanged = false)
        {
            if (Control == null) { return; }
            Console.WriteLine($"Cittadino rsCognomeNome_CodiceImpostato - {Control.Etichetta}: {Control.Valore} - CodicePar: {Codice} - _Codice: {_Codice}");
            // Skips the work when the code equals both the control value and the loaded code, name
            // and surname are present, and hasChanged is not true; a null hasChanged counts as not
            // changed.
            if (int.Parse(Codice) == Control.Valore && int.Parse(Codice) == _Codice && string.IsNullOrEmpty(CittadinoNome) == false && string.IsNullOrEmpty(CittadinoCognome) == false && hasChanged != true)
            {
                return;
            }
            ClearErrorMessage();
            try
            {
                IsLoading = true;
                await AggiornaCittadino(Codice);
                // Runs after AggiornaCittadino so the wizard receives the sex of the citizen just
                // fetched.
                CodiceImpostato(Codice, _CittadinoSesso);
                StateHasChanged();
            }
            catch (Exception ex)
            {
                await MsgBox(ex.Message);
            }
            finally
            {
                IsLoading = false;
            }
        }

        /// <summary>
        /// Rebuilds the alignment icon and the HTML tooltip from _Codice: no citizen, aligned, or
        /// not aligned; API errors leave the warning icon and put the error message in the tooltip.
        /// </summary>
        private async Task StatoCittadino()
        {
            _iconClass = "bi bi-exclamation-triangle";
            string tooltipValue = "";
            string tooltipTitle = "Stato Allineamento Cittadino";
            if (_Codice == 0)
            {
                _iconClass = "bi bi-person-slash";
                tooltipValue = "Nessun cittadino Impostato per il controllo";
            }
            else
            {
                try
                {
                    ResponseInfoDTO? result = await Apis.Get<ResponseInfoDTO>($"api/CittadiniStatoCivile/Allineamento/{_Codice}");
                    // Data count as not aligned when the response reports Bloccate or that the
                    // check was not Eseguito; only a completed, unblocked check gives the check
                    // icon.
                    if (result.Bloccate || !result.Eseguito)
                    {
                        tooltipValue = "I dati del cittadino non sono allineati con quelli presenti in anagrafe";
                        _iconClass = "bi bi-exclamation-triangle";
                    }
                    else
                    {
                        tooltipValue = "I dati del cittadino sono allineati con la situazione in anagrafe";
                        _iconClass = "bi bi-person-check";
                    }
                }
                catch (Exception ex)
                {
                    tooltipValue = ex.Message;
                    _iconClass = "bi bi-exclamation-triangle";
                }
            }
            // The tooltip repeats the chosen icon class beside the fixed title, so the icon and
            // tooltip always agree.
            _iconTooltip = $"<div>\n                            <i class=\"{_iconClass}\"></i>&nbsp;\n                            <b>{tooltipTitle}</b>\n                            <br />\n                            <div>\n                                {tooltipValue}\n                            </div>\n                        </div>";
        }
        protected bool ViewDetails { get; set; } = false;

        /// <summary>
        /// Closes the details view and reloads the current code in edited mode, which also
        /// refreshes the name combo.
        /// </summary>
        protected async Task Save()
        {
            ViewDetails = false;
            await AggiornaCittadino(Codice.ToString(), true);
        }
        /// <summary>
        /// Opens the details view only when a citizen is loaded; with _Codice at 0 it returns
        /// without changing IsLoading.
        /// </summary>
        private async Task btnApri(MouseEventArgs e)
        {
            if (_Codice == 0)
            {
                return;
            }
            IsLoading = true;
            try
            {
                ViewDetails = true;
            }
            catch (Exception ex)
            {
                await MsgBox(ex.Message);
            }
            finally
            {
                IsLoading = false;
            }
        }
    }
}
