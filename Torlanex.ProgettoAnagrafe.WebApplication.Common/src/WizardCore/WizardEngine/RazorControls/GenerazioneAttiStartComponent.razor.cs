/*
 * Drives a DevExpress popup that gathers the data needed to start generating a civil-status act
 * and returns it to the caller as a GenerazioneAttiResult. Either Show overload first fills
 * SelectedProcedimento, from IDs looked up over the REST API or from a procedure passed in. It
 * then asks the server for the next available act number through GetNrDisponibile, copies Parte
 * and Serie from the registry, binds a fresh EditContext, opens the popup and waits on a
 * TaskCompletionSource. OnSubmit and HandleCancel end that wait by invoking OnClick, which both
 * overloads set to ShowOnClick. The year and office of the last granted number are kept in
 * _UltimoAnnoBloccato and _UltimoUfficioBloccato, so SbloccaAnno can release that numbering before
 * each new request, on submit and on cancel.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Homepage;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileProcedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileRegistri;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.VisualBasic;
using TriState = Torlanex.ProgettoAnagrafe.Common.Models.Base.TriState;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls
{
    public partial class GenerazioneAttiStartComponent : ComponentBase
    {
        #region Fields, Properties e Parameters
        //Wizard Elements
        private EditContext _editContext = null!;
        /// <summary>
        /// Completed by ShowOnClick with the value that Show returns. Every Show replaces it, and
        /// the initialiser keeps the field from ever being null.
        /// </summary>
        private TaskCompletionSource<GenerazioneAttiResult> _taskCompletionSource = new();
        /// <summary>
        /// Bound to _editContext and created in Show. The selection handlers and OnSubmit rely on
        /// it, so they need a Show call to have reached that point.
        /// </summary>
        private ValidationMessageStore _messageStore = null!;
        private DxPopup GenerazioneAttiPopup { get; set; } = null!;
        /// <summary>
        /// Set by ShowAsync, and both Show overloads pass ShowOnClick. It is invoked with the
        /// result on a valid submit and with null on cancel.
        /// </summary>
        private Func<GenerazioneAttiResult, object, Task>? OnClick { get; set; }
        /// <summary>
        /// Both Show overloads pass null here, so HandleCancel skips this callback on those paths.
        /// </summary>
        private Func<object?, Task>? OnClose { get; set; }

        /// <summary>
        /// Raised by HandleCancel as its last step, after the popup is closed and the numbering is
        /// released.
        /// </summary>
        [Parameter]
        public EventCallback OnClosePopUp { get; set; }


        //Servizi

        [Inject]
        private RestAPI Apis { get; set; } = null!;

        /// <summary>
        /// Used as the header of every message box raised here. Nothing in this code assigns it, so
        /// it stays empty.
        /// </summary>
        private string HeaderText { get; set; } = string.Empty;
        /// <summary>
        /// Filled by GetData from /api/Parametri.
        /// </summary>
        private StatoCivileParametroDTO Parametri { get; set; } = new();
        private TipologiaAtto SelectedTipologiaAtto { get; set; }

        /// <summary>
        /// Set to true only when OnSubmit passes validation.
        /// </summary>
        private bool IsSubmit { get; set; } = false;
        private Action? StateChangedAction { get; set; }
        public bool IsLoading { get; set; } = false;

        //Wizard Abilita Submit
        private bool SubmitEnabled { get; set; } = true;
        /// <summary>
        /// Received by Show and handed back unchanged inside the result on submit.
        /// </summary>
        private OtpDTO Otp { get; set; } = new();

        private UfficiRowDTO SelectedUfficio { get; set; } = new();
        private LuoghiEventoRowDTO SelectedLuogo { get; set; } = new();
        private UfficialeDTORow SelectedUfficiale { get; set; } = new();
        private AttiStatoCivileRowDTO SelectedAtto { get; set; } = new();
        private StatoCivileRegistroRowDTO SelectedRegistroAtti { get; set; } = new();
        /// <summary>
        /// Loaded by GetData only for procedures with IDTipo 1 or 5; in every other case it stays
        /// an empty list.
        /// </summary>
        private List<AttiStatoCivileRowDTO> AttiDataSource { get; set; } = new List<AttiStatoCivileRowDTO>() { };
        /// <summary>
        /// Built in Show by joining the procedure's menu grouping fields.
        /// </summary>
        private string Descrizione { get; set; } = string.Empty;
        public ProcedimentiExtendedRowDTO SelectedProcedimento { get; set; } = new();
        /// <summary>
        /// Assigned only inside GetData when IDTipo is 1 or 5; until then it holds null despite the
        /// declaration.
        /// </summary>
        public AttiStatoCivileRowDTOFiltro Filtro { get; set; } = null!;


        //Utilità interne
        private int _UltimoAnnoBloccato { get; set; }
        /// <summary>
        /// With _UltimoAnnoBloccato, records the office and year of the last number that was
        /// granted and not blocked. SbloccaAnno releases only when both fields are non-zero, so
        /// zero in either field means there is nothing to release.
        /// </summary>
        private int _UltimoUfficioBloccato { get; set; }

        //Errors handling
        public PopupMessageBox PopUpError { get; set; } = null!;
        #endregion


        #region Public methods

        /// <summary>
        /// Metodo invocato nel caso di avvio della procedura di annotazione da un UC File
        /// </summary>
        /// <param name="otp"></param>
        /// <param name="IDRegistro"></param>
        /// <param name="IDUfficio"></param>
        /// <param name="TipoAtto"></param>
        /// <param name="IDUfficiale"></param>
        /// <param name="IDLuogoRedazione"></param>
        /// <param name="IdProcedimento"></param>
        /// <returns></returns>
        public async Task<GenerazioneAttiResult> Show(OtpDTO otp, string IDRegistro, int IDUfficio, TipologiaAtto TipoAtto, int IDUfficiale, int IDLuogoRedazione, string IdProcedimento)
        {
            // Each lookup in this overload fetches one DTO by ID and copies the fields needed into
            // the matching Selected row.
            var registro = await Apis.Get<StatoCivileRegistroDTO>("/api/StatoCivileRegistri/StatoCivileRegistro/" + IDRegistro);

            SelectedRegistroAtti = new StatoCivileRegistroRowDTO()
            {
                Codice = registro.Codice,
                Descrizione = registro.Descrizione
            };

            var ufficio = await Apis.Get<UfficiDTO>($"{"/api/Uffici"}/{IDUfficio}");
            SelectedUfficio = new UfficiRowDTO()
            {
                ID = ufficio.ID,
                Descrizione = ufficio.Descrizione,
            };

            SelectedTipologiaAtto = TipoAtto;

            var ufficiale = await Apis.Get<UfficialeDTO>($"{"/api/Ufficiali"}/{IDUfficiale}");
            SelectedUfficiale = new UfficialeDTORow()
            {
                ID = ufficiale.ID,
                Cognome = ufficiale.Cognome,
                Nome = ufficiale.Nome
            };

            var luogo = await Apis.Get<LuoghiEventoDTO>($"{"/api/LuoghiEvento"}/{IDLuogoRedazione}");
            SelectedLuogo = new LuoghiEventoRowDTO()
            {
                ID = luogo.ID,
                Descrizione = luogo.Descrizione,
            };

            // Starts with blank number fields and the current time. DataRedazione supplies the
            // year that GetNrDisponibile uses, GetNrDisponibile later fills NrAtto and Volume, and
            // CodiceImpostatoEx fills Parte and Serie.
            SelectedProcedimento = new ProcedimentiExtendedRowDTO()
            {
                IDUfficio = IDUfficio,
                IDUfficiale = IDUfficiale,
                IDLuogoEventoScrittura = IDLuogoRedazione,
                IDRegistro = IDRegistro,
                Tipo = (short)TipoAtto,
                NrAtto = "",
                Parte = "",
                Serie = "",
                Volume = "",
                DataRedazione = DateTime.Now,
            };
            Otp = otp;

            // Joins the grouping fields with " - " and skips blank ones. For example, "A", "B" and
            // " " give "A - B".
            Descrizione = SelectedProcedimento.ANSCMenuRaggruppamento1 +
                    (!string.IsNullOrWhiteSpace(SelectedProcedimento.ANSCMenuRaggruppamento2) ? " - " + SelectedProcedimento.ANSCMenuRaggruppamento2 : "") +
                    (!string.IsNullOrWhiteSpace(SelectedProcedimento.ANSCMenuRaggruppamento3) ? " - " + SelectedProcedimento.ANSCMenuRaggruppamento3 : "");

            // Passing true bypasses the SUBENTRO early exit in GetNrDisponibile, so a number is
            // requested whenever the office and date are valid.
            await GetNrDisponibile(true);

            // Must run after SelectedProcedimento is built, because it writes Parte and Serie into
            // that object.
            await CodiceImpostatoEx(IDRegistro);

            // Created only after SelectedProcedimento is final, so validation messages attach to
            // the same object that will be returned.
            this._editContext = new EditContext(this.SelectedProcedimento);
            this._messageStore = new ValidationMessageStore(this._editContext);

            StateHasChanged();

            // A fresh completion source is made before opening; ShowOnClick is what completes it.
            _taskCompletionSource = new TaskCompletionSource<GenerazioneAttiResult>();
            // Opening the popup does not produce the result; the next line waits until OnSubmit or
            // HandleCancel calls ShowOnClick.
            await ShowAsync(ShowOnClick, null);
            // Yields the procedure and Otp on submit, or null on cancel.
            return await _taskCompletionSource.Task;
        }

        /// <summary>
        /// Metodo invocato nel caso di avvio della procedura di annotazione da un UC Workflow
        /// </summary>
        /// <param name="procedimentiExtended"></param>
        /// <returns></returns>
        public async Task<GenerazioneAttiResult> Show(ProcedimentiExtendedRowDTO procedimentiExtended, OtpDTO otp)
        {
            
            SelectedProcedimento = procedimentiExtended;
            Otp = otp;

            Descrizione = SelectedProcedimento.ANSCMenuRaggruppamento1 +
                (!string.IsNullOrWhiteSpace(SelectedProcedimento.ANSCMenuRaggruppamento2) ? " - " + SelectedProcedimento.ANSCMenuRaggruppamento2 : "") +
                (!string.IsNullOrWhiteSpace(SelectedProcedimento.ANSCMenuRaggruppamento3) ? " - " + SelectedProcedimento.ANSCMenuRaggruppamento3 : "");

            // Tipo is stored as a short; the cast maps it back to the enum.
            SelectedTipologiaAtto = (TipologiaAtto)SelectedProcedimento.Tipo;

            // The registry row is built from the procedure's own fields instead of being fetched.
            SelectedRegistroAtti = new StatoCivileRegistroRowDTO()
            {
                Codice = SelectedProcedimento.IDRegistro ?? "",
                Descrizione = SelectedProcedimento.DescrizioneRegistro ?? ""
            };

            // Awaited. Parametri, Filtro and AttiDataSource are filled in before the popup
            // opens, and GetData redraws when it finishes.
            await GetData();

            // With the default caricamentoDaAtto false, the SUBENTRO case returns early without a
            // number, as long as the procedure is not a DAT and has IDTipo 0.
            await GetNrDisponibile();

            // A null IDRegistro adds nothing to the request URL, because string concatenation
            // treats null as empty.
            await CodiceImpostatoEx(procedimentiExtended.IDRegistro);

            this._editContext = new EditContext(this.SelectedProcedimento);
            this._messageStore = new ValidationMessageStore(this._editContext);

            StateHasChanged();

            _taskCompletionSource = new TaskCompletionSource<GenerazioneAttiResult>();
            await ShowAsync(ShowOnClick, null);
            return await _taskCompletionSource.Task;
        }

        /// <summary>
        /// Stores the callbacks before opening, so the buttons invoke the current ones.
        /// StateHasChanged re-renders before the popup is shown.
        /// </summary>
        public Task<bool> ShowAsync(Func<GenerazioneAttiResult, object, Task>? onClick, Func<object?, Task>? onClose)
        {
            OnClick = onClick;
            OnClose = onClose;
            StateHasChanged();
            return GenerazioneAttiPopup.ShowAsync();
        }

        /// <summary>
        /// Reached through OnClick from OnSubmit and HandleCancel, and completing the source
        /// resumes the waiting Show. SetResult throws if the source is already completed, so it can
        /// succeed only once per Show.
        /// </summary>
        private Task ShowOnClick(GenerazioneAttiResult result, object tag)
        {
            _taskCompletionSource.SetResult(result);
            // Returns an already completed task; the awaiting code discards its value.
            return Task.FromResult(_taskCompletionSource);
        }

        /// <summary>
        /// Adds nothing to the base; data is loaded by Show, not at initialisation.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
        }

        #endregion

        #region Business Methods

        /// <summary>
        /// Metodo di recupero dati
        /// </summary>
        /// <returns></returns>
        private async Task GetData()
        {
            // The loading flag plus a re-render let the page reflect progress while the calls run.
            IsLoading = true;
            StateHasChanged();
            Parametri = await Apis.Get<StatoCivileParametroDTO>("/api/Parametri");
            // IDTipo 1 and 5 are the procedure kinds tied to an existing act; OnSubmit uses the
            // same test to make the linked act mandatory.
            if (SelectedProcedimento?.IDTipo is 1 or 5)
            {
                // Every case asks for acts that are concluded, not printed and with their iter not
                // concluded. Each case adds only the Includi flag for the chosen type, and an
                // unlisted type gets no Includi flag.
                Filtro = SelectedTipologiaAtto switch
                {
                    TipologiaAtto.Nascita => new AttiStatoCivileRowDTOFiltro() { AttiConclusi = TriState.True, AttiStampati = TriState.False, IterConcluso = TriState.False, IncludiNascita = true },
                    TipologiaAtto.Morte => new AttiStatoCivileRowDTOFiltro() { AttiConclusi = TriState.True, AttiStampati = TriState.False, IterConcluso = TriState.False, IncludiMorte = true },
                    TipologiaAtto.Matrimonio => new AttiStatoCivileRowDTOFiltro() { AttiConclusi = TriState.True, AttiStampati = TriState.False, IterConcluso = TriState.False, IncludiMatrimonio = true },
                    TipologiaAtto.UnioniCivili => new AttiStatoCivileRowDTOFiltro() { AttiConclusi = TriState.True, AttiStampati = TriState.False, IterConcluso = TriState.False, IncludiUnioniCivili = true },
                    TipologiaAtto.Cittadinanza => new AttiStatoCivileRowDTOFiltro() { AttiConclusi = TriState.True, AttiStampati = TriState.False, IterConcluso = TriState.False, IncludiCittadinanza = true },
                    TipologiaAtto.PubblicazioniMatrimonio => new AttiStatoCivileRowDTOFiltro() { AttiConclusi = TriState.True, AttiStampati = TriState.False, IterConcluso = TriState.False, IncludiPubblicazioniMatrimonio = true },
                    TipologiaAtto.DichiarazioneAnticipateTrattamento => new AttiStatoCivileRowDTOFiltro() { AttiConclusi = TriState.True, AttiStampati = TriState.False, IterConcluso = TriState.False, IncludiDAT = true },
                    _ => new AttiStatoCivileRowDTOFiltro() { AttiConclusi = TriState.True, AttiStampati = TriState.False, IterConcluso = TriState.False }
                };

                var results = await Apis.Post<AttiStatoCivileRowDTOFiltro, List<AttiStatoCivileRowDTO>?>($"{"api/AttiStatoCivile/RicercaAtti"}", Filtro);
                // A null response becomes an empty list, so the data source is never null.
                AttiDataSource = results ?? new List<AttiStatoCivileRowDTO>();
            }

            IsLoading = false;
            StateHasChanged();
        }

        #endregion

        #region Events for changing properties

        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            // The value returned by CustomUtils replaces SelectedProcedimento, then the component
            // re-renders.
            SelectedProcedimento = CustomUtils.OnItemUpdating(SelectedProcedimento, pair);
            StateHasChanged();
        }

        private async Task HandleSelectedUffici(UfficiRowDTO selectedUfficio)
        {
            // A null selection resets to an empty row and IDUfficio 0. The required message is
            // cleared only for a real office, so OnSubmit still flags 0.
            SelectedUfficio = selectedUfficio ?? new();
            SelectedProcedimento.IDUfficio = selectedUfficio?.ID ?? 0;
            if (SelectedProcedimento.IDUfficio != 0)
                _messageStore.Clear(() => SelectedProcedimento.IDUfficio);


            // The number depends on the office, so it is requested again; GetNrDisponibile first
            // releases the earlier one.
            await GetNrDisponibile();
        }

        private void HandleSelectedLuogo(LuoghiEventoRowDTO selectedLuogo)
        {
            // Follows the same null and clearing rule as the office, but there is no number
            // refresh, because the place plays no part in numbering.
            SelectedLuogo = selectedLuogo ?? new();
            SelectedProcedimento.IDLuogoEventoScrittura = selectedLuogo?.ID ?? 0;
            if (SelectedProcedimento.IDLuogoEventoScrittura != 0)
                _messageStore.Clear(() => SelectedProcedimento.IDLuogoEventoScrittura);
        }

        private void HandleSelectedUfficiale(UfficialeDTORow selectedUfficiale)
        {
            // A null selection stores officer ID 0, which OnSubmit reports as a missing required
            // field.
            SelectedUfficiale = selectedUfficiale ?? new();
            SelectedProcedimento.IDUfficiale = selectedUfficiale?.ID ?? 0;
            if (SelectedProcedimento.IDUfficiale != 0)
                _messageStore.Clear(() => SelectedProcedimento.IDUfficiale);
        }

        private void HandleSelectedRegistro(StatoCivileRegistroRowDTO selectedRegistroAtti)
        {
            // The registry code becomes IDRegistro, and a null selection leaves both fields as
            // empty strings. Neither the number nor Parte and Serie are refreshed here.
            SelectedRegistroAtti = selectedRegistroAtti ?? new();
            SelectedProcedimento.IDRegistro = selectedRegistroAtti?.Codice ?? string.Empty;
            SelectedProcedimento.DescrizioneRegistro = selectedRegistroAtti?.Descrizione ?? string.Empty;
        }

        private async Task OnSelectedAttoChanged(AttiStatoCivileRowDTO atto)
        {
            if (atto is not null)
            {
                SelectedProcedimento.IDAttoCollegato = atto.ID;
                SelectedAtto = atto;

                if (SelectedProcedimento.IDAttoCollegato != 0)
                    _messageStore.Clear(() => SelectedProcedimento.IDAttoCollegato);

                // IdANSCAttoCollegato is taken from the act detail fetched by the selected row's
                // ID.
                var fullAtto = await Apis.Get<AttoStatoCivileDTO>($"{"api/AttiStatoCivile"}/DettaglioAtto/{atto.ID}");
                // A blank IdAnsc on the detail clears IdANSCAttoCollegato, so no value from an
                // earlier selection remains.
                if (!string.IsNullOrWhiteSpace(fullAtto.IdAnsc))
                {
                    SelectedProcedimento.IdANSCAttoCollegato = fullAtto.IdAnsc;
                }
                else
                {
                    SelectedProcedimento.IdANSCAttoCollegato = string.Empty;
                }
            }
            else
            {
                // Deselecting resets both link fields, so OnSubmit reports the missing act for
                // IDTipo 1 or 5.
                SelectedProcedimento.IDAttoCollegato = 0;
                SelectedProcedimento.IdANSCAttoCollegato = string.Empty;
            }
        }

        private void HandleSelectedTipologiaAtto(EnumMapper<TipologiaAtto>? selectedTipologiaAtto)
        {
            // A null selection shows Nascita but stores Tipo 0.
            SelectedTipologiaAtto = selectedTipologiaAtto?.Value ?? TipologiaAtto.Nascita;
            if (selectedTipologiaAtto != null)
            {
                SelectedProcedimento.Tipo = (short)selectedTipologiaAtto.Value;
            }
            else
            {
                SelectedProcedimento.Tipo = 0;
            }
        }


        #endregion


        #region Buttons Events

        /// <summary>
        /// Runs in this order: close the popup, release the numbering, call OnClose if set, call
        /// OnClick with null so the waiting Show returns null, then notify the parent.
        /// </summary>
        private async Task HandleCancel()
        {
            await GenerazioneAttiPopup.CloseAsync();
            await SbloccaAnno();
            if (OnClose != null)
                await OnClose.Invoke(null);

            if (OnClick != null) await OnClick.Invoke(null!, null!);
            await OnClosePopUp.InvokeAsync();
        }

        private async Task OnSubmit()
        {
            // Messages are rebuilt from scratch on every submit, so fields that have since been
            // filled no longer show errors.
            _messageStore.Clear();
            if (SelectedProcedimento.IDUfficio == 0)
                _messageStore.Add(() => SelectedProcedimento.IDUfficio, "Il campo è obbligatorio");
            if (SelectedProcedimento.IDUfficiale == 0)
                _messageStore.Add(() => SelectedProcedimento.IDUfficiale, "Il campo è obbligatorio");

            // Office and officer are always required. Kinds 1 and 5 also require a linked act, and
            // every other kind requires a place of writing instead.
            if (SelectedProcedimento?.IDTipo is 1 or 5)
            {
                if (SelectedProcedimento.IDAttoCollegato == 0)
                    _messageStore.Add(() => SelectedProcedimento.IDAttoCollegato, "Il campo è obbligatorio");
            }
            else
            {
                if (SelectedProcedimento.IDLuogoEventoScrittura == 0)
                    _messageStore.Add(() => SelectedProcedimento.IDLuogoEventoScrittura, "Il campo è obbligatorio");
            }

            // Notifying refreshes the message displays. Validate returns false while any message
            // remains in the context, including the ones added above.
            _editContext.NotifyValidationStateChanged();
            if (_editContext.Validate())
            {
                IsSubmit = true;
                
                // Releases the numbering before closing, then OnClick hands the result to
                // ShowOnClick.
                await SbloccaAnno();
                await GenerazioneAttiPopup.CloseAsync();
                if (OnClick != null) await OnClick.Invoke(new GenerazioneAttiResult() { Procedimento = SelectedProcedimento, Otp = this.Otp }, null!);
            }
        }

        /// <summary>
        /// Asks the server for the next available act number for the office, registry and year of
        /// DataRedazione, and sets SubmitEnabled from the answer.
        /// </summary>
        private async Task GetNrDisponibile(bool caricamentoDaAtto = false)
        {
            // Releases whatever the previous call recorded before asking again, so each change of
            // office or date issues a release first.
            await SbloccaAnno();

            // Needs an office and a set date. A default DateTime has year 1 and fails this check,
            // which disables submit.
            if (SelectedProcedimento.IDUfficio > 0 && SelectedProcedimento.DataRedazione.Year > 1900)
            {
                // Fetched on every call, and only ANSCAmbiente is read from it.
                var parametri = await Apis.Get<StatoCivileParametroDTO>("/api/Parametri");
                // This path returns without asking for a number only when all of these hold:
                // SUBENTRO environment, not a DAT, IDTipo 0 and not loaded from an act.
                if (parametri?.ANSCAmbiente == Ambiente.SUBENTRO && SelectedTipologiaAtto!= TipologiaAtto.DichiarazioneAnticipateTrattamento && SelectedProcedimento.IDTipo == 0 && caricamentoDaAtto == false)
                {
                    SubmitEnabled = true;
                    return;
                }

                DatiRegistroFiltroDTO filtro = new DatiRegistroFiltroDTO
                {
                    Data = SelectedProcedimento.DataRedazione,
                    IDUfficio = SelectedProcedimento.IDUfficio,
                    Registro = SelectedProcedimento.IDRegistro
                };

                var res = await Apis.Post<DatiRegistroFiltroDTO, RegistroResponseinfoDTO>($"{"/api/StatoCivileRegistri/RecuperaNumeroDisponibileRegistro"}", filtro);

                // Eseguito false means the call failed, so the error is shown, NrAtto is cleared
                // and SubmitEnabled is set false. Bloccate means the numbering is locked and the clerk
                // cannot proceed.
                if (res.Eseguito)
                {
                    if (!res.Bloccate)
                    {
                        // Recorded only when a number is granted and not blocked, so SbloccaAnno
                        // releases only pairs obtained here.
                        _UltimoAnnoBloccato = SelectedProcedimento.DataRedazione.Year;
                        _UltimoUfficioBloccato = SelectedProcedimento.IDUfficio;

                        // The number is stored as text, and Volume is copied from the response.
                        SelectedProcedimento.NrAtto = res.Numero.ToString();
                        SelectedProcedimento.Volume = res.Volume;
                        SubmitEnabled = true;
                    }
                    else
                    {
                        // When blocked, the server's messages are shown as a warning and submit is
                        // disabled, so the clerk cannot proceed.
                        await WizardExtensions.MsgBox(res.CodaMessaggi, MsgBoxStyle.Exclamation, HeaderText, PopUpError);
                        SubmitEnabled = false;
                    }
                }

                else
                {
                    SelectedProcedimento.NrAtto = "";
                    SubmitEnabled = false;
                    await WizardExtensions.MsgBox("Errore durante la rilevazione del Numero: " + res.CodaMessaggi, MsgBoxStyle.Critical, HeaderText, PopUpError);
                }

            }
            else
                SubmitEnabled = false;
        }

        /// <summary>
        /// Tells the server to release the numbering recorded by the last GetNrDisponibile. A
        /// failure is shown in a message box, not thrown, and the recorded pair stays as it was.
        /// </summary>
        private async Task SbloccaAnno()
        {
            if (this._UltimoAnnoBloccato != 0 && this._UltimoUfficioBloccato != 0)
            {
                // Registro is read from the current procedure, not stored together with the
                // recorded year and office. The year is cast to short.
                var scmd = new DatiRegistroPerNumeratoriFiltroDTO
                {
                    Anno = (short)this._UltimoAnnoBloccato,
                    IDUfficio = this._UltimoUfficioBloccato,
                    Registro = this.SelectedProcedimento?.IDRegistro
                };

                var res = await Apis.Post<DatiRegistroPerNumeratoriFiltroDTO, ResponseInfoDTO>("/api/StatoCivileRegistri/NumeratoriRilasciaUso", scmd);
                if (!res.Eseguito)
                {
                    await WizardExtensions.MsgBox("Errore durante la sblocco del registro : " + res.CodaMessaggi, MsgBoxStyle.Critical, HeaderText, PopUpError);
                }

            }
        }

        /// <summary>
        /// The date decides which year the number belongs to, so a new number is requested.
        /// </summary>
        private async Task HandleDate(DateTime date)
        {
            SelectedProcedimento.DataRedazione = date;
            await GetNrDisponibile();
        }

        /// <summary>
        /// Copies Parte and Serie from the registry; a null response leaves both unchanged.
        /// </summary>
        private async Task CodiceImpostatoEx(string? id)
        {
            var scmd = await Apis.Get<StatoCivileRegistroDTO>("api/StatoCivileRegistri/StatoCivileRegistro/" + id);
            if (scmd is not null)
            {
                SelectedProcedimento.Parte = scmd.Parte;
                SelectedProcedimento.Serie = scmd.Serie;
            }
        }

        #endregion
    }
}
