/*
 * Renders a Blazor editor for a CasellaTesto wizard control and keeps the control's value in step
 * with what the user types. LoadData copies the control's settings and value into private fields
 * on every parameter update and after the first render, and registers the component as
 * Control.Component. Edits pass through TextChanged, which validates Parte, Serie and Numerico
 * text with Valida before Validated writes it back to Control.Valore. For multiline controls it
 * adds a menu that opens an archive search modal, whose selection replaces or appends text.
 * Clicking the label collects the values of the wizard's other controls into Campi and opens a
 * text-request modal whose result goes back through SaveModal.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.CustomTextBox;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.SmallModals;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.DynamicTable;
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.WizardControls;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using System.Xml;

using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components;
using Microsoft.VisualBasic;

namespace Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.RazorControls
{
    /// <summary>
    /// The editing text lives in _Text, apart from Control.Valore; the control only sees a new
    /// value when Validated runs, so rejected input stays local and is shown with an error.
    /// </summary>
    public class CasellaTestoComponent : ControlloComponent
    {
        [Parameter]
        public CasellaTesto Control { get; set; }

        /// <summary>
        /// Toggled by HandleCollapse and passed as Expanded to the menu's parent item, so the
        /// drop-down opens or closes on each menu click.
        /// </summary>
        public bool DropDownMemoExpanded { get; set; }

        private TipoTesto _Tipo;
        /// <summary>
        /// Read by Valida only when Tipo is Numerico and the control is required; LoadData resets
        /// it to true on every parameter update, so a value set through the property lasts only
        /// until the next reload.
        /// </summary>
        private bool _ObbligatorioNumericoAccettaValoreZero = true;
        /// <summary>
        /// Gates whether the label is rendered at all; LoadData resets it to true on every reload.
        /// </summary>
        private bool _Etichetta = true;
        private bool _LinkLabel = false;
        private XmlNode _HelpXml;
        private Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoTesto _ArchivioTestiUsa;

        private bool _TaskAggiuntivi;
        /// <summary>
        /// The stored strings double as CSS class names matching the style block in
        /// BuildRenderTree, so "uppercase", "lowercase" or "none" sets text-transform on the memo's
        /// textarea.
        /// </summary>
        private string _CharacterCasing = "none";
        /// <summary>
        /// Starts at short.MaxValue; LoadData replaces it with the control's length, or -1 when
        /// that length is zero or negative.
        /// </summary>
        private short _MaxLenght = 32767;
        private string _Text = "";

        /// <summary>
        /// Chosen by GetArchiveText and passed as DynamicListType to the archive search modal.
        /// </summary>
        private ListType TipoTestoListType = new ListType();

        public Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoTesto ArchivioTestiUsa
        {
            get { return _ArchivioTestiUsa; }
            set { _ArchivioTestiUsa = value; }
        }
        public bool TaskAggiuntivi
        {
            get { return _TaskAggiuntivi; }
            set { _TaskAggiuntivi = value; }
        }

        public bool ObbligatorioNumericoAccettaValoreZero
        {
            get { return _ObbligatorioNumericoAccettaValoreZero; }
            set { _ObbligatorioNumericoAccettaValoreZero = value; }
        }
        /// <summary>
        /// Maps between the enum and the string kept in _CharacterCasing; any value other than
        /// Upper or Lower becomes "none". For example, setting Upper stores "uppercase", and
        /// reading it back returns Upper.
        /// </summary>
        public CharacterCasing CharacterCasing
        {
            get
            {
                switch (_CharacterCasing)
                {
                    case "lowercase":
                        return CharacterCasing.Lower;
                    case "uppercase":
                        return CharacterCasing.Upper;
                    default:
                        return CharacterCasing.Normal;
                }
            }
            set
            {
                _CharacterCasing = value == CharacterCasing.Upper ? "uppercase" : (value == CharacterCasing.Lower ? "lowercase" : "none");
            }
        }
        public bool LinkLabel
        {
            get { return _LinkLabel; }
            set { _LinkLabel = value; }
        }

        public bool IsTableModalOpen { get; set; }

        /// <summary>
        /// Validation runs only for Parte, Serie and Numerico with non-empty input; other types,
        /// and empty input even on a required control, go straight to Validated. For example, Serie
        /// with "b" is uppercased by Valida to "B", passes, and "B" is written to Control.Valore.
        /// The error is cleared first so a stale message disappears once the text is accepted.
        /// </summary>
        private Task TextChanged(string value)
        {
            IsLoading = true;

            _Text = value;

            _ErrorMessage = "";

            if (Tipo == TipoTesto.Parte || Tipo == TipoTesto.Serie || Tipo == TipoTesto.Numerico)
            {
                if (value != "")
                {
                    // On failure Control.Valore keeps its previous value while _Text holds the
                    // rejected input and Valida has set the error text to render.
                    if (!Valida())
                    {
                        IsLoading = false;
                        return Task.CompletedTask;
                    }
                }
            }

            Validated();

            IsLoading = false;
            return Task.CompletedTask;
        }
        /// <summary>
        /// Ignores which item was clicked; every menu click flips the expanded state and
        /// re-renders.
        /// </summary>
        void HandleCollapse(MenuItemClickEventArgs args)
        {
            DropDownMemoExpanded = !DropDownMemoExpanded;
            StateHasChanged();
        }
        string LabelStyle
        {
            get
            {
                // Combines bold styling for required controls with link styling when _LinkLabel is
                // set; Trim drops the joining space. For example, required and not a link gives
                // "font-weight: bold;font-size: .85rem;", and neither gives an empty string.
                return $"{(Control?.Obbligatorio == true ? "font-weight: bold;font-size: .85rem;" : "")} {(_LinkLabel ? "text-decoration: underline;color: blue;cursor: pointer;" : "")}".Trim();
            }
        }
        string LabelText
        {
            get { return $"{Control?.Etichetta}{(Control?.Obbligatorio == true ? " *" : "")}"; }
        }
        /// <summary>
        /// The for attribute points at Control.Nome, the same value given as InputId to DxMemo and
        /// DxTextBox. Clicking runs Click. LabelText is added as markup, so any markup in Etichetta
        /// is rendered as markup rather than as text.
        /// </summary>
        RenderFragment ViewLabel
        {
            get
            {
                return __builder =>
                {
                    __builder.OpenElement(0, "label");
                    __builder.AddAttribute(1, "style", LabelStyle);
                    __builder.AddAttribute(2, "for", Control?.Nome);
                    __builder.AddAttribute(3, "class", "form-label");
                    __builder.AddAttribute(4, "onclick", EventCallback.Factory.Create(this, new Action(Click)));
                    __builder.AddMarkupContent(5, LabelText);
                    __builder.CloseElement();
                };
            }
        }
        public bool Obbligatorio
        {
            // Delegates to the control: reads false and ignores writes while Control is null.
            get { return Control?.Obbligatorio ?? false; }
            set { if (Control != null) Control.Obbligatorio = value; }
        }
        public TipoTesto Tipo
        {
            get { return _Tipo; }
            set { _Tipo = value; }
        }

        public bool ViewModal { get; set; }
        /// <summary>
        /// The only place that writes _Text back to Control.Valore; a null control is skipped.
        /// </summary>
        public void Validated()
        {
            if (Control != null)
            {
                Control.Valore = this._Text;
            }
        }

        public void LabelClickEx()
        {
            LabelClick();
        }
        /// <summary>
        /// Notifies the wizard of the click first, then, for multiline controls only, opens the
        /// text-request modal. Since LoadData sets _LinkLabel from MultiLinea, the label looks like
        /// a link exactly when clicking it opens the modal.
        /// </summary>
        public void Click()
        {
            Control?.Wizard.ControlClick(Control, new EventArgs());

            if (Control?.MultiLinea ?? false)
            {
                LabelClick();
            }


        }

        /// <summary>
        /// Passed as the focus handler to each editor, so focusing the input reports to the wizard
        /// the same way a label click does.
        /// </summary>
        public void GotFocus()
        {
            Control?.Wizard.ControlClick(Control, new EventArgs());
        }
        /// <summary>
        /// The extra StateHasChanged forces one more render with the freshly loaded fields after
        /// the first pass.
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
        /// Runs on every parameter update, so _Text is overwritten with Control.Valore whenever the
        /// parent re-renders; rejected local input is lost at that point.
        /// </summary>
        protected override async Task OnParametersSetAsync()
        {
            await LoadData();
        }
        /// <summary>
        /// Contains no awaits and completes synchronously. Does nothing while Control is null, so
        /// the fields keep their defaults.
        /// </summary>
        protected async Task LoadData()
        {
            if (Control is not null)
            {
                Control.Component = this;

                _TaskAggiuntivi = Control.MultiLinea;
                _LinkLabel = Control.MultiLinea;
                _ArchivioTestiUsa = Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoTesto.TestoStatoCivile;

                _Etichetta = true;
                _ObbligatorioNumericoAccettaValoreZero = true;

                this.CharacterCasing = Control.StileTesto;

                // For example, LunghezzaMassima 0 gives -1, and 50 stays 50.
                _MaxLenght = Control.LunghezzaMassima <= 0 ? (short)-1 : Control.LunghezzaMassima;

                _Text = Control.Valore;
            }
        }

        /// <summary>
        /// Only selects the list type and sets IsTableModalOpen; the modal itself is rendered
        /// inside the multiline menu block of BuildRenderTree.
        /// </summary>
        public async Task GetArchiveText()
        {
            if (Control is null) return;

            IsLoading = true;

            Console.WriteLine("Apetura From ElencoDati per Archivio Testi");

            if (_ArchivioTestiUsa == Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoTesto.TestoStatoCivile)
            {
                TipoTestoListType = ListType.ARCHIVIOTESTI_DICHIARAZIONISOSTITUTIVE;
            }
            else if (_ArchivioTestiUsa == Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoTesto.TestoStatoCivile)
            {
                TipoTestoListType = ListType.ARCHIVIOTESTI_TESTISTATOCIVILE;
            }

            IsTableModalOpen = true;
            IsLoading = false;
        }

        /// <summary>
        /// Returns without asking when the text is empty or there is no control; otherwise it asks
        /// for confirmation with the control's Etichetta as the title.
        /// </summary>
        public async Task SaveArchiveText()
        {
            if (_Text == "" || Control is null) return;

            IsLoading = true;

            if (await MsgBox("Memorizzare il testo corrente?", MsgBoxStyle.YesNo | MsgBoxStyle.Question, Control.Etichetta) == MsgBoxResult.Yes)
            {
                Console.WriteLine("Salvataggio testo");
            }

            IsLoading = false;
        }
        /// <summary>
        /// Codice must be positive before ArchivioTestiRead is called. With empty current text the
        /// archive text replaces it without a prompt. Otherwise Yes replaces, No appends after a
        /// space, and any other answer leaves the text as is, though Validated still runs. For
        /// example, "abc" with archive text "def" and No gives "abc def". Valida is not run on this
        /// path.
        /// </summary>
        protected async Task OnTableSelect(ArchivioTestiRowDTO item)
        {
            if (item is not null && item.Codice > 0)
            {
                var Testo = await Control.Wizard.Funzione.WebServerLink.ArchivioTestiRead(item.Codice);

                if (Testo is not null)
                {
                    MsgBoxResult r = MsgBoxResult.Yes;

                    if (_Text != "")
                    {
                        r = await MsgBox("Sostituire il testo già presente? <br />&nbsp;<b>SI</b>: Sostituisce<br />&nbsp;<b>NO</b>: Accoda<br />&nbsp;<b>ANNULLA</b>: Per annulare l'operazione", MsgBoxStyle.OkCancel | MsgBoxStyle.AbortRetryIgnore | MsgBoxStyle.Question, Control.Etichetta);
                    }

                    if (r == MsgBoxResult.Yes)
                    {
                        _Text = Testo.Testo;
                    }
                    else if (r == MsgBoxResult.No)
                    {
                        _Text = $"{_Text} {Testo.Testo}";
                    }

                    Validated();
                }
            }
        }
        protected async Task GetArchivioTesti() { }
        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }
        /// <summary>
        /// A null control fails and a hidden control passes with no checks. The checks run in
        /// order: required and empty, then nonzero for required numbers, then format by Tipo. For
        /// Parte and Serie the normalized text is written back into _Text even when validation then
        /// fails.
        /// </summary>
        public bool Valida()
        {
            if (Control == null) return false;
            if (!Control.Visibile) return true;

            if (Control.Obbligatorio && _Text == "")
            {
                _ErrorMessage = "<b>Campo Obbligatorio</b>";
                return false;
            }
           
            if (Tipo == TipoTesto.Numerico && Control.Obbligatorio && !_ObbligatorioNumericoAccettaValoreZero)
            {
                int a;
                
                // Text that does not parse skips this check and fails the later numeric format
                // check.
                if (int.TryParse(_Text, out a))
                {
                    if (a == 0)
                    {
                        _ErrorMessage = "<b>E' necessario inserire un valore diverso da Zero</b>";
                        return false;
                    }
                }
            }

            if (_Text != "")
            {
                if (Tipo == TipoTesto.Numerico)
                {
                    int a;

                    if (!int.TryParse(_Text, out a))
                    {
                        _ErrorMessage = "E' necessario inserire solo Numeri";
                        return false;
                    }
                }
                else if (Tipo == TipoTesto.Parte)
                {
                    // For example, "2" becomes "II" and "ii" becomes "II", both of which pass,
                    // while "3" fails with an error.
                    if (_Text == "1") _Text = "I";
                    if (_Text == "2") _Text = "II";

                    _Text = _Text.ToUpper();

                    if (_Text != "I" && _Text != "II")
                    {
                        _ErrorMessage = "Valore non corretto";
                        return false;
                    }
                }
                else if (Tipo == TipoTesto.Serie)
                {
                    // For example, "b" becomes "B" and passes; "D" fails.
                    _Text = _Text.ToUpper();

                    if (_Text != "A" && _Text != "B" && _Text != "C")
                    {
                        _ErrorMessage = "Valore non corretto";
                        return false;
                    }
                }
            }
            _ErrorMessage = "";

            return true;
        }
        /// <summary>
        /// Rebuilt by LabelClick and passed to the text-request modal as Campi.
        /// </summary>
        List<Campo> Campi = new List<Campo>();
        List<Valore> Valori = new List<Valore>();
        /// <summary>
        /// Controls of types other than the five handled here are skipped by continue and get no
        /// Campo. The wizard's control list must be non-null and non-empty, or the method returns
        /// before the modal opens.
        /// </summary>
        public void LabelClick()
        {
            Campi = new List<Campo>();

            Valori = new List<Valore>();

            if (Control is null || Control.Wizard is null || Control.Wizard.Controlli is null || Control.Wizard.Controlli.Length == 0) return;

            foreach (var c in Control.Wizard.Controlli)
            {
                // A fresh list is needed for each control because the Campo keeps the list it is
                // given; reusing one list would make every Campo share the same values.
                Valori = new List<Valore>();

                if (c is CasellaTesto)
                {
                    Valori.Add(new Valore("Valore", ((CasellaTesto)c).Valore));
                }
                else if (c is Cittadino)
                {
                    Valori.Add(new Valore("Valore", ((Cittadino)c).Valore.ToString()));

                    Valori.Add(new Valore("Cognome", ((Cittadino)c).CittadinoCognome));
                    Valori.Add(new Valore("Nome", ((Cittadino)c).CittadinoNome));
                    Valori.Add(new Valore("Cittadinanza", ((Cittadino)c).CittadinoCittadinanza));
                    Valori.Add(new Valore("Nascita Comune", ((Cittadino)c).CittadinoNascitaComune));
                    Valori.Add(new Valore("Nascita Data", ((Cittadino)c).CittadinoNascitaData));
                    Valori.Add(new Valore("Residenza Comune", ((Cittadino)c).CittadinoResidenzaComune));
                    Valori.Add(new Valore("AIRE Iscrizione Comune", ((Cittadino)c).CittadinoAIREIscrizioneComune));
                    Valori.Add(new Valore("Sesso", ((Cittadino)c).Sesso.ToString()));

                }
                else if (c is Data)
                {
                    Valori.Add(new Valore("Data", ((Data)c).Valore.ToShortDateString())); ;
                    Valori.Add(new Valore("Giorno", ((Data)c).Valore.Day.ToString()));
                    Valori.Add(new Valore("Mese", ((Data)c).Valore.Month.ToString()));
                    Valori.Add(new Valore("Anno", ((Data)c).Valore.Year.ToString()));
                }
                else if (c is DataOra)
                {
                    Valori.Add(new Valore("Data", ((DataOra)c).Valore.ToShortDateString())); ;
                    Valori.Add(new Valore("Ora", ((DataOra)c).Valore.ToShortTimeString()));
                    Valori.Add(new Valore("Giorno", ((DataOra)c).Valore.Day.ToString()));
                    Valori.Add(new Valore("Mese", ((DataOra)c).Valore.Month.ToString()));
                    Valori.Add(new Valore("Anno", ((DataOra)c).Valore.Year.ToString()));
                }
                else if(c is RichiestaDato)
                {
                    Valori.Add(new Valore("Valore", ((RichiestaDato)c).ValoreDescrittivo));
                }
                else
                {
                    continue;
                }

                Campi.Add(new Campo(c.Etichetta, Valori));
            }

            // The modal receives the fields sorted by Nome, not in the wizard's order.
            Campi = Campi.OrderBy(x => x.Nome).ToList();

            ViewModal = true;
        }
        public void CloseModal()
        {
            ViewModal = false;
        }

        /// <summary>
        /// A null result is treated as empty text. The modal is closed before validation, so a
        /// failure leaves it closed with the error shown under the editor. Unlike TextChanged,
        /// Valida runs here for every Tipo, including empty text on a required control.
        /// </summary>
        public async Task SaveModal(string testo)
        {
            IsLoading = true;

            ViewModal = false;

            _Text = testo ?? "";

            _ErrorMessage = "";
            if (!Valida()) { IsLoading = false; return; }

            Validated();

            IsLoading = false;
        }

        /// <summary>
        /// The style block is emitted before the visibility check, so a hidden control still emits
        /// it but renders nothing else.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            __builder.AddMarkupContent(0, "<style>\n    .editor-width {\n        width: 100%;\n    }\n\n    .uppercase, .lowercase, .none {\n        width: -webkit-fill-available;\n    }\n\n        .uppercase textarea {\n            text-transform: uppercase;\n        }\n\n        .lowercase textarea {\n            text-transform: lowercase;\n        }\n\n        .none textarea {\n            text-transform: none;\n        }\n\n</style>");

            if (!(Control?.Visibile ?? false)) return;

            __builder.OpenElement(1, "div");

            if (_Etichetta && !string.IsNullOrWhiteSpace(LabelText))
            {
                __builder.AddContent(2, ViewLabel);
            }

            __builder.OpenElement(3, "div");
            __builder.AddAttribute(4, "style", "display: inline-flex;width: 100%;");

            // Multiline takes precedence over the name-based choice of DatiAnagraficiTextBox.
            if (Control?.MultiLinea ?? false)
            {
                __builder.OpenComponent<DxMemo>(5);
                __builder.AddComponentParameter(6, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                __builder.AddComponentParameter(7, "CssClass", _CharacterCasing + " editor-width");
                __builder.AddComponentParameter(8, "InputId", Control?.Nome);
                __builder.AddComponentParameter(9, "Text", _Text);
                __builder.AddComponentParameter(10, "TextChanged", EventCallback.Factory.Create<string>(this, TextChanged));
                __builder.AddComponentParameter(11, "Rows", 4);
                __builder.AddComponentParameter(12, "maxlength", _MaxLenght);
                __builder.AddComponentParameter(13, "ReadOnly", Control?.Abilitato == false);
                __builder.AddComponentParameter(14, "BindValueMode", BindValueMode.OnLostFocus);
                __builder.AddComponentParameter(15, "Enabled", true);
                __builder.AddComponentParameter(16, "autocomplete", "none");
                __builder.AddComponentParameter(17, "onfocus", new Action(GotFocus));
                __builder.CloseComponent();
            }
            else if ((Control?.Nome.Contains("nome", StringComparison.InvariantCultureIgnoreCase) ?? false) || (Control?.Nome.Contains("cognome", StringComparison.InvariantCultureIgnoreCase) ?? false))
            {
                __builder.OpenComponent<DatiAnagraficiTextBox>(18);
                __builder.AddComponentParameter(19, "BindValueMode", BindValueMode.OnLostFocus);
                __builder.AddComponentParameter(20, "Text", _Text);
                __builder.AddComponentParameter(21, "TextChanged", EventCallback.Factory.Create<string>(this, TextChanged));
                __builder.AddComponentParameter(22, "ReadOnly", Control?.Abilitato == false);
                __builder.AddComponentParameter(23, "IsEnabled", true);
                // This component takes the length as a string, so -1 is passed as "-1".
                __builder.AddComponentParameter(24, "MaxLength", _MaxLenght.ToString());
                __builder.AddComponentParameter(25, "OnFocusCallback", EventCallback.Factory.Create(this, new Action(GotFocus)));
                __builder.CloseComponent();
            }
            else
            {
                __builder.OpenComponent<DxTextBox>(26);
                __builder.AddComponentParameter(27, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                __builder.AddComponentParameter(28, "CssClass", _CharacterCasing);
                __builder.AddComponentParameter(29, "InputId", Control?.Nome);
                __builder.AddComponentParameter(30, "Text", _Text);
                __builder.AddComponentParameter(31, "TextChanged", EventCallback.Factory.Create<string>(this, TextChanged));
                __builder.AddComponentParameter(32, "maxlength", _MaxLenght);
                __builder.AddComponentParameter(33, "ReadOnly", Control?.Abilitato == false);
                __builder.AddComponentParameter(34, "BindValueMode", BindValueMode.OnLostFocus);
                __builder.AddComponentParameter(35, "Enabled", true);
                __builder.AddComponentParameter(36, "onfocus", new Action(GotFocus));
                __builder.CloseComponent();
            }

            // LoadData sets both flags from MultiLinea, so the menu appears for every multiline
            // control.
            if (_TaskAggiuntivi && (Control?.MultiLinea ?? false))
            {
                __builder.OpenComponent<DxMenu>(37);
                __builder.AddComponentParameter(38, "ItemsPosition", ItemPosition.End);
                __builder.AddComponentParameter(39, "CollapseItemsToHamburgerMenu", false);
                __builder.AddComponentParameter(40, "Target", "_blank");
                __builder.AddComponentParameter(41, "DropDownActionMode", MenuDropDownActionMode.Hover);
                __builder.AddComponentParameter(42, "ItemClick", EventCallback.Factory.Create<MenuItemClickEventArgs>(this, HandleCollapse));
                __builder.AddAttribute(43, "Items", (RenderFragment)(menuBuilder =>
                {
                    menuBuilder.OpenComponent<DxMenuItem>(44);
                    menuBuilder.AddComponentParameter(45, "Expanded", DropDownMemoExpanded);
                    menuBuilder.AddAttribute(46, "Items", (RenderFragment)(itemsBuilder =>
                    {
                        itemsBuilder.OpenComponent<DxMenuItem>(47);
                        itemsBuilder.AddComponentParameter(48, "Text", "Importa Testo in Archivio");
                        itemsBuilder.AddComponentParameter(49, "IconCssClass", "bi bi-file-earmark-arrow-up");
                        itemsBuilder.AddComponentParameter(50, "Click", EventCallback.Factory.Create<MenuItemClickEventArgs>(this, GetArchiveText));
                        itemsBuilder.CloseComponent();
                        itemsBuilder.AddMarkupContent(51, "\n                                ");
                        itemsBuilder.OpenComponent<DxMenuItem>(52);
                        itemsBuilder.AddComponentParameter(53, "Text", "Salva il Testo Corrente");
                        itemsBuilder.AddComponentParameter(54, "IconCssClass", "bi bi-floppy");
                        itemsBuilder.AddComponentParameter(55, "Click", EventCallback.Factory.Create<MenuItemClickEventArgs>(this, SaveArchiveText));
                        itemsBuilder.CloseComponent();
                    }));
                    menuBuilder.CloseComponent();
                }));
                __builder.CloseComponent();

                // Its Close callback clears IsTableModalOpen, so the modal is removed on the next
                // render.
                if (IsTableModalOpen)
                {
                    __builder.OpenComponent<GenericSearchListModal<ArchivioTestiRowDTO>>(56);
                    __builder.AddComponentParameter(57, "Close", EventCallback.Factory.Create(this, new Action<object>(_ => IsTableModalOpen = false)));
                    __builder.AddComponentParameter(58, "DynamicListType", TipoTestoListType);
                    __builder.AddComponentParameter(59, "IsVisible", IsTableModalOpen);
                    __builder.AddComponentParameter(60, "Title", "Archivio Testi");
                    __builder.AddComponentParameter(61, "SelectElement", EventCallback.Factory.Create<ArchivioTestiRowDTO>(this, OnTableSelect));
                    __builder.AddComponentParameter(62, "UpdateList", EventCallback.Factory.Create(this, GetArchivioTesti));
                    __builder.CloseComponent();
                }
            }

            __builder.CloseElement();

            // The error is shown inside the outer div, under the editor row.
            if (!string.IsNullOrWhiteSpace(_ErrorMessage))
            {
                __builder.AddContent(63, ErrorMessage);
            }

            __builder.CloseElement();

            // Rendered outside the outer div. It receives the current _Text, the Campi built by
            // LabelClick and the length as an int; Annulla and Salva route to CloseModal and
            // SaveModal.
            if (ViewModal)
            {
                __builder.OpenComponent<StatoCivile_RichiestaTestoComponent>(64);
                __builder.AddComponentParameter(65, "Control", (Controllo)Control);
                __builder.AddComponentParameter(66, "Testo", _Text);
                __builder.AddComponentParameter(67, "Campi", Campi);
                __builder.AddComponentParameter(68, "Annulla", EventCallback.Factory.Create(this, new Action(CloseModal)));
                __builder.AddComponentParameter(69, "Salva", EventCallback.Factory.Create<string>(this, SaveModal));
                __builder.AddComponentParameter(70, "IsVisible", ViewModal);
                __builder.AddComponentParameter(71, "MaxLenght", (int)_MaxLenght);
                __builder.CloseComponent();
            }
        }
    }
}
