/*
 * A Blazor combo box that lets the user pick one code and description pair, either by typing with
 * autocomplete or through a search modal, with the lookups chosen by the TipoGestione in Tipo. On
 * first render OnAfterRenderAsync calls LoadData, which builds the label and resets the list and
 * selection state whenever Tipo has changed. Typing goes through OnKeyUp into CaricaDati, which
 * fetches candidates from a CommonCross endpoint by first letter; picking an item goes through
 * OnAutoCompleteChanged into Seleziona, which matches the code in the loaded list or asks the
 * server and then hands the result to AssegnaDati. The search button runs RichiestaElenco to
 * choose the modal's row type, list type and filter; SearchModal renders it, and a chosen row
 * comes back through OnTableSelect, OnSelect and Seleziona. Valida and Validazione reconcile the
 * typed text with the stored code, and every path shares _Codice, _Descrizione, _SelectedText,
 * _SelectedValue and the _Variato and _EventoGenerato flags.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SearchFilters;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.SearchFilter;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.WizardControls;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Data;
using Blazored.LocalStorage;
using Blazored.SessionStorage;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Forms;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SearchFilters.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.VisualBasic;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SearchFilters.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TitoliStudio;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PraticheCertificazioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Regioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Professioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Province;
using TipoSesso = Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels.TipoSesso;


namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls
{
   
    /// <summary>
    /// Keeps its own selection state in private fields and talks to its host through the
    /// CodiceImpostato and CodiceAnnullato callbacks and the ParentControl error helpers. Hosts
    /// that hold a reference can drive it directly through Seleziona, AssegnaDati, ResetDtDati and
    /// Valida.
    /// </summary>
    public class ComboBoxDBComponent :ComponentBase
    {
        /// <summary>
        /// Set to true by LoadData only for AreeCircolazione and ElettoraleSezioni and to false for
        /// every other Tipo.
        /// </summary>
        private bool _miVisible;
        /// <summary>
        /// The Tipo that LoadData last applied. Most methods read this field, not the Tipo
        /// parameter, so a new Tipo takes effect only when LoadData runs again. Until then the
        /// field is null.
        /// </summary>
        private TipoGestione? _Tipo;
        /// <summary>
        /// Marks a selection change that has not yet been announced. Seleziona and CaricaDati set
        /// it to true, and it goes back to false once CodiceImpostato has been raised or
        /// AssegnaDati has accepted a pair. The return value of Seleziona depends on this reset.
        /// </summary>
        private bool _Variato;
        /// <summary>
        /// True once a code has been confirmed. The first CaricaDati call after that clears _Codice
        /// and _Descrizione, so editing the text always drops the old code.
        /// </summary>
        private bool _EventoGenerato;
        /// <summary>
        /// While this is true, CaricaDati returns false at once and does not touch the code, the
        /// description or the list.
        /// </summary>
        private bool _SospendiTextChange;

        /// <summary>
        /// Serves as the input id (InputId), as the label's "for" target and as the argument to the
        /// JS input reader in OnKeyUp, so it has to be unique on the page.
        /// </summary>
        [Parameter]
        public string Nome { get; set; } = "";

        /// <summary>
        /// Client for the api/CommonCross endpoints: GetString for a single description lookup and
        /// Get&lt;List&lt;ComboItem&gt;&gt; for the autocomplete list.
        /// </summary>
        [Inject] private RestAPI Apis { get; set; }
        /// <summary>
        /// Used only to call TARI.getInputValue, which reads the raw text of the input.
        /// </summary>
        [Inject] private IJSRuntime JS { get; set; }

        /// <summary>
        /// When true, a code missing from the loaded list is looked up on the server, and typing
        /// loads lists. LoadData overwrites this value whenever Tipo changes (false for Manuale,
        /// true otherwise), and CaricaDati forces it to true when no list is loaded and text has
        /// been typed.
        /// </summary>
        [Parameter]
        public bool ExentedSystem { get; set; } = false;

        /// <summary>
        /// Raised with the new code after a selection is confirmed, either from the component or
        /// during validation.
        /// </summary>
        [Parameter]
        public EventCallback<string> CodiceImpostato { get; set; }
        /// <summary>
        /// Raised right after CodiceImpostato with the same code string.
        /// </summary>
        [Parameter]
        public EventCallback<string> CodiceImpostatoEx { get; set; }
        /// <summary>
        /// Raised when a selection from the component clears the field: a null code, "", "0" or an
        /// int 0.
        /// </summary>
        [Parameter]
        public EventCallback CodiceAnnullato { get; set; }
        /// <summary>
        /// Raised after CodiceAnnullato, with this component instance as the argument.
        /// </summary>
        [Parameter]
        public EventCallback CodiceAnnullatoEx { get; set; }
        /// <summary>
        /// Raised when the label is clicked, through ViewLabel.
        /// </summary>
        [Parameter]
        public EventCallback Click { get; set; }
        /// <summary>
        /// Raised from the input's onfocus attribute that BuildRenderTree sets.
        /// </summary>
        [Parameter]
        public EventCallback GotFocus { get; set; }
        /// <summary>
        /// Optional host control. Its Component shows error messages and message boxes, its
        /// Etichetta and Nome appear in console logs, and when it is a Cittadino it supplies the
        /// sex filter for the modal and turns on the clear button.
        /// </summary>
        [Parameter]
        public Controllo? ParentControl { get; set; } = null;
        /// <summary>
        /// Forwards the label click to the Click callback.
        /// </summary>
        private async void OnClick()
        {
            await Click.InvokeAsync();
        }
        /// <summary>
        /// Forwards input focus to the GotFocus callback.
        /// </summary>
        private async void OnGotFocus()
        {
            await GotFocus.InvokeAsync();
        }
        /// <summary>
        /// Toggled by the last editor button. When true the input gets the text-uppercase CSS
        /// class; when false and Enabled is true, the combo gets red-border. Only CSS classes
        /// change here; the stored code and text stay as they are.
        /// </summary>
        private bool IsUppercase { get; set; } = true;
       /// <summary>
       /// ViewModal, ModalType and ModalTitle are set by RichiestaElenco and HandleForm. Whether
       /// the search modal renders depends on IsTableModalOpen instead.
       /// </summary>
       public bool ViewModal { get; set; } = false;
       public Type? ModalType { get; set; } = null;

       public string ModalTitle { get; set; } = "Seleziona...";

       /// <summary>
       /// Computed by LoadData: Label plus " *" when Obbligatorio is set. ViewLabel inserts it as
       /// markup.
       /// </summary>
       private string LabelText = "";
       private string LabelStyle = "";
       /// <summary>
       /// Copied from Enabled in LoadData. Rendering reads Enabled directly.
       /// </summary>
       private bool _comboEnabled = true;
       /// <summary>
       /// Bound to the Enabled state of the search buttons. Nothing in this class changes it from
       /// true.
       /// </summary>
       private bool _btnCercaEnabled = true;
       /// <summary>
       /// Used, with "&amp;" removed, as the field name in the required-field message and as the
       /// title of validation message boxes.
       /// </summary>
       private string _Label = "";
       /// <summary>
       /// The current candidate list, bound as the combo's Data. Every check treats null and empty
       /// alike, as "no list loaded". CaricaDati replaces it with server results, LoadData and
       /// ResetDtDati empty it, and the extended lookup in Seleziona sets it to null.
       /// </summary>
       private List<ComboItem>? dtDati = new List<ComboItem>();
       /// <summary>
       /// The confirmed code. An empty string means no selection, and Valida relies on that for
       /// required fields.
       /// </summary>
       private string _Codice = "";
       /// <summary>
       /// The description paired with _Codice. Validazione treats the selection as consistent while
       /// this equals _SelectedText.
       /// </summary>
       private string _Descrizione = "";
       /// <summary>
       /// The first character used for the last list load. CaricaDati reloads only when the first
       /// typed character differs, ignoring case. For example, after "Ro" has loaded with "R",
       /// typing "rom" does not reload, while "Mil" reloads with "M". Setting it to "" forces the
       /// next load.
       /// </summary>
       private string _UltimaQuery = "";
       /// <summary>
       /// The text shown in the input, kept in two-way binding with the combo through SelectedText.
       /// </summary>
       private string _SelectedText = "";
       /// <summary>
       /// The combo's selected value (a ComboItem.Codice), kept in two-way binding through
       /// SelectedValue. Validazione reads it as the code whenever it is not empty.
       /// </summary>
       private string _SelectedValue = "";

       /// <summary>
       /// Copied from the Sesso of a Cittadino parent after each render. Only Maschile and
       /// Femminile are passed on to the modal filter as FilterSessoFlag.
       /// </summary>
       Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso? CittadinoModalFilter { get; set; }
       /// <summary>
       /// Renders the label tied to the input through Nome. LabelText goes in as raw markup, so
       /// Label may carry HTML. A click raises Click.
       /// </summary>
       private RenderFragment? ViewLabel => builder =>
       {
           builder.OpenElement(0, "label");
           builder.AddAttribute(1, "style", this.LabelStyle);
           builder.AddAttribute(2, "for", this.Nome);
           builder.AddAttribute(3, "class", "form-label");
           builder.AddAttribute(4, "onclick", EventCallback.Factory.Create(this, OnClick));

           builder.AddMarkupContent(5, this.LabelText);

           builder.CloseElement();
       };

       /// <summary>
       /// Citizen search constraints that RichiestaElenco sets in the citizen cases and that
       /// SearchModal passes as Vincoli for CITTADINO_ANAGRAFE lists. RichiestaElenco assigns it
       /// only in those cases and never clears it.
       /// </summary>
       private RicercaCittadinoVincoli? VincoliAnagrafe { get; set; }

       /// <summary>
       /// Flags set only for CittadiniExtraUECompleto and passed as Flags for CITTADINO_ANAGRAFE
       /// lists. Like VincoliAnagrafe, it keeps its value from one search to the next.
       /// </summary>
       private FlagRicercaCittadino? FlagsAnagrafe { get; set; }

        [Parameter] public string Label { get; set; } = "";
        /// <summary>
        /// Adds the star and bold style to the label, and makes Valida fail while no code is
        /// selected.
        /// </summary>
        [Parameter] public bool Obbligatorio { get; set; } = false;
        /// <summary>
        /// Chooses the lookup endpoints, the modal configuration and the search buttons.
        /// BuildRenderTree reads it directly to choose buttons, but the rest of the class only sees
        /// a new value after LoadData copies it to _Tipo.
        /// </summary>
        [Parameter] public TipoGestione? Tipo { get; set; }

        [Parameter]
        public bool Enabled { get; set; } = true;
        /// <summary>
        /// The setter writes only _Codice. It does not change the shown text, the description or
        /// the events, so hosts that need the display to follow should call Seleziona instead.
        /// </summary>
        [Parameter]
        public string Codice {
            get
            {
                return _Codice;
            }
            set {
                _Codice = value;
            }

        }
        /// <summary>
        /// Returns -1 when the code is not an integer, for example "" or "AB". "012" returns 12.
        /// </summary>
        public Int32 CodiceInt
        {
            get
            {
                if (!Int32.TryParse(_Codice, out Int32 result))
                    return -1;
                return result;
            }
        }


        /// <summary>
        /// True when a non-empty candidate list is loaded.
        /// </summary>
        public bool ContieneDati
        {
            get
            {
                return dtDati != null && dtDati.Count > 0;
            }
        }
        /// <summary>
        /// When true, BuildRenderTree puts ViewLabel above the combo.
        /// </summary>
        [Parameter]
         public bool Etichetta { get; set; } = false;
        /// <summary>
        /// Object that Cerca calls dynamically. It needs a TrySerchByCode(string) method whose
        /// result has string members codice and descrizione.
        /// </summary>
        public object? OggettoRichiesta { get; set; }

        /// <summary>
        /// Bound to the combo's Text. Writing it sets only _SelectedText and does not start a list
        /// load.
        /// </summary>
        public string SelectedText
        {
            get
            {
                return _SelectedText;
            }
            set
            {
                _SelectedText = value;
            }
        }

        /// <summary>
        /// Bound to the combo's Value. Writing it sets only _SelectedValue.
        /// </summary>
        public string SelectedValue
        {
            get
            {
                return _SelectedValue;
            }
            set
            {
                _SelectedValue = value;
            }
        }

        /// <summary>
        /// The first render calls LoadData and then StateHasChanged, so the label and list appear
        /// on a second render. Because StateHasChanged runs only when firstRender is true, this
        /// cannot loop. The parent's sex is copied after every render, so the modal filter uses the
        /// latest value.
        /// </summary>
        protected override async Task OnAfterRenderAsync(bool firstRender)
        {
            if (firstRender)
            {
                await LoadData();
                StateHasChanged();
            }

            if( this.ParentControl is Cittadino c)
            {
              this.CittadinoModalFilter = c.Sesso;
            }

            await base.OnAfterRenderAsync(firstRender);
        }
        /// <summary>
        /// Rebuilds the label from Label and Obbligatorio on every call, and resets list and
        /// selection state only when Tipo differs from _Tipo. On the first call _Tipo is null, so
        /// any non-null Tipo triggers the reset.
        /// </summary>
        public async Task LoadData()
        {
            if (this.Obbligatorio)
            {
                this.LabelText = this.Label + " *";
                this.LabelStyle = "font-weight: bold;";
            }
            else
            {
                this.LabelText = this.Label;
                this.LabelStyle = "";
            }


            // A new Tipo makes the old list, query letter and shown text meaningless, so they are
            // discarded. _Codice and _Descrizione are left as they were.
            if (_Tipo != Tipo)
            {
                _Tipo = Tipo;
                _miVisible = false;
                switch (_Tipo)
                {
                    case TipoGestione.AreeCircolazione:
                    case TipoGestione.ElettoraleSezioni:
                        _miVisible = true;
                        break;
                }
                _UltimaQuery = "";
                _SelectedText = "";
                dtDati = new List<ComboItem>();
                _EventoGenerato = false;
                // Manuale turns off server lookups: GeneraEventoRichiestaInfoDati and CaricaDati
                // both skip the API for this type.
                if (_Tipo == TipoGestione.Manuale)
                {
                    ExentedSystem = false;
                }
                else
                {
                    ExentedSystem = true;

                    if (dtDati == null || dtDati.Count == 0) {
                        dtDati = new List<ComboItem>();
                    }
                }
            }
            _comboEnabled = Enabled;
        }

        /// <summary>
        /// Selects a code and returns true only when a matching description is found. All four
        /// state strings are cleared and _Variato is set first, so every failing path leaves the
        /// field empty. Callbacks fire only when fromComponent is true; a host that loads a saved
        /// value calls it without that flag, so the state updates silently. For example,
        /// Seleziona(5) with an item "5" in dtDati sets _Codice "5" and the text to that item's
        /// description, and returns true.
        /// </summary>
        public async Task<Boolean> Seleziona(object Codice,bool fromComponent = false)
        {
            try
            {
                _Codice = "";
                _Descrizione = "";
                _SelectedText = "";
                _SelectedValue = "";
                _Variato = true;
                // A null code only clears the field and ends with the final return false.
                if (Codice == null)
                {
                    if (fromComponent)
                    {
                        await CodiceAnnullato.InvokeAsync();
                        await CodiceAnnullatoEx.InvokeAsync(this);
                    }
                    _EventoGenerato = false;
                }
                else
                {
                    // "", "0" and an int 0 all count as "no selection": the field stays cleared
                    // and false is returned.
                    if (Codice is string && ((string)Codice == "" || (string)Codice == "0"))
                    {
                        if (fromComponent)
                        {
                            await CodiceAnnullato.InvokeAsync();
                            await CodiceAnnullatoEx.InvokeAsync(this);
                        }
                        _EventoGenerato = false;
                        return false;
                    }
                    else if (Codice is int && (int)Codice == 0)
                    {
                        if (fromComponent)
                        {
                            await CodiceAnnullato.InvokeAsync();
                            await CodiceAnnullatoEx.InvokeAsync(this);
                        }
                        _EventoGenerato = false;
                        return false;
                    }
                    else if (dtDati == null || dtDati.Count == 0)
                    {

                        if (Codice is string && (string)Codice !="" && (string)Codice != "0")
                        {
                            await GeneraEventoRichiestaInfoDati((string)Codice,fromComponent);
                        }
                        if ((Codice is int || Codice is short) && Convert.ToInt32(Codice) != 0)
                        {
                            int Temp = Convert.ToInt32(Codice);
                            await GeneraEventoRichiestaInfoDati($"{Temp}",fromComponent);
                        }
                        return _Codice != "" && _Descrizione != "" && _SelectedText != "" && !_Variato;
                    }
                    else
                    {

                        // Compares against Codice.ToString(), so the int 7 matches an item whose
                        // Codice is "7". Any exception during the search leaves an empty result,
                        // which leads to the extended lookup below.
                        var dtRicerca = new List<ComboItem>() ;

                        try {
                            dtRicerca = dtDati.Where(x => x.Codice == Codice.ToString()).ToList();
                        } catch (Exception) {
                        }

                        // When codes repeat, the first match wins.
                        if (dtRicerca != null && dtRicerca.Count > 0)
                        {
                            _Codice = Codice.ToString() ?? "";
                            _Descrizione = dtRicerca[0].Descrizione;
                            _SelectedText = _Descrizione;
                            _SelectedValue = _Codice;

                            // _Variato is always true at this point, so the flags update on every
                            // match. Only the callbacks depend on fromComponent.
                            if (_Variato && _Codice != "")
                            {
                                if( fromComponent)
                                {
                                    Console.WriteLine($"CodiceImpostato Seleziona - {this.ParentControl?.Etichetta}: {this.ParentControl?.Nome} - Codice: {_Codice}");
                                    await CodiceImpostato.InvokeAsync(_Codice);
                                    await CodiceImpostatoEx.InvokeAsync(_Codice);
                                }
                                _Variato = false;
                                _EventoGenerato = true;
                            }

                            return true;
                        }
                        else if (ExentedSystem)
                        {

                            dtDati = null;
                            _UltimaQuery = "";
                            await GeneraEventoRichiestaInfoDati((Codice?.ToString() ?? ""), fromComponent);
                            return _Codice != "" && _Descrizione != "" && _SelectedText != "" && !_Variato;
                        }
                        else
                            return false;
                    }


                }
                // Reached only when Codice is null.
                return false;
            }
            finally
            {
                // Re-renders on every exit, early returns included, so the input always shows the
                // cleared or new state.
                StateHasChanged();
            }
        }

        /// <summary>
        /// Calls GET api/CommonCross/GeneraEventoRichiestaInfoDati/{Codice}?Tipo={_Tipo} and uses
        /// the returned string as the description. For example, code "A1" with _Tipo Comuni asks
        /// .../A1?Tipo=Comuni, since the enum is written as its name. Any exception is swallowed,
        /// leaving the state as the caller left it, so Seleziona then returns false. Nothing is
        /// requested for Manuale.
        /// </summary>
        private async Task GeneraEventoRichiestaInfoDati(String Codice, Boolean fromComponent)
        {
            try
            {

                
                if (_Tipo != TipoGestione.Manuale) {
                    string Result = await Apis.GetString($"api/CommonCross/GeneraEventoRichiestaInfoDati" +
                        $"/{Codice}?Tipo={_Tipo}");
                    await AssegnaDati(Codice, Result,fromComponent);
                }
            }
            catch (Exception ex) { }
        }

        /// <summary>
        /// Accepts the pair only when both code and description are non-empty; otherwise nothing
        /// changes. On success it marks the code as confirmed, raises the set callbacks when
        /// fromComponent is true, and clears _Variato, which Seleziona checks to report success.
        /// </summary>
        public async Task AssegnaDati(string Codice, string Descrizione, Boolean fromComponent)
        {
            if (Codice != "" && Descrizione != "")
            {

                _Codice = Codice;
                _Descrizione = Descrizione;
                // The new text and value are written while _SospendiTextChange is true, so a
                // CaricaDati call during this window cannot clear the new code.
                _SospendiTextChange = true;
                _SelectedValue = _Codice;
                _SelectedText = _Descrizione;
                _SospendiTextChange = false;
                _EventoGenerato = true;
                if (fromComponent)
                {
                    Console.WriteLine($"CodiceImpostato AssegnaDati - {this.ParentControl?.Etichetta}: {this.ParentControl?.Nome} - Codice: {_Codice}");
                    await CodiceImpostato.InvokeAsync(_Codice);
                    await CodiceImpostatoEx.InvokeAsync(_Codice);
                }
                _Variato = false;
            }
        }

        /// <summary>
        /// Stores whether the form modal is open in ViewModal.
        /// </summary>
        private void HandleForm(bool isOpen)
        {
            ViewModal = isOpen;
        }

        /// <summary>
        /// Clears the parent's error message, configures the modal for the current _Tipo through
        /// RichiestaElenco, and opens it. isComuneEstero matters only for Comuni, where it chooses
        /// the foreign list. For types that configure no list, SearchModal stays null and nothing
        /// shows.
        /// </summary>
        public async Task btnSearch_OnClick(bool isComuneEstero = false)
        {
            this.ParentControl?.Component?.ClearErrorMessage();

            await RichiestaElenco(isComuneEstero);

            IsTableModalOpen = true;
        }

        /// <summary>
        /// Handles the combo's SelectedItemChanged. A null item, as produced by the clear button,
        /// becomes "", so Seleziona treats it as clearing the field and raises the cancel
        /// callbacks.
        /// </summary>
        private async Task OnAutoCompleteChanged(ComboItem item)
        {
            System.Console.WriteLine("OnAutoCompleteChanged - Codiec: "+ (item?.Codice ?? "Null"));
            await this.Seleziona(item?.Codice ?? "",true);
        }


        /// <summary>
        /// Navigation keys return early so that moving through the dropdown does not start loads.
        /// The live input text is read through JS using Nome as the input id. A load starts only
        /// for more than two characters that differ from the shown text: "Ro" does nothing, "Rom"
        /// calls CaricaDati.
        /// </summary>
        private async Task OnKeyUp(KeyboardEventArgs text)
        {
            switch (text.Key)
            {
                case "Enter":
                case "ArrowDown":
                case "ArrowLeft":
                case "ArrowRight":
                case "ArrowUp":
                    return;
            }
           var val = await this.JS.InvokeAsync<string>(identifier: "TARI.getInputValue", args: [this.Nome]);

            if (val.Length > 2 && val != _SelectedText)
            {
                await CaricaDati(val);
            }
        }

        /// <summary>
        /// Passes a change event's value to CaricaDati, with null becoming "".
        /// </summary>
        private async Task txtValue_ChangeAsync(ChangeEventArgs e)
        {
            await CaricaDati(e.Value?.ToString() ?? "");
        }

        /// <summary>
        /// Marks the selection as changed and, in extended mode, fetches the candidate list for the
        /// first typed character. Returns true only when a new list was fetched. The list holds
        /// every item for that letter, and the combo's Contains filtering narrows it as the user
        /// types.
        /// </summary>
        private async Task<Boolean> CaricaDati(string ValorePartenza)
        {
            _Variato = true;
            // _Variato has already been set, even though this early return skips everything else.
            if (_SospendiTextChange)
            {
                return false;
            }
            // The first edit after a confirmed selection drops the old code and description, so
            // Validazione cannot accept a stale pair.
            if (_EventoGenerato)
            {
                _EventoGenerato = false;
                _Codice = "";
                _Descrizione = "";
            }
            // An empty list with typed text switches on extended mode even for Manuale. The
            // Manuale check further down still blocks the request.
            if (dtDati == null || dtDati.Count == 0)
            {
                if (ValorePartenza.Length > 0)
                    ExentedSystem = true;
            }


            if (ExentedSystem && ValorePartenza.Length > 0)
            {
                // Only the first character takes part, compared without case. After "Mar" has
                // loaded with "M", typing "mi" reloads nothing, while "Ca" reloads with "C".
                if (ValorePartenza.Substring(0, 1).ToLower() != _UltimaQuery.ToLower())
                {
                    _UltimaQuery = ValorePartenza.Substring(0, 1);
                    if (_Tipo != TipoGestione.Manuale)
                    {
                        // Requests GET api/CommonCross/CaricaDati/{first char}?Tipo={_Tipo}, for
                        // example .../R?Tipo=Comuni, and binds the result as the combo's Data.
                        var listDT = await Apis.Get<List<ComboItem>>($"api/CommonCross/CaricaDati" +
                            $"/{ValorePartenza.Substring(0, 1)}?Tipo={_Tipo}");

                        dtDati = listDT;

                        return true;
                    }
                }


            }
            return false;
        }
        /// <summary>
        /// While true, BuildRenderTree appends SearchModal after the combo. The modal's Close
        /// callback and OnTableSelect set it back to false.
        /// </summary>
        protected bool IsTableModalOpen { get; set; }
        /// <summary>
        /// Row DTO type used to close the generic GenericSearchListModal&lt;&gt;. RichiestaElenco
        /// sets it per Tipo.
        /// </summary>
        protected Type? SearchType { get; set; }
        /// <summary>
        /// List type passed to the modal as DynamicListType; it also decides its title and the
        /// citizen parameters.
        /// </summary>
        protected ListType? _ListType { get; set; }
        /// <summary>
        /// Optional filter component that the modal renders as ChildContent, with IsModal set to
        /// true.
        /// </summary>
        protected Type? FilterComponent { get; set; }
        /// <summary>
        /// Null unless both SearchType and _ListType are set, in which case BuildRenderTree adds
        /// nothing. Otherwise it builds GenericSearchListModal&lt;SearchType&gt; at render time
        /// through reflection. It wires Close to hide the modal, SelectElementGeneric to
        /// OnTableSelect and UpdateList to GetAllegati.
        /// </summary>
        RenderFragment? SearchModal => SearchType != null && _ListType != null ? builder =>
        {
            var type = typeof(GenericSearchListModal<>).MakeGenericType(SearchType);

            builder.OpenComponent(0, type);
            builder.AddAttribute(1, "Close", EventCallback.Factory.Create(this, () =>
            {
                IsTableModalOpen = false;
            }));
            builder.AddAttribute(3, "DynamicListType", this._ListType);
            builder.AddAttribute(4, "IsVisible", IsTableModalOpen);
            // The title is the enum name with underscores as spaces: COMUNI_ESTERI becomes "COMUNI
            // ESTERI".
            builder.AddAttribute(5, "Title", $"{this._ListType?.ToString().Replace("_", " ") ?? "Elenco"}");
            builder.AddAttribute(6, "SelectElementGeneric", EventCallback.Factory.Create<object>(this, (object p) => OnTableSelect(p)));
            builder.AddAttribute(7, "UpdateList", EventCallback.Factory.Create(this, GetAllegati));


            if (this.FilterComponent != null)
            {
                // Every parameter added to the filter component has to be declared by it, because
                // Blazor rejects parameters a component does not define. That applies to IsModal,
                // IsAttoTypeFilterDisabled, Flags, Vincoli and FilterSessoFlag.
                builder.AddAttribute(7, "ChildContent", (RenderFragment)((builder2) =>
                {
                    builder2.OpenComponent(0, this.FilterComponent);
                    builder2.AddComponentParameter(1, "IsModal", true);
                    // Numbers the optional filter parameters one after another from 2, in the
                    // order they are added.
                    var countPar = 1;

                    // For the atto types the list type already fixes which atti are shown, so the
                    // filter's atto-type choice is locked.
                    if (_Tipo.HasValue && _Tipo switch
                    {
                        TipoGestione.StatoCivile_AttiNascita
                        or TipoGestione.StatoCivile_AttiMatrimonio
                        or TipoGestione.StatoCivile_AttiMorte
                        or TipoGestione.StatoCivile_AttiCittadinanza
                        or TipoGestione.StatoCivile_AttiPubblicazioniMatrimonio
                        or TipoGestione.StatoCivile_Atti
                        or TipoGestione.StatoCivile_AttiDAT
                        or TipoGestione.StatoCivile_AttiUnioniCivile => true,
                        _ => false
                    } == true)
                    {
                        countPar += 1;
                        builder2.AddComponentParameter(countPar, "IsAttoTypeFilterDisabled", true);
                    }

                    // Flags and Vincoli go only to CITTADINO_ANAGRAFE lists and only when
                    // RichiestaElenco has set them.
                    if (this._ListType.HasValue && this._ListType == ListType.CITTADINO_ANAGRAFE && this.FlagsAnagrafe is not null)
                    {
                        countPar += 1;
                        builder2.AddComponentParameter(countPar, "Flags", this.FlagsAnagrafe);
                    }

                    if (this._ListType.HasValue && this._ListType == ListType.CITTADINO_ANAGRAFE && this.VincoliAnagrafe is not null)
                    {
                        countPar += 1;
                        builder2.AddComponentParameter(countPar, "Vincoli", this.VincoliAnagrafe);
                    }
                    // The parent Cittadino's sex is passed for any list type that has a filter
                    // component. Other values, or no Cittadino parent, add no parameter.
                    if (CittadinoModalFilter.HasValue && CittadinoModalFilter == Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso.Maschile)
                    {
                        countPar += 1;
                        builder2.AddComponentParameter(countPar, "FilterSessoFlag", Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso.Maschile);
                    }
                    else if (CittadinoModalFilter.HasValue && CittadinoModalFilter == Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso.Femminile)
                    {
                        countPar += 1;
                        builder2.AddComponentParameter(countPar, "FilterSessoFlag", Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso.Femminile);
                    }
                    builder2.CloseComponent();
                }));
            }
            builder.CloseComponent();
        } : null;

        /// <summary>
        /// Replaces the candidate list (an empty one when none is given) and resets _UltimaQuery,
        /// so the next typed character loads afresh.
        /// </summary>
        public void ResetDtDati(List<ComboItem>? newList = null)
        {
            dtDati = newList ?? new List<ComboItem>();
            _UltimaQuery = "";
        }

        /// <summary>
        /// Takes the selected row's code through reflection: a Codice property if one exists,
        /// otherwise ID. A row with ID 17 and no Codice selects "17". Rows with neither property,
        /// or with a null value, are ignored without any message. Selection runs with fromComponent
        /// set, so the host's callbacks fire.
        /// </summary>
        public async Task OnSelect(object allegato)
        {
            this.ParentControl?.Component?.ClearErrorMessage();

            if (allegato != null)
            {
                // Get the type of the object
                var type = allegato.GetType();

                // Check if the object has a property named "Codice" or "ID"
                var codiceProperty = type.GetProperty("Codice") ?? type.GetProperty("ID");

                if (codiceProperty != null)
                {
                    // Retrieve the value of the "Codice" or "ID" property
                    var codiceValue = codiceProperty.GetValue(allegato);
                    if (codiceValue != null)
                    {
                        // Convert the value to a string and call Seleziona
                        _Codice = codiceValue.ToString() ?? "";
                        await Seleziona(_Codice, true);
                    }
                }
            }
        }

        /// <summary>
        /// Closes the modal first and then applies the row, so the modal is gone on the re-render
        /// that follows.
        /// </summary>
        protected async Task OnTableSelect(object element)
        {
            // Handle the value emitted by the modal
            IsTableModalOpen = false;
            await OnSelect(element);
        }

        /// <summary>
        /// Handler for the modal's UpdateList. It has no body, so the callback only brings about
        /// the re-render that a component-bound EventCallback triggers.
        /// </summary>
        private async Task GetAllegati()
        {
        }


        /// <summary>
        /// Resets the modal configuration and then fills it according to _Tipo. Cases that only
        /// break leave SearchType null, so no modal renders for them. A null _Tipo matches no case.
        /// VincoliAnagrafe and FlagsAnagrafe are not reset here.
        /// </summary>
        private async Task RichiestaElenco(bool isComuneEstero = false)
        {
            _SelectedText = "";
            _EventoGenerato = false;

            _ListType = null;
            this.SearchType = null;
            this.FilterComponent = null;
            // In extended mode the autocomplete list is dropped, so typing after the search loads
            // fresh data.
            if (this.ExentedSystem)
            {
                ResetDtDati();
            }

            // These three are set for every Tipo, Manuale included, whatever list is then chosen.
            ViewModal = true;
            ModalType = typeof(ComuneForm);
            ModalTitle = "Seleziona Comune";

            if (_Tipo != TipoGestione.Manuale)
            {
                switch (_Tipo)
                {
                    // Comuni serves both buttons: the Italian one gives COMUNI_ITALIANI and the
                    // foreign one gives COMUNI_ESTERI, both with ComuniRowDTO rows.
                    case TipoGestione.Comuni:
                        _ListType = ListType.COMUNI_ITALIANI;
                        if (isComuneEstero)
                        {
                            _ListType = ListType.COMUNI_ESTERI;
                        }
                        this.SearchType = typeof(ComuniRowDTO);
                        break;
                    case TipoGestione.CittadiniExtraUE:
                        break;
                    // The only case that sets FlagsAnagrafe. Its flags go to the citizen filter
                    // along with any VincoliAnagrafe left from earlier.
                    case TipoGestione.CittadiniExtraUECompleto:
                        _ListType = ListType.CITTADINO_ANAGRAFE;
                        this.SearchType = typeof(CittadinoAnagrafeRowDTO);
                        this.FilterComponent = typeof(CittadinoAnagrafeSearchFilter);
                        this.FlagsAnagrafe = new FlagRicercaCittadino()
                        {
                            CittadinanzaItalianaStato = false,
                            CittadinanzaItalianaVincolo = true,
                            CittadinanzaExtraUEStato = true,
                            CittadinanzaExtraUEVincolo = true,
                            CittadinanzaUEStato = false,
                            CittadinanzaUEVincolo = true,
                            AIREDecedutoVincolo = true,
                            AIRENonResidenteVincolo = true,
                            AIREResidenteVincolo = true,
                            APRResidenteVincolo = true,
                            APRDecedutoVincolo = true,
                            APRNonResidenteVincolo = true,
                            APRResidenteStato = true
                        };
                        break;

                    // ComuniItaliani uses ListType.COMUNI, which differs from the COMUNI_ITALIANI
                    // that Comuni uses.
                    case TipoGestione.ComuniItaliani:
                        _ListType = ListType.COMUNI;
                        this.SearchType = typeof(ComuniRowDTO);
                        break;

                    case TipoGestione.ComuniEsteri:
                        _ListType = ListType.COMUNI_ESTERI;
                        this.SearchType = typeof(ComuniRowDTO);
                        break;

                    // The three variants share one STATO_CIVILE list, and nothing here applies
                    // their sex distinction.
                    case TipoGestione.StatoCivile:
                    case TipoGestione.StatoCivileFemmina:
                    case TipoGestione.StatoCivileMaschio:
                        _ListType = ListType.STATO_CIVILE;
                        this.SearchType = typeof(StatiCiviliRowDTO);
                        break;

                    // The Cittadinanza variants and Stati all open the STATO list with StatiRowDTO
                    // rows.
                    case TipoGestione.Cittadinanza:
                    case TipoGestione.CittadinanzaFemmina:
                    case TipoGestione.CittadinanzaMaschio:
                    case TipoGestione.Stati:
                        _ListType = ListType.STATO;
                        this.SearchType = typeof(StatiRowDTO);
                        break;


                    // Each citizen case from here on sets the same list, rows and filter, and
                    // differs only in the four values of VincoliAnagrafe: residence, sex, death
                    // and AIRE.
                    case TipoGestione.CittadiniFemmina:
                        _ListType = ListType.CITTADINO_ANAGRAFE;
                        this.SearchType = typeof(CittadinoAnagrafeRowDTO);
                        this.FilterComponent = typeof(CittadinoAnagrafeSearchFilter);
                        this.VincoliAnagrafe = new RicercaCittadinoVincoli()
                        {
                            FiltroResidente = TipoResidente.Si,
                            FiltroSesso = TipoSesso.Femminile,
                            FiltroDeceduto = TipoDeceduto.No,
                            FiltroAIRE = TipoAIRE.No
                        };
                        break;

                    case TipoGestione.PermessiUtenti:
                        break;

                    case TipoGestione.CittadiniMaschio:
                        _ListType = ListType.CITTADINO_ANAGRAFE;
                        this.SearchType = typeof(CittadinoAnagrafeRowDTO);
                        this.FilterComponent = typeof(CittadinoAnagrafeSearchFilter);
                        this.VincoliAnagrafe = new RicercaCittadinoVincoli()
                        {
                            FiltroResidente = TipoResidente.Si,
                            FiltroSesso = TipoSesso.Maschile,
                            FiltroDeceduto = TipoDeceduto.No,
                            FiltroAIRE = TipoAIRE.No
                        };
                        break;

                    case TipoGestione.CittadiniCompletiFemmina:
                        _ListType = ListType.CITTADINO_ANAGRAFE;
                        this.SearchType = typeof(CittadinoAnagrafeRowDTO);
                        this.FilterComponent = typeof(CittadinoAnagrafeSearchFilter);
                        this.VincoliAnagrafe = new RicercaCittadinoVincoli()
                        {
                            FiltroResidente = TipoResidente.Libero,
                            FiltroSesso = TipoSesso.Femminile,
                            FiltroDeceduto = TipoDeceduto.Libero,
                            FiltroAIRE = TipoAIRE.Libero
                        };
                        break;

                    case TipoGestione.CittadiniCompletiMaschio:
                        _ListType = ListType.CITTADINO_ANAGRAFE;
                        this.SearchType = typeof(CittadinoAnagrafeRowDTO);
                        this.FilterComponent = typeof(CittadinoAnagrafeSearchFilter);
                        this.VincoliAnagrafe = new RicercaCittadinoVincoli()
                        {
                            FiltroResidente = TipoResidente.Libero,
                            FiltroSesso = TipoSesso.Maschile,
                            FiltroDeceduto = TipoDeceduto.Libero,
                            FiltroAIRE = TipoAIRE.Libero
                        };
                        break;

                    case TipoGestione.Cittadini:
                        _ListType = ListType.CITTADINO_ANAGRAFE;
                        this.SearchType = typeof(CittadinoAnagrafeRowDTO);
                        this.FilterComponent = typeof(CittadinoAnagrafeSearchFilter);
                        this.VincoliAnagrafe = new RicercaCittadinoVincoli()
                        {
                            FiltroResidente = TipoResidente.Si,
                            FiltroSesso = TipoSesso.Libero,
                            FiltroDeceduto = TipoDeceduto.No,
                            FiltroAIRE = TipoAIRE.No
                        };
                        break;

                    case TipoGestione.CittadiniCompleti:
                        _ListType = ListType.CITTADINO_ANAGRAFE;
                        this.SearchType = typeof(CittadinoAnagrafeRowDTO);
                        this.FilterComponent = typeof(CittadinoAnagrafeSearchFilter);
                        this.VincoliAnagrafe = new RicercaCittadinoVincoli()
                        {
                            FiltroResidente = TipoResidente.Libero,
                            FiltroSesso = TipoSesso.Libero,
                            FiltroDeceduto = TipoDeceduto.Libero,
                            FiltroAIRE = TipoAIRE.Libero
                        };
                        break;

                    case TipoGestione.CittadiniNonResidenti:
                        _ListType = ListType.CITTADINO_ANAGRAFE;
                        this.SearchType = typeof(CittadinoAnagrafeRowDTO);
                        this.FilterComponent = typeof(CittadinoAnagrafeSearchFilter);
                        this.VincoliAnagrafe = new RicercaCittadinoVincoli()
                        {
                            FiltroResidente = TipoResidente.No,
                            FiltroSesso = TipoSesso.Libero,
                            FiltroDeceduto = TipoDeceduto.No,
                            FiltroAIRE = TipoAIRE.No
                        };
                        break;

                    case TipoGestione.CittadiniDeceduti:
                        _ListType = ListType.CITTADINO_ANAGRAFE;
                        this.SearchType = typeof(CittadinoAnagrafeRowDTO);
                        this.FilterComponent = typeof(CittadinoAnagrafeSearchFilter);
                        this.VincoliAnagrafe = new RicercaCittadinoVincoli()
                        {
                            FiltroResidente = TipoResidente.Si,
                            FiltroSesso = TipoSesso.Libero,
                            FiltroDeceduto = TipoDeceduto.Si,
                            FiltroAIRE = TipoAIRE.No
                        };
                        break;

                    case TipoGestione.ElettoreCompleti:
                        _ListType = ListType.CITTADINO_ANAGRAFE;
                        this.SearchType = typeof(CittadinoAnagrafeRowDTO);
                        this.FilterComponent = typeof(CittadinoAnagrafeSearchFilter);
                        this.VincoliAnagrafe = new RicercaCittadinoVincoli()
                        {
                            FiltroResidente = TipoResidente.Libero,
                            FiltroSesso = TipoSesso.Libero,
                            FiltroDeceduto = TipoDeceduto.Libero,
                            FiltroAIRE = TipoAIRE.Libero
                        };
                        break;

                    // These types and the other break-only cases below configure no list, so the
                    // search button does nothing visible for them.
                    case TipoGestione.AreeCircolazione:
                    case TipoGestione.IntestatariScheda:
                    case TipoGestione.IntestatariSchedaTemporanei:
                    case TipoGestione.IntestatariSchedaConvivenze:
                    case TipoGestione.IntestatariSchedaAIRE:
                        break;

                    case TipoGestione.Professioni:
                        _ListType = ListType.PROFESSIONE;
                        this.SearchType = typeof(ProfessioniRowDTO);
                        break;

                    case TipoGestione.TitoliStudio:
                        _ListType = ListType.TITOLI_STUDIO;
                        this.SearchType = typeof(TitoliStudioRowDTO);
                        break;

                    case TipoGestione.Continenti:
                        break;


                    case TipoGestione.ElettoraleMotiviIscrizione:
                    case TipoGestione.ElettoraleMotiviCancellazione:
                        break;

                    case TipoGestione.PermessiSoggiornoDocumentazione:
                        break;

                    case TipoGestione.ElettoraleAlbiCancellazione:
                    case TipoGestione.ElettoraleAlbiIscrizione:
                        break;

                    case TipoGestione.PraticheCertificazione:

                        break;

                    case TipoGestione.StatoCivile_PraticheCertificazione:
                        _ListType = ListType.PRATICHE_STATOCIVILE;
                        this.SearchType = typeof(PraticheCertificazioniSimpleRowDTO);
                        break;




                    case TipoGestione.RelazioneParentelaMaschio:
                    case TipoGestione.RelazioneParentelaFemmina:
                    case TipoGestione.RelazioneParentela:

                        break;
                    case TipoGestione.TerritoriEsteri:
                    case TipoGestione.ElettoraleSezioni:
                    case TipoGestione.ElettotaleStatusTessereNonValide:
                    case TipoGestione.ElettotaleStatusTessereValide:
                    case TipoGestione.ElettotaleStatusTessere:
                    case TipoGestione.ProcedimentoDivorzio:
                    case TipoGestione.ProcedimentoDivorzioAIRE:
                        break;
                    case TipoGestione.RettificheElencoCompleto:
                    case TipoGestione.RettificheDatiMatrimonio:
                    case TipoGestione.RettificheDatiUnioneCivile:
                    case TipoGestione.RettificheDatiVedovanza:
                    case TipoGestione.RettificheDatiDivorzio:
                    case TipoGestione.RettificheDatiScioglimentoUnioneCivile:
                    case TipoGestione.RettificheCognomeNomeSessoCodiceFiscale:
                    case TipoGestione.RettificheRelazioneParentela:
                    case TipoGestione.RettificheDataAppartenenzaNucleo:
                    case TipoGestione.RettificheDatiNascita:
                    case TipoGestione.RettificaDatiIstituzioneConvivenzaDiFatto:
                    case TipoGestione.RettificaDatiRisoluzioneConvivenzaDiFatto:
                        break;
                    // Uses the PROCEDIMENTI list, the same as StatoCivile_Procedimenti.
                    case TipoGestione.StatoCivile_RettificheElencoCompleto:
                        _ListType = ListType.PROCEDIMENTI;
                        this.SearchType = typeof(ProcedimentoRowDTO);
                        break;

                    case TipoGestione.Elettorale_RettificheElencoCompleto:
                    case TipoGestione.Regioni:
                    case TipoGestione.Toponimi:
                        break;

                    // Every Stato Civile citizen variant sets identical values. The sex in the
                    // Maschio and Femmina names is not applied here, though a Cittadino parent's
                    // sex still reaches the filter through FilterSessoFlag.
                    case TipoGestione.StatoCivile_CittadiniNoAnagrafe:
                    case TipoGestione.StatoCivile_CittadiniSoggettiPrincipali:
                        _ListType = ListType.CITTADINO_STATOCIVILE;
                        this.SearchType = typeof(CittadiniRicercaStatoCivileRowDTO);
                        this.FilterComponent = typeof(CittadiniStatoCivileSearchFilter);
                        break;
                    case TipoGestione.StatoCivile_Cittadini:
                        _ListType = ListType.CITTADINO_STATOCIVILE;
                        this.SearchType = typeof(CittadiniRicercaStatoCivileRowDTO);
                        this.FilterComponent = typeof(CittadiniStatoCivileSearchFilter);
                        break;
                    case TipoGestione.StatoCivile_CittadiniMaschio:
                        _ListType = ListType.CITTADINO_STATOCIVILE;
                        this.SearchType = typeof(CittadiniRicercaStatoCivileRowDTO);
                        this.FilterComponent = typeof(CittadiniStatoCivileSearchFilter);
                        break;
                    case TipoGestione.StatoCivile_CittadiniFemmina:
                        _ListType = ListType.CITTADINO_STATOCIVILE;
                        this.SearchType = typeof(CittadiniRicercaStatoCivileRowDTO);
                        this.FilterComponent = typeof(CittadiniStatoCivileSearchFilter);
                        break;
                    case TipoGestione.StatoCivile_Ufficiali:
                        _ListType = ListType.UFFICIALE;
                        this.SearchType = typeof(UfficialeDTORow);
                        break;
                    // Every place-of-event variant shares the LUOGO_EVENTO list.
                    case TipoGestione.StatoCivile_LuoghiEvento:
                    case TipoGestione.StatoCivile_LuoghiEventoCittadinanza:
                    case TipoGestione.StatoCivile_LuoghiEventoMatrimono:
                    case TipoGestione.StatoCivile_LuoghiEventoMorte:
                    case TipoGestione.StatoCivile_LuoghiEventoNascita:
                    case TipoGestione.StatoCivile_LuoghiEventoPubblicazioneMatrimonio:
                    case TipoGestione.StatoCivile_LuoghiEventoRedazioneAtto:
                        _ListType = ListType.LUOGO_EVENTO;
                        this.SearchType = typeof(LuoghiEventoRowDTO);
                        break;
                    case TipoGestione.StatoCivile_Procedimenti:
                        _ListType = ListType.PROCEDIMENTI;
                        this.SearchType = typeof(ProcedimentoRowDTO);
                        break;
                    case TipoGestione.StatoCivile_Uffici:
                        _ListType = ListType.UFFICI;
                        this.SearchType = typeof(UfficiRowDTO);
                        break;
                    case TipoGestione.StatoCivile_Registri:
                        _ListType = ListType.STATO_CIVILE_REGISTRI;
                        this.SearchType = typeof(StatoCivileRegistroRowDTO);
                        break;
                    case TipoGestione.EntiEsterni:
                        break;

                    case TipoGestione.ElettoraleComponenteCommissione:
                        break;

                    case TipoGestione.ResponsabiliArea:
                    case TipoGestione.RilevatoriCensimento:
                    case TipoGestione.SezioniCensimento:
                    case TipoGestione.Vincoli:
                        break;

                    case TipoGestione.Province:
                        _ListType = ListType.PROVINCE;
                        this.SearchType = typeof(ProvinciaRowDTO);
                        break;

                    case TipoGestione.Frazioni:
                    case TipoGestione.Circoscrizioni:
                        break;

                    case TipoGestione.Consolati:
                        _ListType = ListType.CONSOLATO;
                        this.SearchType = typeof(ConsolatoRowDTO);
                        break;

                    case TipoGestione.Localita:
                    case TipoGestione.DestinazioneUso:
                    case TipoGestione.Quartieri:
                    case TipoGestione.Pensioni:
                    case TipoGestione.MotiviEmissione:
                    case TipoGestione.Diritti:
                    case TipoGestione.Firme:
                        break;

                    case TipoGestione.StatoCivile_AttiDocumenti:
                        _ListType = ListType.DOCUMENTI;
                        this.SearchType = typeof(DocumentiStatoCivileRowDTO);
                        this.FilterComponent = typeof(DocumentiSearchFilter);
                        break;
                    // Starts from the generic ATTI list and then narrows it by type.
                    // StatoCivile_Atti keeps ATTI. SearchModal also locks the filter's atto type
                    // for all of these.
                    case TipoGestione.StatoCivile_AttiNascita:
                    case TipoGestione.StatoCivile_AttiMatrimonio:
                    case TipoGestione.StatoCivile_AttiMorte:
                    case TipoGestione.StatoCivile_AttiCittadinanza:
                    case TipoGestione.StatoCivile_AttiPubblicazioniMatrimonio:
                    case TipoGestione.StatoCivile_AttiDAT:
                    case TipoGestione.StatoCivile_Atti:
                    case TipoGestione.StatoCivile_AttiUnioniCivile:
                        _ListType = ListType.ATTI;
                        this.SearchType = typeof(AttiStatoCivileRowDTO);
                        this.FilterComponent = typeof(AttiSearchFilter);
                        switch (_Tipo)
                        {
                            case TipoGestione.StatoCivile_AttiNascita:
                                _ListType = ListType.ATTI_NASCITA;
                                break;
                            case TipoGestione.StatoCivile_AttiCittadinanza:
                                _ListType = ListType.ATTI_CITTADINANZA;
                                break;
                            case TipoGestione.StatoCivile_AttiMatrimonio:
                                _ListType = ListType.ATTI_MATRIMONIO;
                                break;
                            case TipoGestione.StatoCivile_AttiMorte:
                                _ListType = ListType.ATTI_MORTE;
                                break;
                            case TipoGestione.StatoCivile_AttiPubblicazioniMatrimonio:
                                _ListType = ListType.ATTI_PUBBLICAZIONI_MATRIMONIO;
                                break;
                            case TipoGestione.StatoCivile_AttiDAT:
                                _ListType = ListType.ATTI_DAT;
                                break;
                            case TipoGestione.StatoCivile_AttiUnioniCivile:
                                _ListType = ListType.ATTI_UNIONE_CIVILE;
                                break;

                        }
                        break;

                    case TipoGestione.StatoCivile_RitiMatrimonio:
                       _ListType = ListType.RITI_MATRIMONIO;
                        this.SearchType = typeof(RitiMatrimonioRowDTO);
                        break;

                    case TipoGestione.StatoCivile_CauseMorte:
                        _ListType = ListType.CAUSEMORTE;
                        this.SearchType = typeof(CauseMorteRowDTO);
                        break;
                    case TipoGestione.StatoCivile_TipoAllegato:
                        _ListType = ListType.TIPO_ALLEGATO;
                        this.SearchType = typeof(TipoAllegatoRowDTO);

                        break;
                }
            }
        }


        /// <summary>
        /// Public check for the host to run before saving. It first reconciles the text and code
        /// through Validazione, then fails when Obbligatorio is set and no code resulted, showing
        /// the required-field message through the parent.
        /// </summary>
        public async Task<Boolean> Valida()
        {
            this.ParentControl?.Component?.ClearErrorMessage();

            if (!await Validazione())
            {
                return false;
            }

            if (this.Obbligatorio && _Codice == "")
            {
                // For example, a _Label of "&Comune" yields "Il campo Comune è obbligatorio".
                this.ParentControl?.Component?.SetErrorMessage("Il campo " + this._Label.Replace("&", "") + " è obbligatorio");
                return false;
            }

            return true;
        }
        /// <summary>
        /// Turns whatever the input shows into a confirmed code. Empty text clears the code and is
        /// valid here; Valida applies the required check. Text that already matches a confirmed
        /// description is accepted as it is. Otherwise the code comes from the combo value, a
        /// description match in the list, a server lookup or Cerca. Failures show a message box and
        /// return false.
        /// </summary>
        private async Task<Boolean> Validazione()
        {
            this.ParentControl?.Component?.ClearErrorMessage();

            if (_SelectedText == "")
            {
                _Codice = "";
                return true;
            }
            else
            {
                if (_Codice != "" && _Descrizione == _SelectedText)
                {
                    return true;
                }
                else
                {
                    // With no selected value, the typed text is treated as a possible code or
                    // description.
                    string TmpCodice = _SelectedText;

                    if (string.IsNullOrEmpty(_SelectedValue))
                    {
                        if (TmpCodice != "")
                        {

                            // Text that is not a description in the list is tried as a code
                            // through Seleziona, without fromComponent, so a success here raises
                            // no CodiceImpostato. For example, typing "H501" with no list loaded
                            // asks the server for code "H501".
                            if (_Tipo != TipoGestione.Manuale && (dtDati == null || !dtDati.Any(x => x.Descrizione == TmpCodice)))
                            {
                                if (!await Seleziona(TmpCodice))
                                {
                                    this.ParentControl?.Component?.MsgBox("E' necessario selezionare un elemento", MsgBoxStyle.Exclamation, _Label);

                                    return false;
                                }
                                return true;
                            }
                        }

                        // Reached when the text matched a list description, or when the type is
                        // Manuale. With no list there is nothing to match against.
                        if (dtDati == null || dtDati.Count == 0)
                        {
                            this.ParentControl?.Component?.MsgBox("E' necessario selezionare un elemento", MsgBoxStyle.Exclamation, _Label);
                            return false;
                        }
                        else
                        {
                            // Matches the description exactly, and the first item wins. The text
                            // is cleared first, so a miss leaves the input empty.
                            var dtRicerca = dtDati.Where(x => x.Descrizione == _SelectedText).ToList();
                            _SelectedText = "";
                            if (dtRicerca.Count > 0)
                            {
                                _Codice = dtRicerca[0].Codice;
                                _Descrizione = dtRicerca[0].Descrizione;
                                _SelectedText = _Descrizione;
                                // The callbacks fire only for a change that has not yet been
                                // announced, which keeps CodiceImpostato from repeating when
                                // validation runs again.
                                if (_Variato && _Codice != "")
                                {
                                    _EventoGenerato = true;
                                    Console.WriteLine($"CodiceImpostato Validazione 1 - {this.ParentControl?.Etichetta}: {this.ParentControl?.Nome} - Codice: {_Codice}");
                                    await CodiceImpostato.InvokeAsync(_Codice);
                                    await CodiceImpostatoEx.InvokeAsync(_Codice);
                                    _Variato = false;
                                }
                                return true;
                            }
                            else if (await Cerca(TmpCodice))
                            {
                                return true;
                            }
                            else
                            {
                                this.ParentControl?.Component?.MsgBox("E' necessario selezionare un elemento", MsgBoxStyle.Exclamation, _Label);
                                return false;
                            }
                        }


                    }
                    else
                    {
                        // A value from the combo counts as the code, and the shown text as its
                        // description.
                        _Codice = _SelectedValue;
                        _Descrizione = _SelectedText;

                        // A code with no text is completed from the list by exact code match.
                        if (_Codice != "" && _Descrizione == "")
                        {
                            if (dtDati == null || dtDati.Count == 0)
                            {
                                this.ParentControl?.Component?.MsgBox("E' necessario selezionare un elemento", MsgBoxStyle.Exclamation, _Label);
                                return false;
                            }
                            else
                            {
                                var dtRicerca = dtDati.Where(x => x.Codice == _Codice).ToList();

                                _SelectedText = "";
                                if (dtRicerca.Count > 0)
                                {

                                    _Codice = dtRicerca[0].Codice;
                                    _Descrizione = dtRicerca[0].Descrizione;
                                    _SelectedText = _Descrizione;
                                    if (_Variato && _Codice != "")
                                    {
                                        _EventoGenerato = true;
                                        Console.WriteLine($"CodiceImpostato Validazione 2 - {this.ParentControl?.Etichetta}: {this.ParentControl?.Nome} - Codice: {_Codice}");
                                        await CodiceImpostato.InvokeAsync(_Codice);
                                        await CodiceImpostatoEx.InvokeAsync(_Codice);
                                        _Variato = false;
                                    }
                                    return true;
                                }
                                else
                                {
                                    this.ParentControl?.Component?.MsgBox("E' necessario selezionare un elemento", MsgBoxStyle.Exclamation, _Label);
                                    return false;
                                }
                            }
                        }
                        else
                        {
                            // Both code and text are present, so the pair is accepted without
                            // checking the list.
                            _SelectedText = _Descrizione;
                            if ( _Variato && _Codice != "")
                            {
                                _EventoGenerato = true;
                                Console.WriteLine($"CodiceImpostato Validazione 3 - {this.ParentControl?.Etichetta}: {this.ParentControl?.Nome} - Codice: {_Codice}");
                                await CodiceImpostato.InvokeAsync(_Codice);
                                await CodiceImpostatoEx.InvokeAsync(_Codice);
                                _Variato = false;
                            }
                            return true;
                        }

                    }


                }
            }
        }

        /// <summary>
        /// Looks up a code through OggettoRichiesta at runtime using dynamic binding. A missing
        /// method, a null result or non-string members throw, and the catch turns that into false.
        /// _Codice and _Descrizione are overwritten before the check, so a result with an empty
        /// codice still replaces them before false is returned.
        /// </summary>
        private async Task<Boolean> Cerca(string Codice)
        {
            try
            {
                if (OggettoRichiesta == null)
                {
                    return false;
                }

                dynamic trovato = ((dynamic)OggettoRichiesta).TrySerchByCode(Codice);
                _Codice = (string)trovato.codice;
                _Descrizione = (string)trovato.descrizione;

                // Only a non-empty code counts as found; then the text is set and both set
                // callbacks fire, whatever fromComponent would have been.
                if (_Codice != "")
                {
                    _SelectedText = (string)trovato.descrizione;
                    Console.WriteLine($"CodiceImpostato Cerca - {this.ParentControl?.Etichetta}: {this.ParentControl?.Nome} - Codice: {_Codice}");
                    await CodiceImpostato.InvokeAsync(_Codice);
                    await CodiceImpostatoEx.InvokeAsync(_Codice);
                    _Variato = false;
                    return true;
                }
                return false;
            }
            catch (Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Renders a div holding the optional label, a DxComboBox over dtDati that shows
        /// Descrizione and stores Codice, and the search modal while it is open. Text and Value are
        /// bound two-way to SelectedText and SelectedValue, so plain typing updates _SelectedText
        /// without starting a load; loads come only from OnKeyUp.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            if (this.Etichetta)
            {
                builder.AddContent(1, ViewLabel);
            }
            builder.OpenComponent<DxComboBox<ComboItem, string>>(2);
            builder.AddComponentParameter(3, "AllowUserInput", true);
            builder.AddComponentParameter(4, "ShowValidationIcon", false);
            // Contains filtering runs in the browser over the list loaded for the first letter, so
            // typing "oma" shows every item for that letter whose description contains "oma".
            builder.AddComponentParameter(5, "FilteringMode", DataGridFilteringMode.Contains);
            builder.AddComponentParameter(6, "DropDownWidthMode", DropDownWidthMode.EditorWidth);
            builder.AddComponentParameter(7, "Data", dtDati);
            builder.AddComponentParameter(8, "TextFieldName", "Descrizione");
            builder.AddComponentParameter(9, "ValueFieldName", "Codice");
            builder.AddAttribute(10, "onkeyup", (Func<KeyboardEventArgs, Task>)OnKeyUp);
            builder.AddAttribute(11, "onfocus", (Action)OnGotFocus);
            // The clear button appears only under a Cittadino parent. Clearing sends a null item
            // to OnAutoCompleteChanged, which cancels the selection.
            builder.AddComponentParameter(12, "ClearButtonDisplayMode", this.ParentControl is Cittadino ? DataEditorClearButtonDisplayMode.Auto : DataEditorClearButtonDisplayMode.Never);
            builder.AddComponentParameter(13, "CssClass", "cw-480 " + (!IsUppercase && Enabled ? "red-border" : ""));
            builder.AddComponentParameter(14, "InputCssClass", IsUppercase ? "text-uppercase" : string.Empty);
            builder.AddComponentParameter(15, "Enabled", Enabled);
            // Picking from the dropdown passes the whole item, and its code then goes through
            // Seleziona with fromComponent set.
            builder.AddComponentParameter(16, "SelectedItemChanged", EventCallback.Factory.Create<ComboItem>(this, (ComboItem item) => OnAutoCompleteChanged(item)));
            builder.AddAttribute(17, "autocomplete", "none");
            builder.AddComponentParameter(18, "InputId", Nome);
            builder.AddComponentParameter(19, "Text", SelectedText);
            builder.AddComponentParameter(20, "TextChanged", EventCallback.Factory.Create<string>(this, (string value) => SelectedText = value));
            builder.AddComponentParameter(21, "TextExpression", (System.Linq.Expressions.Expression<Func<string>>)(() => SelectedText));
            builder.AddComponentParameter(22, "Value", SelectedValue);
            builder.AddComponentParameter(23, "ValueChanged", EventCallback.Factory.Create<string>(this, (string value) => SelectedValue = value));
            builder.AddComponentParameter(24, "ValueExpression", (System.Linq.Expressions.Expression<Func<string>>)(() => SelectedValue));
            builder.AddComponentParameter(25, "Columns", (RenderFragment)(builder2 =>
            {
                builder2.OpenComponent<DxListEditorColumn>(26);
                builder2.AddComponentParameter(27, "FieldName", "Descrizione");
                builder2.AddComponentParameter(28, "Caption", "Descrizione");
                builder2.AddComponentParameter(29, "Width", "50px");
                builder2.CloseComponent();
            }));
            builder.AddComponentParameter(30, "Buttons", (RenderFragment)(builder2 =>
            {
                // Reads the Tipo parameter, not _Tipo. Comuni gets separate Italian and foreign
                // search buttons, and every other type gets a single generic search button.
                if (Tipo == TipoGestione.Comuni)
                {
                    builder2.OpenComponent<DxEditorButton>(31);
                    builder2.AddComponentParameter(32, "IconCssClass", "galvitra-button search");
                    builder2.AddComponentParameter(33, "Tooltip", "Ricerca Comuni Italiani");
                    builder2.AddComponentParameter(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => btnSearch_OnClick(false)));
                    builder2.AddComponentParameter(35, "Enabled", _btnCercaEnabled);
                    builder2.CloseComponent();
                    builder2.OpenComponent<DxEditorButton>(37);
                    builder2.AddComponentParameter(38, "IconCssClass", "galvitra-button passport");
                    builder2.AddComponentParameter(39, "Tooltip", "Ricerca Comuni Esteri");
                    builder2.AddComponentParameter(40, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => btnSearch_OnClick(true)));
                    builder2.AddComponentParameter(41, "Enabled", _btnCercaEnabled);
                    builder2.CloseComponent();
                }
                else
                {
                    builder2.OpenComponent<DxEditorButton>(42);
                    builder2.AddComponentParameter(43, "IconCssClass", "galvitra-button search");
                    builder2.AddComponentParameter(44, "Tooltip", "Ricerca in elenco");
                    builder2.AddComponentParameter(45, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => btnSearch_OnClick(false)));
                    builder2.AddComponentParameter(46, "Enabled", _btnCercaEnabled);
                    builder2.CloseComponent();
                }
                // This button flips IsUppercase, which changes only the CSS classes set above.
                builder2.OpenComponent<DxEditorButton>(47);
                builder2.AddComponentParameter(48, "IconCssClass", "editor-icon editor-icon-mail");
                builder2.AddComponentParameter(49, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () =>
                {
                    IsUppercase = !IsUppercase;
                }));
                builder2.AddAttribute(50, "ChildContent", (RenderFragment<RenderFragment>)(context => builder3 =>
                {
                    builder3.AddMarkupContent(51, "<i class=\"fa-solid fa-font-case\"></i>");
                }));
                builder2.CloseComponent();
            }));
            builder.CloseComponent();
            // SearchModal can be null here, in which case nothing is added.
            if (IsTableModalOpen)
            {
                builder.AddContent(52, SearchModal);
            }
            builder.CloseElement();
        }

    }
}
