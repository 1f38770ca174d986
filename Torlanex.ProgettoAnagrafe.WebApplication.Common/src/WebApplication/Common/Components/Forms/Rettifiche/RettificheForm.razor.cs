/*
 * Builds, entirely in code, a full-page DevExpress window holding the form that starts a
 * rectification proceeding for either the civil status module or the electoral module. The user
 * first picks a procedure, then an officer or a responsible, and then a target: a civil-status
 * act, an electoral section or a voter. Each picker handler copies the chosen id into ModelAtto
 * and clears that field's message in the shared ValidationMessageStore. OnInitializedAsync must
 * run first: it creates the EditContext and the store over ModelAtto and fetches a free
 * instruction number when the parent passed 0. On submit, OpenForm adds "required" messages for
 * ids still at 0 and, if the context then validates, raises OnRequest with ModelAtto and resets
 * the pickers.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AnagraficaSezioni;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.AttiStatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.ResponsabiliArea;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Forms.Rettifiche
{
    /// <summary>
    /// La classe RettificheForm rappresenta il componente per la gestione del formulario di rettifiche per atti di stato civile ed elettorali.
    /// </summary>
    public class RettificheForm : ComponentBase
    {
        /// <summary>
        /// The default instance already has Procedimento and OpzioniANPRRettifiche set, because
        /// OnInitializedAsync writes ModelAtto.Procedimento.Modulo and the render reads
        /// ModelAtto.OpzioniANPRRettifiche.DataDecorrenzaScheda without null checks. A model passed
        /// by the parent must carry both objects as well.
        /// </summary>
        [Parameter]
        public BaseAttiDTO ModelAtto { get; set; } = new BaseAttiDTO { Procedimento = new DatiAvvioProcedimentoDTO(), OpzioniANPRRettifiche = new OpzioniANPRRettificheDTO() };
        /// <summary>
        /// A null Modulo is treated as StatoCivile for Procedimento.Modulo and for the procedure
        /// combo. However, Title falls back to "Rettifiche", and neither module-specific picker is
        /// rendered, because those blocks compare Modulo with one exact value.
        /// </summary>
        [Parameter] public TipoModulo? Modulo { get; set; }
        [Inject] private RestAPI Apis { get; set; }
        [Inject] private NavigationManager Navigation { get; set; }
        /// <summary>
        /// Only ITER_DIVERSI_2 changes behaviour. It enables OnItemUpdating and, together with the
        /// StatoCivile module, the act lookup in OnSelectProcedimento.
        /// </summary>
        [Parameter] public TipiProcedimento? ProcedimentoFromPage { get; set; }
        /// <summary>
        /// Raised by OpenForm with the current ModelAtto once the edit context validates.
        /// </summary>
        [Parameter] public EventCallback<BaseAttiDTO> OnRequest { get; set; }
        [Parameter] public RenderFragment? ChildContent { get; set; }
        /// <summary>
        /// A value of 0 means "no number yet": OnInitializedAsync then asks the API for the next
        /// free number of the current year. The value is shown read-only in the "Nr." field.
        /// </summary>
        [Parameter] public int NumeroIstruttoria { get; set; }
        /// <summary>
        /// Starts as the value the parent passed in. In the StatoCivile ITER_DIVERSI_2 flow,
        /// OnSelectProcedimento overwrites it with the list kind matching the procedure type, and
        /// the act combo receives it.
        /// </summary>
        [Parameter] public ListType ListType { get; set; }

        private List<ProcedimentoRowDTO> ProcedimentiDataSource { get; set; } = new List<ProcedimentoRowDTO>();

        /// <summary>
        /// The Selected* properties hold what each picker currently shows. Every handler replaces a
        /// cleared selection with a fresh empty instance rather than null, so the render can read
        /// their ID, Codice and Descrizione without null checks.
        /// </summary>
        private UfficialeDTORow SelectedUfficiale { get; set; } = new UfficialeDTORow();
        private TipoResponsabileSimpleRowDTO SelectedResponsabile { get; set; } = new TipoResponsabileSimpleRowDTO();
        /// <summary>
        /// Its ID decides two things in the render. It enables the target pickers, and in the
        /// electoral module the value 202 switches the target from voter to section.
        /// </summary>
        protected ProcedimentoRowDTO SelectedProcedimento { get; set; } = new ProcedimentoRowDTO();
        private AttiStatoCivileRowDTO SelectedAtto { get; set; } = new AttiStatoCivileRowDTO();
        private CittadinoAnagrafeSimpleRowDTO SelectedCittadino { get; set; } = new CittadinoAnagrafeSimpleRowDTO();
        private AnagraficaSezioneRowDTO SelectedAnagraficaSezione { get; set; } = new AnagraficaSezioneRowDTO();
        /// <summary>
        /// The codice fiscale choice shown by its combo box. The combo's ValueChanged also copies
        /// it into ModelAtto.OpzioniANPRRettifiche.TipoGestioneCF, which is what is submitted.
        /// </summary>
        private TipoGestioneCF _selectedGestioneCf;

        /// <summary>
        /// Filled only by OnSelectProcedimento in the StatoCivile ITER_DIVERSI_2 flow. It is handed
        /// to the act combo as its list, so in every other flow it keeps its last content.
        /// </summary>
        private List<AttiStatoCivileRowDTO> AttiDataSource { get; set; } = new List<AttiStatoCivileRowDTO>();
        private List<CittadinoStatoCivileSimpleRowDTO> CittadiniDataSource { get; set; }
        private List<AttiStatoCivileSoggettiRowDTO> SoggettiDataSource { get; set; } = new List<AttiStatoCivileSoggettiRowDTO>();

        /// <summary>
        /// The starting filter asks for acts that are concluded, not yet printed and whose iter is
        /// not concluded. OnSelectProcedimento rebuilds it with these same three values before
        /// setting the per-type include flags.
        /// </summary>
        protected AttiStatoCivileRowDTOFiltro FiltroAtto { get; set; } = new AttiStatoCivileRowDTOFiltro()
        {
            AttiConclusi = TriState.True,
            AttiStampati = TriState.False,
            IterConcluso = TriState.False
        };

        /// <summary>
        /// Both objects are created once in OnInitializedAsync. The picker handlers and OpenForm
        /// call _messageStore without checks, so they depend on initialisation having run.
        /// </summary>
        private EditContext _editContext;
        private ValidationMessageStore _messageStore;

        /// <summary>
        /// Maps the module to the header caption, for example Elettorale gives "Rettifiche di
        /// Elettorale". A null or any other module value gives plain "Rettifiche".
        /// </summary>
        public string Title
        {
            get
            {
                // The inner lambda returns null for an unmatched module. The "is { } result"
                // pattern only accepts a non-null string, so null falls through to the default
                // caption below.
                if (((Func<string>)(() =>
                {
                    var modulo = Modulo;
                    switch (modulo)
                    {
                        case TipoModulo.Elettorale:
                            return "Rettifiche di Elettorale";
                        case TipoModulo.StatoCivile:
                            return "Rettifiche di Stato Civile";
                        default:
                            return null;
                    }
                }))() is { } result)
                    return result;
                return "Rettifiche";
            }
        }
        /// <summary>
        /// Bound to the Loader in the header. It is true while initialisation and the procedure
        /// lookup in OnSelectProcedimento are awaiting the API.
        /// </summary>
        private bool IsLoading { get; set; }
        /// <summary>
        /// Set to true when the chosen procedure restricts acts to a single type, so the act combo
        /// locks its type filter. It is set back to false for procedures that allow several types.
        /// </summary>
        public bool IsAttoTypeFilterDisabled { get; set; }

        /// <summary>
        /// Metodo di inizializzazione asincrona del componente.
        /// Imposta il flag di caricamento (IsLoading) a true e inizializza il contesto di modifica e la memoria dei messaggi di validazione.
        /// Imposta anche la proprietà Modulo del procedimento a STATO_CIVILE se non è stata specificata.
        /// Se il numero di istruttoria è zero, ne richiede il valore dall'API e lo assegna a NumeroIstruttoria.
        /// Infine, imposta il flag di caricamento (IsLoading) a false e chiama il metodo base OnInitializedAsync.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // Set before the first await so that the render Blazor performs while initialisation
            // is suspended shows the loader.
            IsLoading = true;

            // Every message this component adds or clears goes through this store. The EditForm
            // receives this same context, so its ValidationMessage components show those messages.
            _editContext = new EditContext(ModelAtto);
            _messageStore = new ValidationMessageStore(_editContext);

            // Keeps the procedure's module aligned with the combo at the "Modulo" attribute, which
            // uses the same StatoCivile default.
            ModelAtto.Procedimento.Modulo = Modulo ?? TipoModulo.StatoCivile;

            // Only fetched when the parent gave no number. The year in the URL comes from
            // DateTime.Now at the moment of initialisation.
            if (NumeroIstruttoria == 0)
                NumeroIstruttoria = await Apis.GetValueType<int>($"api/NumeratoriProcedimenti/NumeroDisponibile/{DateTime.Now.Year}");

            IsLoading = false;
            await base.OnInitializedAsync();
        }
        /// <summary>
        /// Metodo chiamato quando un item viene aggiornato.
        /// Se il procedimento selezionato è di tipo "Iter diversi 2" (98), aggiorna l'ModelAtto in base al pair ricevuto e richiama la StateHasChanged per rifare il render.
        /// </summary>
        /// <param name="pair">Coppia chiave-valore che indica l'item aggiornato.</param>
        private void OnItemUpdating(KeyValuePair<string, object?> pair)
        {
            // Does nothing unless the page is ITER_DIVERSI_2. For both known modules the same
            // steps run: ModelAtto is replaced by what CustomUtils.OnItemUpdating returns for the
            // changed pair, and the component re-renders. A null or other module value is ignored.
            if (ProcedimentoFromPage is TipiProcedimento.ITER_DIVERSI_2)
            {
                switch (Modulo)
                {
                    case TipoModulo.Elettorale:
                        {
                            ModelAtto = CustomUtils.OnItemUpdating(ModelAtto, pair);
                            StateHasChanged();
                            break;
                        }
                    case TipoModulo.StatoCivile:
                        {
                            ModelAtto = CustomUtils.OnItemUpdating(ModelAtto, pair);
                            StateHasChanged();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Metodo chiamato quando viene selezionato un procedimento.
        /// Se il procedimento selezionato è diverso dal procedimento corrente:
        ///     - Aggiorna il procedimento corrente con il procedimento selezionato
        ///     - Se il modulo è di tipo elettorale non svolge altre operazioni
        ///     - Imposta il flag di caricamento a true
        ///     - Se il modulo è di tipo stato civile e il procedimento è di tipo "Iter diversi 2", svolge alcune operazioni specifiche:
        ///         - Inizializza il filtro degli atti
        ///         - Carica i dettagli del procedimento per verificare il tipo di procedimento attualmente selezionato (gestione array id atti)
        ///         - Carica gli atti filtrati in base al tipo di procedimento selezionato 
        ///     - Azzera l'atto selezionato
        /// </summary>
        /// <param name="selectedProcedimento">Il procedimento di campo</param>
        private async Task OnSelectProcedimento(ProcedimentoRowDTO selectedProcedimento)
        {
            // Picking the procedure that is already selected returns at once, so the loaded act
            // list, filter and chosen target are kept. A null selection skips this check and goes
            // to the clearing branch.
            if (selectedProcedimento != null && SelectedProcedimento.ID == selectedProcedimento.ID)
                return;

            if (selectedProcedimento != null)
            {

                SelectedProcedimento = selectedProcedimento;

                // The id written here is the one OpenForm checks. A non-zero value also lets the
                // message at the end of this method be cleared.
                ModelAtto.Procedimento.IDProcedimento = selectedProcedimento.ID;

                // For the electoral module the method returns here, once the procedure's
                // validation message is cleared and ModelAtto.ID is set to what the picker this
                // procedure shows holds (section or voter), so a section code is never sent as a
                // voter. SelectedAtto is not reset, and IsLoading is left untouched.
                if (Modulo == TipoModulo.Elettorale)
                {
                    _messageStore.Clear(() => ModelAtto.Procedimento.IDProcedimento);
                    // For example, choosing procedure 202 copies SelectedAnagraficaSezione.Codice.
                    // Choosing any other id copies SelectedCittadino.Codice, which matches the
                    // picker the render shows for that id.
                    ModelAtto.ID = selectedProcedimento.ID == 202 ? SelectedAnagraficaSezione.Codice : SelectedCittadino.Codice;
                    return;
                }

                // From here on the method ends by resetting the chosen act and ModelAtto.ID. This
                // path is reached by every call except a non-null electoral selection.
                IsLoading = true;

                // Only the civil status module on an ITER_DIVERSI_2 page loads acts. For other
                // combinations AttiDataSource, ListType and IsAttoTypeFilterDisabled keep their
                // previous values.
                if (
                    ProcedimentoFromPage is TipiProcedimento.ITER_DIVERSI_2 &&
                    Modulo is TipoModulo.StatoCivile)
                {
                    // The filter is rebuilt rather than edited. Otherwise include flags from the
                    // previous procedure would stay on: switching from a death-only procedure to a
                    // birth-only one would still send IncludiMorte = true.
                    FiltroAtto = new AttiStatoCivileRowDTOFiltro()
                    {
                        AttiConclusi = TriState.True,
                        AttiStampati = TriState.False,
                        IterConcluso = TriState.False
                    };

                    // The detail record supplies the procedure Tipo that selects the act list
                    // kind. If the call yields null, "?.Tipo" is null and the default branch
                    // applies.
                    var procedimentoDettagli = await Apis.Get<ProcedimentoDTO>($"{"api/Procedimenti"}/{selectedProcedimento.ID}");
                    switch (procedimentoDettagli?.Tipo)
                    {
                        // Each single-type case does three things: it picks the matching list
                        // kind, locks the type filter in the act combo, and sets only that type's
                        // include flag.
                        case TipiProcedimento.ATTI_SOLO_CITTADINANZA:
                            ListType = ListType.ATTI_CITTADINANZA;
                            IsAttoTypeFilterDisabled = true;
                            FiltroAtto.IncludiCittadinanza = true;
                            break;
                        case TipiProcedimento.ATTI_SOLO_MORTE:
                            ListType = ListType.ATTI_MORTE;
                            IsAttoTypeFilterDisabled = true;
                            FiltroAtto.IncludiMorte = true;
                            break;
                        case TipiProcedimento.ATTI_SOLO_MATRIMONIO:
                            ListType = ListType.ATTI_MATRIMONIO;
                            IsAttoTypeFilterDisabled = true;
                            FiltroAtto.IncludiMatrimonio = true;
                            break;
                        case TipiProcedimento.ATTI_SOLO_NASCITA:
                            ListType = ListType.ATTI_NASCITA;
                            IsAttoTypeFilterDisabled = true;
                            FiltroAtto.IncludiNascita = true;
                            break;
                        case TipiProcedimento.ATTI_SOLO_UNIONE_CIVILE:
                            ListType = ListType.ATTI_UNIONE_CIVILE;
                            IsAttoTypeFilterDisabled = true;
                            FiltroAtto.IncludiUnioniCivili = true;
                            break;
                        // Any other Tipo, ATTI_SOLO_TRASCRIZIONE included, unlocks the type filter
                        // and sets four include flags. IncludiUnioniCivili keeps the value the new
                        // filter was created with.
                        default:
                            ListType = ListType.ATTI;
                            IsAttoTypeFilterDisabled = false;
                            FiltroAtto.IncludiCittadinanza = true;
                            FiltroAtto.IncludiMorte = true;
                            FiltroAtto.IncludiMatrimonio = true;
                            FiltroAtto.IncludiNascita = true;
                            break;
                    }

                    // The search result replaces the whole list. The awaited call runs while
                    // IsLoading is true, so the loader is visible meanwhile.
                    var loadAttiResult = await Apis.Post<AttiStatoCivileRowDTOFiltro, List<AttiStatoCivileRowDTO>>("api/AttiStatoCivile/RicercaAtti", FiltroAtto);

                    AttiDataSource = loadAttiResult;

                    // A transcription-only procedure keeps just the acts with a non-blank
                    // TrascrittoDalComune. For example, of three acts whose value is a town name,
                    // a single space and null, only the first stays.
                    if (procedimentoDettagli?.Tipo == TipiProcedimento.ATTI_SOLO_TRASCRIZIONE)
                        AttiDataSource = AttiDataSource.Where(x => !string.IsNullOrWhiteSpace(x.TrascrittoDalComune)).ToList();
                }
            }
            else
            {
                // Clearing the combo resets the selection to an empty row and the id to 0.
                // OpenForm then reports the procedure as required again.
                SelectedProcedimento = new ProcedimentoRowDTO();
                ModelAtto.Procedimento.IDProcedimento = 0;
            }

            // The message is cleared only when a procedure is set, so a "required" message added
            // by OpenForm stays after the combo is cleared.
            if (ModelAtto.Procedimento?.IDProcedimento != 0)
                _messageStore.Clear(() => ModelAtto.Procedimento.IDProcedimento);

            // The previously chosen act may not be in the new procedure's list. Resetting the
            // selection and ModelAtto.ID forces a new pick, which OpenForm enforces through its ID
            // check.
            SelectedAtto = new AttiStatoCivileRowDTO();
            ModelAtto.ID = 0; ;

            // Also reached when no lookup ran, so the flag always ends false here.
            IsLoading = false;
        }
        /// <summary>
        /// Chiude la finestra corrente e redirige alla pagina principale.
        /// </summary>
        private void Close()
        {
            // Navigates to the application root. The two false arguments are forceLoad and
            // replace, so Blazor routes in-page and adds a history entry.
            Navigation.NavigateTo("/", false, false);
        }

        /// <summary>
        /// Metodo per gestire la selezione di un ufficiale di stato civile.
        /// </summary>
        /// <param name="ufficiale">L'ufficiale selezionato.</param>
        private void HandleSelectedUfficiale(UfficialeDTORow ufficiale)
        {
            // The officer's ID is written to both UsaIDResponsabileAvvio and
            // IDUfficialeStatoCivileInizio. OpenForm checks only the second.
            if (ufficiale is not null)
            {
                SelectedUfficiale = ufficiale;

                ModelAtto.Procedimento.UsaIDResponsabileAvvio = ufficiale.ID;
                ModelAtto.Procedimento.IDUfficialeStatoCivileInizio = ufficiale.ID;

                // A chosen officer whose ID is 0 leaves the "required" message in place, because
                // OpenForm would add it again anyway.
                if (ModelAtto.Procedimento?.IDUfficialeStatoCivileInizio != 0)
                    _messageStore.Clear(() => ModelAtto.Procedimento.IDUfficialeStatoCivileInizio);
            }
            else
            {
                // Zeroing both fields makes the next OpenForm call flag the officer as required.
                SelectedUfficiale = new UfficialeDTORow();

                ModelAtto.Procedimento.UsaIDResponsabileAvvio = 0;
                ModelAtto.Procedimento.IDUfficialeStatoCivileInizio = 0;
            }
        }

        /// <summary>
        /// Metodo per gestire la selezione di un tipo di responsabile.
        /// </summary>
        /// <param name="responsabile">Il responsabile selezionato.</param>
        private void HandleSelectedResponsabile(TipoResponsabileSimpleRowDTO responsabile)
        {
            // In the electoral module the responsible's Codice is stored in the same two fields
            // the officer picker uses. OpenForm's single check and the validation message on
            // IDUfficialeStatoCivileInizio therefore cover both modules.
            if (responsabile is not null)
            {
                SelectedResponsabile = responsabile;

                ModelAtto.Procedimento.UsaIDResponsabileAvvio = responsabile.Codice;
                ModelAtto.Procedimento.IDUfficialeStatoCivileInizio = responsabile.Codice;

                // Same rule as for the officer: a Codice of 0 keeps the message.
                if (ModelAtto.Procedimento?.IDUfficialeStatoCivileInizio != 0)
                    _messageStore.Clear(() => ModelAtto.Procedimento.IDUfficialeStatoCivileInizio);
            }
            else
            {
                // Zeroing both fields makes the next OpenForm call flag the responsible as
                // required.
                SelectedResponsabile = new TipoResponsabileSimpleRowDTO();

                ModelAtto.Procedimento.UsaIDResponsabileAvvio = 0;
                ModelAtto.Procedimento.IDUfficialeStatoCivileInizio = 0;
            }
        }

        /// <summary>
        /// Apre il form per inserire un nuovo elemento "RETTIFICA DI STATO CIVILE" 
        /// </summary>
        private void OpenForm()
        {
            // Every message in this store is removed first, so only the checks below decide what
            // this submit reports. Messages added by the DataAnnotationsValidator live in its own
            // store and are not touched.
            _messageStore.Clear();

            // A value of 0 means "not chosen". If Procedimento were null, the lifted comparison
            // "null == 0" is false, so no message would be added for that field.
            if (ModelAtto.Procedimento?.IDProcedimento == 0)
                _messageStore.Add(() => ModelAtto.Procedimento.IDProcedimento, "Il campo è obbligatorio");

            if (ModelAtto.Procedimento?.IDUfficialeStatoCivileInizio == 0)
                _messageStore.Add(() => ModelAtto.Procedimento.IDUfficialeStatoCivileInizio, "Il campo è obbligatorio");

            // Depending on module and procedure, ModelAtto.ID holds an act ID, a section Codice or
            // a voter Codice. One check covers all three pickers.
            if (ModelAtto.ID == 0)
                _messageStore.Add(() => ModelAtto.ID, "Il campo è obbligatorio");

            // Tells the ValidationMessage components to re-render with the messages just added.
            _editContext.NotifyValidationStateChanged();

            // OpenForm is the EditForm's OnValidSubmit handler, so the data-annotation rules have
            // already passed. Validate then returns false whenever any message added just above is
            // present in the context.
            if (_editContext.Validate())
            {
                // Only the picker display properties are reset afterwards. ModelAtto, its ids and
                // SelectedProcedimento keep their values.
                OnRequest.InvokeAsync(ModelAtto);

                SelectedAtto = new AttiStatoCivileRowDTO();
                SelectedAnagraficaSezione = new AnagraficaSezioneRowDTO();
                SelectedCittadino = new CittadinoAnagrafeSimpleRowDTO();
                SelectedResponsabile = new TipoResponsabileSimpleRowDTO();
                SelectedUfficiale = new UfficialeDTORow();
            }
        }
        /// <summary>
        /// Handles the act picker. It copies the act ID into ModelAtto.ID and clears that field's
        /// message when the ID is non-zero; a null act resets both the selection and the ID to 0.
        /// </summary>
        private async Task OnSelectedAttoChanged(AttiStatoCivileRowDTO atto)
        {
            if (atto is not null)
            {
                SelectedAtto = atto;
                ModelAtto.ID = atto.ID;

                if (ModelAtto.ID != 0)
                    _messageStore.Clear(() => ModelAtto.ID);
            }
            else
            {
                SelectedAtto = new AttiStatoCivileRowDTO();
                ModelAtto.ID = 0;
            }
        }
        /// <summary>
        /// Handles the voter picker: ModelAtto.ID receives the voter's Codice, and the field's
        /// message is cleared when it is non-zero. A null voter resets both the selection and the
        /// ID.
        /// </summary>
        private async Task OnSelectedCittadinoChanged(CittadinoAnagrafeSimpleRowDTO cittadino)
        {
            if (cittadino is not null)
            {
                SelectedCittadino = cittadino;
                ModelAtto.ID = cittadino.Codice;

                if (ModelAtto.ID != 0)
                    _messageStore.Clear(() => ModelAtto.ID);
            }
            else
            {
                SelectedCittadino = new CittadinoAnagrafeSimpleRowDTO();
                ModelAtto.ID = 0;
            }
        }
        /// <summary>
        /// Handles the section picker with the same rules, storing the section's Codice in
        /// ModelAtto.ID.
        /// </summary>
        private async Task OnSelectedSezioneChanged(AnagraficaSezioneRowDTO sezione)
        {
            if (sezione is not null)
            {
                SelectedAnagraficaSezione = sezione;
                ModelAtto.ID = sezione.Codice;

                if (ModelAtto.ID != 0)
                    _messageStore.Clear(() => ModelAtto.ID);
            }
            else
            {
                SelectedAnagraficaSezione = new AnagraficaSezioneRowDTO();
                ModelAtto.ID = 0;
            }
        }

        /// <summary>
        /// Aggiunge un messaggio di validazione per il campo indicato.
        /// </summary>
        private static void AddValidationMessage<T>(RenderTreeBuilder builder, int sequence, Expression<Func<T>> field)
        {
            // Uses two sequence numbers, sequence and sequence + 1. Callers leave a gap after it:
            // for example, passing 101 takes 101 and 102, and the next component in that fragment
            // starts at 104.
            builder.OpenComponent<ValidationMessage<T>>(sequence);
            builder.AddAttribute(sequence + 1, "For", field);
            builder.CloseComponent();
        }

        /// <summary>
        /// The tree is written by hand with literal sequence numbers that increase within each
        /// fragment. Blazor's diff matches frames between renders by these numbers, and each
        /// conditional block has its own range. New frames need unused increasing numbers rather
        /// than a renumbering.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The window is always visible, spans the full viewport width and has neither header
            // nor footer. Its content is laid out by the grid below.
            builder.OpenComponent<DxWindow>(0);
            builder.AddAttribute(1, "Visible", true);
            builder.AddAttribute(2, "VerticalAlignment", VerticalAlignment.Top);
            builder.AddAttribute(3, "HorizontalAlignment", HorizontalAlignment.Center);
            builder.AddAttribute(4, "Width", "100vw");
            builder.AddAttribute(5, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddAttribute(6, "style", "transform: translate(0px, 72px);}");
            builder.AddAttribute(7, "CssClass", "ModuleBaseWindow");
            builder.AddAttribute(8, "ShowFooter", false);
            builder.AddAttribute(9, "ShowHeader", false);
            builder.AddAttribute(10, "ChildContent", (RenderFragment)(window =>
            {
                // The parent's ChildContent is rendered inside the window, ahead of the layout
                // grid.
                window.AddContent(11, ChildContent);

                // The outer grid has three rows: header and body size to their content, and the
                // last row takes the remaining height.
                window.OpenComponent<DxGridLayout>(13);
                window.AddAttribute(14, "CssClass", "DetailView");
                window.AddAttribute(15, "RowSpacing", "20px");
                window.AddAttribute(16, "Rows", (RenderFragment)(rows =>
                {
                    rows.OpenComponent<DxGridLayoutRow>(17);
                    rows.AddAttribute(18, "Height", "auto");
                    rows.CloseComponent();

                    rows.OpenComponent<DxGridLayoutRow>(20);
                    rows.AddAttribute(21, "Height", "auto");
                    rows.CloseComponent();

                    rows.OpenComponent<DxGridLayoutRow>(23);
                    rows.AddAttribute(24, "Height", "minmax(0, 1fr)");
                    rows.CloseComponent();
                }));
                window.AddAttribute(25, "Items", (RenderFragment)(items =>
                {
                    items.OpenComponent<DxGridLayoutItem>(26);
                    items.AddAttribute(27, "Row", 0);
                    items.AddAttribute(28, "Template", (RenderFragment)(header =>
                    {
                        // The header row holds the loader bound to IsLoading, the back button that
                        // calls Close, and the detail header showing Title.
                        header.OpenComponent<Loader.Loader>(29);
                        header.AddAttribute(30, "IsLoading", IsLoading);
                        header.CloseComponent();

                        header.OpenComponent<DxButton>(32);
                        header.AddAttribute(33, "RenderStyle", ButtonRenderStyle.Secondary);
                        header.AddAttribute(34, "CssClass", "back-button");
                        header.AddAttribute(35, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Close));
                        header.AddAttribute(36, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
                        header.AddAttribute(37, "Visible", true);
                        header.CloseComponent();

                        // IsDisabled and IsNew are always passed as true, whatever the form's
                        // state.
                        header.OpenComponent<Modal.DetailViewHeader.DetailViewHeader>(39);
                        header.AddAttribute(40, "Title", Title);
                        header.AddAttribute(41, "IsDisabled", true);
                        header.AddAttribute(42, "IsNew", true);
                        header.CloseComponent();
                    }));
                    items.CloseComponent();

                    items.OpenComponent<DxGridLayoutItem>(44);
                    items.AddAttribute(45, "Row", 1);
                    items.AddAttribute(46, "Template", (RenderFragment)(body =>
                    {
                        // The body grid has a fixed 150px column on each side with empty
                        // templates; the middle column holds the form.
                        body.OpenComponent<DxGridLayout>(47);
                        body.AddAttribute(48, "Rows", (RenderFragment)(bodyRows =>
                        {
                            bodyRows.OpenComponent<DxGridLayoutRow>(49);
                            bodyRows.AddAttribute(50, "Height", "minmax(0, 1fr)");
                            bodyRows.CloseComponent();
                        }));
                        body.AddAttribute(51, "Columns", (RenderFragment)(columns =>
                        {
                            columns.OpenComponent<DxGridLayoutColumn>(52);
                            columns.AddAttribute(53, "Width", "150px");
                            columns.CloseComponent();

                            columns.OpenComponent<DxGridLayoutColumn>(55);
                            columns.AddAttribute(56, "Width", "minmax(0,1fr)");
                            columns.CloseComponent();

                            columns.OpenComponent<DxGridLayoutColumn>(58);
                            columns.AddAttribute(59, "Width", "150px");
                            columns.CloseComponent();
                        }));
                        body.AddAttribute(60, "Items", (RenderFragment)(bodyItems =>
                        {
                            bodyItems.OpenComponent<DxGridLayoutItem>(61);
                            bodyItems.AddAttribute(62, "Row", 0);
                            bodyItems.AddAttribute(63, "Column", 0);
                            bodyItems.AddAttribute(64, "CssClass", "DetailViewNavigation");
                            bodyItems.AddAttribute(65, "Template", (RenderFragment)(navigation => { }));
                            bodyItems.CloseComponent();

                            bodyItems.OpenComponent<DxGridLayoutItem>(67);
                            bodyItems.AddAttribute(68, "Row", 0);
                            bodyItems.AddAttribute(69, "Column", 1);
                            bodyItems.AddAttribute(70, "CssClass", "DetailViewModelContent");
                            bodyItems.AddAttribute(71, "Template", (RenderFragment)(content =>
                            {
                                // The EditForm receives _editContext instead of a Model, so the
                                // messages OpenForm puts into _messageStore appear under the
                                // fields. Its id "Rettifica" is the same value passed as FormId to
                                // the buttons.
                                content.OpenComponent<EditForm>(72);
                                content.AddAttribute(73, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, OpenForm));
                                content.AddAttribute(74, "id", "Rettifica");
                                content.AddAttribute(75, "EditContext", _editContext);
                                content.AddAttribute(76, "ChildContent", (RenderFragment<EditContext>)(edit => form =>
                                {
                                    // Adds attribute-based validation on the same context,
                                    // alongside the manual checks in OpenForm.
                                    form.OpenComponent<DataAnnotationsValidator>(77);
                                    form.CloseComponent();

                                    // The main layout is bound to ModelAtto. Its ItemUpdating
                                    // events go to OnItemUpdating, which acts only on
                                    // ITER_DIVERSI_2 pages.
                                    form.OpenComponent<DxFormLayout>(79);
                                    form.AddAttribute(80, "CaptionPosition", CaptionPosition.Horizontal);
                                    form.AddAttribute(81, "CssClass", "w-100");
                                    form.AddAttribute(82, "Data", ModelAtto);
                                    form.AddAttribute(83, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
                                    form.AddAttribute(84, "ChildContent", (RenderFragment)(layout =>
                                    {
                                        layout.OpenComponent<DxFormLayoutGroup>(85);
                                        layout.AddAttribute(86, "Caption", "Istruttoria");
                                        layout.AddAttribute(87, "ColSpanMd", 12);
                                        layout.AddAttribute(88, "ChildContent", (RenderFragment)(istruttoria =>
                                        {
                                            istruttoria.OpenComponent<DxFormLayoutItem>(89);
                                            istruttoria.AddAttribute(90, "CssClass", "FormItemCaption");
                                            istruttoria.AddAttribute(91, "Field", "Procedimento");
                                            istruttoria.AddAttribute(92, "ColSpanMd", 4);
                                            // A trailing "*" marks the fields that OpenForm or the
                                            // ANPR flag treat as required.
                                            istruttoria.AddAttribute(93, "Caption", CustomUtils.GetDisplayName<BaseAttiDTO>("Procedimento") + "*");
                                            istruttoria.AddAttribute(94, "ChildContent", (RenderFragment<object>)(context => item =>
                                            {
                                                // Selecting here runs OnSelectProcedimento. The
                                                // combo receives the same module default as
                                                // ModelAtto.Procedimento.Modulo.
                                                item.OpenComponent<ProcedimentiAmministrativiComboBox>(95);
                                                item.AddAttribute(96, "IsEnabled", true);
                                                item.AddAttribute(97, "HandleSelect", EventCallback.Factory.Create<ProcedimentoRowDTO>(this, OnSelectProcedimento));
                                                item.AddAttribute(98, "Modulo", Modulo ?? TipoModulo.StatoCivile);
                                                item.AddAttribute(99, "SelectedProcedimento", SelectedProcedimento);
                                                item.CloseComponent();

                                                AddValidationMessage(item, 101, () => ModelAtto.Procedimento.IDProcedimento);
                                            }));
                                            istruttoria.CloseComponent();

                                            istruttoria.OpenComponent<DxFormLayoutItem>(104);
                                            istruttoria.AddAttribute(105, "CssClass", "FormItemCaption");
                                            istruttoria.AddAttribute(106, "ColSpanMd", 2);
                                            istruttoria.AddAttribute(107, "Caption", "Nr.");
                                            istruttoria.AddAttribute(108, "ChildContent", (RenderFragment<object>)(context => item =>
                                            {
                                                // The instruction number is shown read-only. The
                                                // value comes from the parameter or from the API
                                                // call in OnInitializedAsync.
                                                item.OpenComponent<DxMaskedInput<int>>(109);
                                                item.AddAttribute(110, "NullText", "");
                                                item.AddAttribute(111, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                item.AddAttribute(112, "Enabled", false);
                                                item.AddAttribute(113, "InputId", "causeMorteDescrizione");
                                                item.AddAttribute(114, "MaskMode", MaskMode.Numeric);
                                                item.AddAttribute(115, "Mask", NumericMask.WholeNumber);
                                                item.AddAttribute(116, "Value", NumeroIstruttoria);
                                                item.AddAttribute(117, "ValueChanged", EventCallback.Factory.Create<int>(this, value => NumeroIstruttoria = value));
                                                item.AddAttribute(118, "ValueExpression", (Expression<Func<int>>)(() => NumeroIstruttoria));
                                                item.CloseComponent();
                                            }));
                                            istruttoria.CloseComponent();

                                            // Only the civil status module shows the officer
                                            // picker. The electoral block below shows a
                                            // responsible picker bound to the same model field, so
                                            // exactly one of them renders for a known module.
                                            if (Modulo == TipoModulo.StatoCivile)
                                            {
                                                istruttoria.OpenComponent<DxFormLayoutItem>(119);
                                                istruttoria.AddAttribute(120, "CssClass", "FormItemCaption");
                                                istruttoria.AddAttribute(121, "ColSpanMd", 6);
                                                istruttoria.AddAttribute(122, "Caption", CustomUtils.GetDisplayName<DatiAvvioProcedimentoDTO>("IDUfficialeStatoCivileInizio") + "*");
                                                istruttoria.AddAttribute(123, "ChildContent", (RenderFragment<object>)(context => item =>
                                                {
                                                    item.OpenComponent<UfficialeComboBox>(124);
                                                    item.AddAttribute(125, "SelectedUfficiale", SelectedUfficiale);
                                                    item.AddAttribute(126, "InputId", "rettificheUfficiale");
                                                    item.AddAttribute(127, "IsEnabled", true);
                                                    item.AddAttribute(128, "HandleSelect", EventCallback.Factory.Create<UfficialeDTORow>(this, HandleSelectedUfficiale));
                                                    item.CloseComponent();

                                                    AddValidationMessage(item, 130, () => ModelAtto.Procedimento.IDUfficialeStatoCivileInizio);
                                                }));
                                                istruttoria.CloseComponent();
                                            }

                                            if (Modulo == TipoModulo.Elettorale)
                                            {
                                                istruttoria.OpenComponent<DxFormLayoutItem>(132);
                                                istruttoria.AddAttribute(133, "CssClass", "FormItemCaption");
                                                istruttoria.AddAttribute(134, "ColSpanMd", 6);
                                                istruttoria.AddAttribute(135, "Caption", "Responsabile*");
                                                istruttoria.AddAttribute(136, "ChildContent", (RenderFragment<object>)(context => item =>
                                                {
                                                    item.OpenComponent<ResponsabiliComboBox>(137);
                                                    item.AddAttribute(138, "SelectedResponsabile", SelectedResponsabile);
                                                    // Restricts the responsible combo to the electoral
                                                    // kind of responsible.
                                                    item.AddAttribute(139, "TipoResponsabile", TipologiaResponsabile.ELETTORALE);
                                                    item.AddAttribute(140, "InputId", "rettificheResponsabile");
                                                    item.AddAttribute(141, "IsEnabled", true);
                                                    item.AddAttribute(142, "HandleSelect", EventCallback.Factory.Create<TipoResponsabileSimpleRowDTO>(this, HandleSelectedResponsabile));
                                                    item.CloseComponent();

                                                    AddValidationMessage(item, 144, () => ModelAtto.Procedimento.IDUfficialeStatoCivileInizio);
                                                }));
                                                istruttoria.CloseComponent();
                                            }

                                            // The start date begins a new row and is read-only, so
                                            // it shows whatever ModelAtto.DataInizio already
                                            // holds.
                                            istruttoria.OpenComponent<DxFormLayoutItem>(146);
                                            istruttoria.AddAttribute(147, "BeginRow", true);
                                            istruttoria.AddAttribute(148, "CssClass", "FormItemCaption");
                                            istruttoria.AddAttribute(149, "Field", "DataInizio");
                                            istruttoria.AddAttribute(150, "ColSpanMd", 6);
                                            istruttoria.AddAttribute(151, "Caption", CustomUtils.GetDisplayName<BaseAttiDTO>("DataInizio") ?? "");
                                            istruttoria.AddAttribute(152, "ChildContent", (RenderFragment<object>)(context => item =>
                                            {
                                                item.OpenComponent<DxDateEdit<DateTime>>(153);
                                                item.AddAttribute(154, "Enabled", false);
                                                item.AddAttribute(155, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                item.AddAttribute(156, "InputId", "causeMorteDescrizione");
                                                item.AddAttribute(157, "NullText", "");
                                                item.AddAttribute(158, "Date", ModelAtto.DataInizio);
                                                item.AddAttribute(159, "DateChanged", EventCallback.Factory.Create<DateTime>(this, value => ModelAtto.DataInizio = value));
                                                item.AddAttribute(160, "DateExpression", (Expression<Func<DateTime>>)(() => ModelAtto.DataInizio));
                                                item.CloseComponent();

                                                AddValidationMessage(item, 162, () => ModelAtto.DataInizio);
                                            }));
                                            istruttoria.CloseComponent();

                                            // The communication date is editable and written
                                            // straight into ModelAtto.DataComunicazione.
                                            istruttoria.OpenComponent<DxFormLayoutItem>(165);
                                            istruttoria.AddAttribute(166, "CssClass", "FormItemCaption");
                                            istruttoria.AddAttribute(167, "Field", "DataComunicazione");
                                            istruttoria.AddAttribute(168, "ColSpanMd", 6);
                                            istruttoria.AddAttribute(169, "Caption", CustomUtils.GetDisplayName<BaseAttiDTO>("DataComunicazione") ?? "");
                                            istruttoria.AddAttribute(170, "ChildContent", (RenderFragment<object>)(context => item =>
                                            {
                                                item.OpenComponent<DxDateEdit<DateTime>>(171);
                                                item.AddAttribute(172, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                item.AddAttribute(173, "InputId", "causeMorteDescrizione");
                                                item.AddAttribute(174, "NullText", "");
                                                item.AddAttribute(175, "Date", ModelAtto.DataComunicazione);
                                                item.AddAttribute(176, "DateChanged", EventCallback.Factory.Create<DateTime>(this, value => ModelAtto.DataComunicazione = value));
                                                item.AddAttribute(177, "DateExpression", (Expression<Func<DateTime>>)(() => ModelAtto.DataComunicazione));
                                                item.CloseComponent();

                                                AddValidationMessage(item, 179, () => ModelAtto.DataComunicazione);
                                            }));
                                            istruttoria.CloseComponent();

                                            // A two-row memo writes into ModelAtto.Note.
                                            istruttoria.OpenComponent<DxFormLayoutItem>(182);
                                            istruttoria.AddAttribute(183, "CssClass", "FormItemCaption");
                                            istruttoria.AddAttribute(184, "Field", "Note");
                                            istruttoria.AddAttribute(185, "ColSpanMd", 12);
                                            istruttoria.AddAttribute(186, "Caption", CustomUtils.GetDisplayName<BaseAttiDTO>("Note") ?? "");
                                            istruttoria.AddAttribute(187, "ChildContent", (RenderFragment<object>)(context => item =>
                                            {
                                                item.OpenComponent<DxMemo>(188);
                                                item.AddAttribute(189, "NullText", "");
                                                item.AddAttribute(190, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                item.AddAttribute(191, "Enabled", true);
                                                item.AddAttribute(192, "InputId", "causeMorteCodice");
                                                item.AddAttribute(193, "Rows", 2);
                                                item.AddAttribute(194, "Text", ModelAtto.Note);
                                                item.AddAttribute(195, "TextChanged", EventCallback.Factory.Create<string>(this, value => ModelAtto.Note = value));
                                                item.AddAttribute(196, "TextExpression", (Expression<Func<string>>)(() => ModelAtto.Note));
                                                item.CloseComponent();

                                                AddValidationMessage(item, 198, () => ModelAtto.Note);
                                            }));
                                            istruttoria.CloseComponent();
                                        }));
                                        layout.CloseComponent();

                                        // The ANPR group holds the effective date, the tax code
                                        // handling choice and the send-to-ANPR flag.
                                        layout.OpenComponent<DxFormLayoutGroup>(201);
                                        layout.AddAttribute(202, "Caption", "Dati ANPR");
                                        layout.AddAttribute(203, "ColSpanMd", 12);
                                        layout.AddAttribute(204, "ChildContent", (RenderFragment)(anpr =>
                                        {
                                            anpr.OpenComponent<DxFormLayoutItem>(205);
                                            anpr.AddAttribute(206, "CssClass", "FormItemCaption");
                                            anpr.AddAttribute(207, "ColSpanMd", 6);
                                            // The caption is rebuilt on every render, so ticking
                                            // InvioANPR adds the asterisk here and on the tax code
                                            // caption.
                                            anpr.AddAttribute(208, "Caption", CustomUtils.GetDisplayName<OpzioniANPRRettificheDTO>("DataDecorrenzaScheda") + (ModelAtto.InvioANPR ? "*" : ""));
                                            anpr.AddAttribute(209, "ChildContent", (RenderFragment<object>)(context => item =>
                                            {
                                                item.OpenComponent<DxDateEdit<DateTime>>(210);
                                                item.AddAttribute(211, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                item.AddAttribute(212, "InputId", "causeMorteDescrizione");
                                                item.AddAttribute(213, "NullText", "");
                                                item.AddAttribute(214, "Date", ModelAtto.OpzioniANPRRettifiche.DataDecorrenzaScheda);
                                                item.AddAttribute(215, "DateChanged", EventCallback.Factory.Create<DateTime>(this, value => ModelAtto.OpzioniANPRRettifiche.DataDecorrenzaScheda = value));
                                                item.AddAttribute(216, "DateExpression", (Expression<Func<DateTime>>)(() => ModelAtto.OpzioniANPRRettifiche.DataDecorrenzaScheda));
                                                item.CloseComponent();

                                                AddValidationMessage(item, 218, () => ModelAtto.DataComunicazione);
                                            }));
                                            anpr.CloseComponent();

                                            anpr.OpenComponent<DxFormLayoutItem>(221);
                                            anpr.AddAttribute(222, "CssClass", "FormItemCaption");
                                            anpr.AddAttribute(223, "ColSpanMd", 6);
                                            anpr.AddAttribute(224, "Caption", "Gestione Codice Fiscale" + (ModelAtto.InvioANPR ? "*" : ""));
                                            anpr.AddAttribute(225, "ChildContent", (RenderFragment<object>)(context => item =>
                                            {
                                                // The combo lists the TipoGestioneCF values through
                                                // EnumMapper items, showing DisplayName and binding
                                                // Value. Free text is not allowed.
                                                item.OpenComponent<DxComboBox<EnumMapper<TipoGestioneCF>, TipoGestioneCF>>(226);
                                                item.AddAttribute(227, "Data", CustomUtils.GetEnumsDataForComboBox<TipoGestioneCF>());
                                                item.AddAttribute(228, "Enabled", true);
                                                item.AddAttribute(229, "TextFieldName", "DisplayName");
                                                item.AddAttribute(230, "ValueFieldName", "Value");
                                                item.AddAttribute(231, "AllowUserInput", false);
                                                item.AddAttribute(232, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                                item.AddAttribute(233, "InputId", "ritoTipoRito");
                                                item.AddAttribute(234, "Value", _selectedGestioneCf);
                                                item.AddAttribute(235, "ValueChanged", EventCallback.Factory.Create<TipoGestioneCF>(this, value => ModelAtto.OpzioniANPRRettifiche.TipoGestioneCF = _selectedGestioneCf = value));
                                                item.AddAttribute(236, "ValueExpression", (Expression<Func<TipoGestioneCF>>)(() => _selectedGestioneCf));
                                                item.CloseComponent();

                                                AddValidationMessage(item, 238, () => ModelAtto.Note);
                                            }));
                                            anpr.CloseComponent();

                                            anpr.OpenComponent<DxFormLayoutItem>(241);
                                            anpr.AddAttribute(242, "CssClass", "FormItemCaption");
                                            anpr.AddAttribute(243, "Field", "InvioANPR");
                                            anpr.AddAttribute(244, "ColSpanMd", 12);
                                            anpr.AddAttribute(245, "Caption", CustomUtils.GetDisplayName<BaseAttiDTO>("InvioANPR") ?? "");
                                            anpr.AddAttribute(246, "ChildContent", (RenderFragment<object>)(context => item =>
                                            {
                                                // Changing this flag re-renders the component, which
                                                // toggles the asterisks in the two ANPR captions
                                                // above.
                                                item.OpenComponent<DxCheckBox<bool>>(247);
                                                item.AddAttribute(248, "Enabled", true);
                                                item.AddAttribute(249, "InputId", "causeMorteCodice");
                                                item.AddAttribute(250, "Checked", ModelAtto.InvioANPR);
                                                item.AddAttribute(251, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => ModelAtto.InvioANPR = value));
                                                item.AddAttribute(252, "CheckedExpression", (Expression<Func<bool>>)(() => ModelAtto.InvioANPR));
                                                item.CloseComponent();

                                                AddValidationMessage(item, 254, () => ModelAtto.InvioANPR);
                                            }));
                                            anpr.CloseComponent();
                                        }));
                                        layout.CloseComponent();

                                        // The civil status target is an act chosen from
                                        // AttiDataSource. It stays disabled until a procedure is
                                        // selected, and receives the list kind and type lock set
                                        // by OnSelectProcedimento.
                                        if (Modulo == TipoModulo.StatoCivile)
                                        {
                                            layout.OpenComponent<DxFormLayoutItem>(256);
                                            layout.AddAttribute(257, "CssClass", "FormItemCaption");
                                            layout.AddAttribute(258, "ColSpanMd", 12);
                                            layout.AddAttribute(259, "Caption", CustomUtils.GetDisplayName<BaseAttiDTO>("ID") ?? "");
                                            layout.AddAttribute(260, "ChildContent", (RenderFragment<object>)(context => item =>
                                            {
                                                item.OpenComponent<FilteredAttiSCComboBox>(261);
                                                item.AddAttribute(262, "HandleSelect", EventCallback.Factory.Create<AttiStatoCivileRowDTO>(this, OnSelectedAttoChanged));
                                                item.AddAttribute(263, "IsEnabled", SelectedProcedimento.ID != 0);
                                                item.AddAttribute(264, "FilteredAttiList", AttiDataSource);
                                                item.AddAttribute(265, "SelectedAtto", SelectedAtto);
                                                item.AddAttribute(266, "ListType", ListType);
                                                item.AddAttribute(267, "IsAttoTypeFilterDisabled", IsAttoTypeFilterDisabled);
                                                item.CloseComponent();

                                                AddValidationMessage(item, 269, () => ModelAtto.ID);
                                            }));
                                            layout.CloseComponent();
                                        }

                                        if (Modulo == TipoModulo.Elettorale)
                                        {
                                            // Procedure 202 shows the section picker and any other
                                            // procedure shows the voter picker. This is the same
                                            // test OnSelectProcedimento uses to decide which
                                            // Codice goes into ModelAtto.ID.
                                            if (SelectedProcedimento.ID == 202)
                                            {
                                                layout.OpenComponent<DxFormLayoutItem>(271);
                                                layout.AddAttribute(272, "CssClass", "FormItemCaption");
                                                layout.AddAttribute(273, "ColSpanMd", 12);
                                                layout.AddAttribute(274, "Caption", "Sezione*");
                                                layout.AddAttribute(275, "ChildContent", (RenderFragment<object>)(context => item =>
                                                {
                                                    item.OpenComponent<AnagraficaSezioneComboBox>(276);
                                                    item.AddAttribute(277, "HandleSelect", EventCallback.Factory.Create<AnagraficaSezioneRowDTO>(this, OnSelectedSezioneChanged));
                                                    item.AddAttribute(278, "SelectedAnagraficaSezione", SelectedAnagraficaSezione);
                                                    item.AddAttribute(279, "IsEnabled", SelectedProcedimento.ID != 0);
                                                    item.CloseComponent();

                                                    AddValidationMessage(item, 281, () => ModelAtto.ID);
                                                }));
                                                layout.CloseComponent();
                                            }
                                            else
                                            {
                                                layout.OpenComponent<DxFormLayoutItem>(283);
                                                layout.AddAttribute(284, "CssClass", "FormItemCaption");
                                                layout.AddAttribute(285, "ColSpanMd", 12);
                                                layout.AddAttribute(286, "Caption", "Elettore*");
                                                layout.AddAttribute(287, "ChildContent", (RenderFragment<object>)(context => item =>
                                                {
                                                    item.OpenComponent<CittadinoElettoraleComboBox>(288);
                                                    item.AddAttribute(289, "IsEnabled", SelectedProcedimento.ID != 0);
                                                    // The voter combo is seeded with the current
                                                    // selection's Codice and Descrizione, so an empty
                                                    // selection shows an empty box.
                                                    item.AddAttribute(290, "BindedValue", (int?)SelectedCittadino.Codice);
                                                    item.AddAttribute(291, "BindedText", SelectedCittadino.Descrizione);
                                                    item.AddAttribute(292, "SearchInputPlaceholder", "Ricerca Elettore");
                                                    item.AddAttribute(293, "HandleSelect", EventCallback.Factory.Create<CittadinoAnagrafeSimpleRowDTO>(this, OnSelectedCittadinoChanged));
                                                    item.CloseComponent();

                                                    AddValidationMessage(item, 295, () => ModelAtto.ID);
                                                }));
                                                layout.CloseComponent();
                                            }
                                        }
                                    }));
                                    form.CloseComponent();

                                    // A second layout bound to OpzioniANPRRettifiche holds only
                                    // the action buttons. Its ItemUpdating also goes to
                                    // OnItemUpdating.
                                    form.OpenComponent<DxFormLayout>(298);
                                    form.AddAttribute(299, "CaptionPosition", CaptionPosition.Horizontal);
                                    form.AddAttribute(300, "CssClass", "w-100");
                                    form.AddAttribute(301, "Data", ModelAtto.OpzioniANPRRettifiche);
                                    form.AddAttribute(302, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
                                    form.AddAttribute(303, "ChildContent", (RenderFragment)(buttons =>
                                    {
                                        // The confirm button, labelled "Avvia", submits the
                                        // EditForm, which leads to OpenForm on a valid submit. The
                                        // cancel button calls Close.
                                        buttons.OpenComponent<CancelConfirmButtons>(304);
                                        buttons.AddAttribute(305, "SubmitOnClick", true);
                                        buttons.AddAttribute(306, "FirstButtonVisible", true);
                                        buttons.AddAttribute(307, "ConfirmButtonText", "Avvia");
                                        buttons.AddAttribute(308, "SecondButtonVisible", true);
                                        buttons.AddAttribute(309, "CancelButtonAction", EventCallback.Factory.Create(this, Close));
                                        buttons.AddAttribute(310, "SecondButtonIcon", "galvitra-button detail");
                                        buttons.AddAttribute(311, "FormId", "Rettifica");
                                        buttons.CloseComponent();
                                    }));
                                    form.CloseComponent();
                                }));
                                content.CloseComponent();
                            }));
                            bodyItems.CloseComponent();

                            // The right navigation column is rendered with an empty template.
                            bodyItems.OpenComponent<DxGridLayoutItem>(313);
                            bodyItems.AddAttribute(314, "Row", 0);
                            bodyItems.AddAttribute(315, "Column", 2);
                            bodyItems.AddAttribute(316, "CssClass", "DetailViewNavigation");
                            bodyItems.AddAttribute(317, "Template", (RenderFragment)(navigation => { }));
                            bodyItems.CloseComponent();
                        }));
                        body.CloseComponent();
                    }));
                    items.CloseComponent();

                    // The footer row, which takes the remaining height, renders an empty template.
                    items.OpenComponent<DxGridLayoutItem>(319);
                    items.AddAttribute(320, "Row", 2);
                    items.AddAttribute(321, "Area", "footer");
                    items.AddAttribute(322, "CssClass", "TablesDetailViewContent");
                    items.AddAttribute(323, "Template", (RenderFragment)(footer => { }));
                    items.CloseComponent();
                }));
                window.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
