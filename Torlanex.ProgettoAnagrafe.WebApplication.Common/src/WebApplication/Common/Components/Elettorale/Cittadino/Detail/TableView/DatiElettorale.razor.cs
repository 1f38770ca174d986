/*
 * Shows one voter's electoral record as a read-only form, followed by a grid of their electoral
 * cards. On initialization, when the bound model has a nonzero code, GetData makes a chain of REST
 * calls. It first fetches the latest reasons record, then the registration and cancellation
 * descriptions and minutes, then the section list, section and general list, and last the cards
 * through GetTessere. The results are stored in component properties, and BuildRenderTree,
 * BuildForm and BuildLayoutItems read them on every render. Two lookup buttons set visibility
 * flags that make BuildForm add a section or dossier popup, and each popup's Close callback clears
 * its flag again.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.AnagraficaSezioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraleVerbali;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliListeGenerali;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliListeMotivi;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliListaSezionale;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.MotiviCancellazione;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.MotiviIscrizione;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.ImpostazioniNewEdit.TabelleDefinizioneTerritorio.AnagraficaSezioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.Detail.TableView
{
    /// <summary>
    /// Builds its markup in code through RenderTreeBuilder. Every input it emits has Enabled set to
    /// false, so the record can be looked at but not changed here.
    /// </summary>
    public class DatiElettorale : ComponentBase
    {
        /// <summary>
        /// Every fetch in GetData and GetTessere goes through this injected client, using relative
        /// paths built from record identifiers.
        /// </summary>
        [Inject]
        private RestAPI Apis { get; set; }

        /// <summary>
        /// Only Codice is read for fetching. A value of 0 skips loading, leaving every displayed
        /// field null or empty and the card grid with its initial empty list. The same object is
        /// also passed as Model to EditForm and as Data to DxFormLayout.
        /// </summary>
        [Parameter]
        public ElettoreDTO Model { get; set; }

        /// <summary>
        /// Blazor renders once when OnInitializedAsync first yields at an await. The Loader
        /// therefore sees true while the fetches run and false on the render after they complete.
        /// </summary>
        private bool IsLoading { get; set; }
        /// <summary>
        /// Set once in GetData when the previous dossier value differs from 0 and never reset
        /// afterwards. It gates the "Vecchio Fascicolo" field.
        /// </summary>
        private bool IsFascicoloPrimaRicompilazioneVisible { get; set; } = false;

        protected ElettoraleListaMotiviDTO ListaMotivi { get; set; } = new ElettoraleListaMotiviDTO();

        /// <summary>
        /// These four stay null unless GetData finds a nonzero minutes ID for registration or
        /// cancellation. They are then filled from that minutes record's Data and Numero.
        /// </summary>
        protected DateTime? DataCancellazioneVerbale { get; set; }
        protected DateTime? DataIscrizioneVerbale { get; set; }
        protected int? NrIscrizioneVerbale { get; set; }
        protected int? NrCancellazioneVerbale { get; set; }

        /// <summary>
        /// Holds IDFascicolo, the dossier record key, while Fascicolo holds the value shown in the
        /// field. Only a nonzero key shows the dossier button, and the key is passed as ID to the
        /// dossier popup.
        /// </summary>
        protected int? FascicoloNr { get; set; }
        /// <summary>
        /// Display text composed as "ID - description". For example, section 12 with description
        /// "Centro" becomes "12 - Centro".
        /// </summary>
        protected string Sezione { get; set; }
        /// <summary>
        /// Raw section ID kept beside the display text. A nonzero value shows the section lookup
        /// button, and the ID becomes the Codice of the row handed to the section popup.
        /// </summary>
        protected int? SezioneTag { get; set; }
        protected int? SezioneNr { get; set; }
        /// <summary>
        /// Loaded only when both a section and a general list are linked to the record.
        /// </summary>
        protected int? ListaGenerale { get; set; }
        protected int? Fascicolo { get; set; }
        protected int? FascicoloPrimaRicompilazione { get; set; }

        /// <summary>
        /// Set by the lookup buttons' Click handlers and cleared by the popups' Close callbacks.
        /// Both callbacks are created with this component as receiver, so the component re-renders
        /// after each flag change.
        /// </summary>
        private bool IsSezioneVisible { get; set; } = false;
        private bool IsFascicoloVisible { get; set; } = false;

        /// <summary>
        /// Both start as empty rows, so the disabled combo boxes always get a non-null selection
        /// even when the record has no reason code.
        /// </summary>
        private MotiviCancellazioneRowDTO SelectedMotivoCancellazione { get; set; } = new MotiviCancellazioneRowDTO();
        private MotiviIscrizioneRowDTO SelectedMotivoIscrizione { get; set; } = new MotiviIscrizioneRowDTO();

        /// <summary>
        /// Replaced as a whole by GetTessere. The grid receives the new list reference on the
        /// render that follows loading.
        /// </summary>
        protected List<ElettoraliTessereCittadinoRowDTO> Tessere { get; set; } = new List<ElettoraliTessereCittadinoRowDTO>();

        protected override async Task OnInitializedAsync()
        {
            // A zero code means there is no record to look up: no request is sent and IsLoading
            // never becomes true.
            if (Model.Codice != 0)
            {
                IsLoading = true;
                await GetData();
                IsLoading = false;
            }
        }

        /// <summary>
        /// Loads every displayed value, awaiting each request before starting the next. Most
        /// lookups are keyed on IDs from the first response, and the card fetch runs at the very
        /// end.
        /// </summary>
        private async Task GetData()
        {
            // The latest reasons record for this voter is the root of every lookup below. Its IDs
            // select the minutes, the reason descriptions and the section list.
            ElettoraleListaMotiviDTO ListaMotivi = await Apis.Get<ElettoraleListaMotiviDTO>($"{"/api/ElettoraliListeMotivi/Last"}/{Model.Codice}");


            Fascicolo = ListaMotivi.Fascicolo;
            FascicoloNr = ListaMotivi.IDFascicolo;

            FascicoloPrimaRicompilazione = ListaMotivi.FascicoloPrecedente;

            // Only a previous dossier value other than 0 reveals the old-dossier field. Its value
            // is copied into FascicoloPrimaRicompilazione above, whatever the outcome of this
            // check.
            if (ListaMotivi.FascicoloPrecedente != 0)
            {
                IsFascicoloPrimaRicompilazioneVisible = true;
            }

            // One variable serves both minutes lookups. Each branch reads Data and Numero right
            // after its own fetch, so the cancellation fetch can reuse the variable without
            // disturbing the registration values.
            ElettoraleVerbaleDTO Verbale = null;

            // A description is requested only for a non-empty reason code; otherwise the combo box
            // keeps its empty initial row. The row pairs the code from the reasons record with the
            // description text returned by the service.
            if (!String.IsNullOrEmpty(ListaMotivi.IscrizioneMotivo))
            {
                var Descrizione = await Apis.GetString($"api/MotiviIscrizione/Description/"+ ListaMotivi.IscrizioneMotivo);

                SelectedMotivoIscrizione = new MotiviIscrizioneRowDTO()
                {
                    Codice = ListaMotivi.IscrizioneMotivo,                    
                    Descrizione = Descrizione!
                };
            }

            // An ID of 0 means no registration minutes, so the date and number fields stay blank.
            if (ListaMotivi.IscrizioneIDVerbale != 0)
            {
                Verbale = await Apis.Get<ElettoraleVerbaleDTO>($"{"api/ElettoraleVerbali"}/{ListaMotivi.IscrizioneIDVerbale}");

                DataIscrizioneVerbale = Verbale.Data;
                NrIscrizioneVerbale = Verbale.Numero;
            }

            // Same pattern as registration: an ID of 0 leaves the cancellation date and number
            // null.
            if (ListaMotivi.CancellazioneIDVerbale != 0)
            {
                Verbale = await Apis.Get<ElettoraleVerbaleDTO>($"{"api/ElettoraleVerbali"}/{ListaMotivi.CancellazioneIDVerbale}");                

                DataCancellazioneVerbale = Verbale.Data;
                NrCancellazioneVerbale = Verbale.Numero;
            }

            if (!String.IsNullOrEmpty(ListaMotivi.CancellazioneMotivo))
            {
                var Descrizione = await Apis.GetString($"api/MotiviCancellazione/Description/" + ListaMotivi.CancellazioneMotivo);

                SelectedMotivoCancellazione = new MotiviCancellazioneRowDTO()
                {
                    Codice = ListaMotivi.CancellazioneMotivo,
                    Descrizione = Descrizione!
                };
            }

            // Follows the chain section list, then section, then general list, each step only when
            // the previous ID is nonzero. A general list number is therefore never shown without a
            // section, even when IDListaGenerale is set.
            if (ListaMotivi.IDListaSezionale != 0)
            {
                ElettoraleListaSezionaleDTO ListaSezionale = await Apis.Get<ElettoraleListaSezionaleDTO>($"{"/api/ElettoraleListeSezionali"}/{ListaMotivi.IDListaSezionale}");

                if (ListaSezionale.IDSezione != 0)
                {
                    // The section-list progressive number fills the "Nr. Ordine" field.
                    SezioneNr = ListaSezionale.SezionaleProgressivo;

                    // This local shadows the Sezione property, which is why the assignment below
                    // uses this.Sezione.
                    AnagraficaSezioneDTO Sezione = await Apis.Get<AnagraficaSezioneDTO>($"{"api/AnagraficaSezioni"}/{ListaSezionale.IDSezione}");

                    this.Sezione = $"{ListaSezionale.IDSezione} - {Sezione.Descrizione}";
                    SezioneTag = ListaSezionale.IDSezione;

                    if (ListaSezionale.IDListaGenerale != 0)
                    {
                        ElettoraleListaGeneraleDTO ListaGenerale = await Apis.Get<ElettoraleListaGeneraleDTO>($"{"/api/ElettoraliListeGenerali"}/{ListaSezionale.IDListaGenerale}");

                        this.ListaGenerale = ListaGenerale.GeneraleProgressivo;
                    }
                }   
            }

            // Cards are fetched last, after every lookup that depends on the reasons record.
            await GetTessere();
        }

        /// <summary>
        /// The key is the voter code rather than an ID from the reasons record, so the request does
        /// not depend on that record's contents.
        /// </summary>
        private async Task GetTessere()
        {
            this.Tessere = await Apis.Get<List<ElettoraliTessereCittadinoRowDTO>>($"{"api/ElettoraliTessere/ByCittadino"}/{Model.Codice}");
        }

        /// <summary>
        /// Emits three siblings in fixed order: the loading overlay, the read-only form, and a
        /// titled card grid with delete, new, open, header and rows-min-max options switched off.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader.Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<EditForm>(3);
            builder.AddComponentParameter(4, "Model", Model);
            // The EditContext argument is ignored. BuildForm itself is the fragment, so the layout
            // reads the component properties directly instead of going through the form context.
            builder.AddAttribute(5, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildForm));
            builder.CloseComponent();

            builder.AddMarkupContent(199, "<h3 class=\"wizard-title\">Tessere Cittadino</h3>\n");

            builder.OpenComponent<GenericGrid<ElettoraliTessereCittadinoRowDTO>>(200);
            builder.AddComponentParameter(201, "Class", "mb-2 h-auto");
            builder.AddComponentParameter(202, "DataSource", this.Tessere);
            builder.AddComponentParameter(203, "RowsMinMax", false);
            builder.AddComponentParameter(204, "HasDelete", false);
            builder.AddComponentParameter(205, "HasNew", false);
            builder.AddComponentParameter(206, "HasOpen", false);
            builder.AddComponentParameter(207, "ShowHeader", false);
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders the form layout first, then any open popup after it. A popup appears only while
        /// its flag is set and its key is present.
        /// </summary>
        private void BuildForm(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayout>(6);
            builder.AddComponentParameter(7, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddComponentParameter(8, "CssClass", "w-100");
            builder.AddComponentParameter(9, "Data", Model);
            builder.AddAttribute(10, "ChildContent", (RenderFragment)BuildLayoutItems);
            builder.CloseComponent();

            if (IsSezioneVisible && SezioneTag.HasValue)
            {
                // The section popup is read-only and receives a row carrying only the section code
                // as its selection.
                builder.OpenComponent<AnagraficaSezioniForm>(188);
                builder.AddComponentParameter(189, "IsFormEditable", false);
                builder.AddComponentParameter(190, "Selected", new AnagraficaSezioneRowDTO() { Codice = SezioneTag.Value });
                builder.AddComponentParameter(191, "IsVisible", IsSezioneVisible);
                // Closing the popup clears the flag, and the re-render that follows drops this
                // component from the tree.
                builder.AddComponentParameter(192, "Close", EventCallback.Factory.Create(this, () => IsSezioneVisible = false));
                builder.CloseComponent();
            }

            // Requires a nonzero ID as well as the flag, the same condition that shows the dossier
            // button.
            if (IsFascicoloVisible && FascicoloNr.HasValue && FascicoloNr.Value != 0)
            {
                builder.OpenComponent<Elettorale.FascicoloElettronico.FascicoloElettronico>(193);
                builder.AddComponentParameter(194, "ID", FascicoloNr.Value);
                builder.AddComponentParameter(195, "IsVisible", IsFascicoloVisible);
                builder.AddComponentParameter(196, "IdCittadino", Model.Codice);
                builder.AddComponentParameter(197, "Close", EventCallback.Factory.Create(this, () => IsFascicoloVisible = false));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Lays out the fields in a fixed order. First come the section with its lookup button, the
        /// order number, the dossier with its lookup button, the general list and the optional old
        /// dossier. Then come the registration and cancellation groups, six columns each.
        /// </summary>
        private void BuildLayoutItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayoutItem>(11);
            builder.AddComponentParameter(12, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(13, "ColSpanMd", 4);
            builder.AddComponentParameter(14, "Caption", "Sezione");
            // The section text box is bound both ways to the Sezione property but disabled, so it
            // only shows the composed text.
            builder.AddAttribute(15, "ChildContent", ItemContent(itemBuilder =>
            {
                itemBuilder.OpenComponent<DxTextBox>(16);
                itemBuilder.AddComponentParameter(17, "Enabled", false);
                itemBuilder.AddComponentParameter(18, "InputId", "sezione");
                itemBuilder.AddComponentParameter(19, "Text", Sezione);
                itemBuilder.AddComponentParameter(20, "TextChanged", EventCallback.Factory.Create<string>(this, (string value) => Sezione = value));
                itemBuilder.AddComponentParameter(21, "TextExpression", (Expression<Func<string>>)(() => Sezione));
                itemBuilder.CloseComponent();
            }));
            builder.CloseComponent();

            // The button is emitted only for a real section ID. A null or zero tag leaves the row
            // with just the text box.
            if (SezioneTag.HasValue && SezioneTag.Value != 0)
            {
                builder.OpenComponent<DxFormLayoutItem>(22);
                builder.AddComponentParameter(23, "ColSpanMd", 1);
                builder.AddAttribute(24, "ChildContent", ItemContent(itemBuilder =>
                {
                    itemBuilder.OpenComponent<DxButton>(25);
                    itemBuilder.AddComponentParameter(26, "IconCssClass", "galvitra-button search");
                    itemBuilder.AddComponentParameter(27, "Attributes", new Dictionary<string, object>() { ["title"] = "Visualizza Sezione" });
                    // Setting the flag causes a re-render, in which BuildForm adds the section
                    // popup.
                    itemBuilder.AddComponentParameter(28, "Click", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => IsSezioneVisible = true));
                    itemBuilder.CloseComponent();
                }));
                builder.CloseComponent();
            }

            builder.OpenComponent<DxFormLayoutItem>(29);
            builder.AddComponentParameter(30, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(31, "ColSpanMd", 2);
            builder.AddComponentParameter(32, "Caption", "Nr. Ordine");
            // The current SezioneNr is captured here. BuildLayoutItems runs on every render, so
            // the input always reflects the latest value.
            builder.AddAttribute(33, "ChildContent", MaskedInput<int?>("nrOrdine", SezioneNr, value => SezioneNr = value, () => SezioneNr));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(44);
            builder.AddComponentParameter(45, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(46, "ColSpanMd", 2);
            builder.AddComponentParameter(47, "Caption", "Fascicolo");
            builder.AddAttribute(48, "ChildContent", MaskedInput<int?>("fasicolo", Fascicolo, value => Fascicolo = value, () => Fascicolo));
            builder.CloseComponent();

            // Same rule as the section button: the dossier button needs a nonzero key.
            if (FascicoloNr.HasValue && FascicoloNr.Value != 0)
            {
                builder.OpenComponent<DxFormLayoutItem>(58);
                builder.AddComponentParameter(59, "ColSpanMd", 1);
                builder.AddAttribute(60, "ChildContent", ItemContent(itemBuilder =>
                {
                    itemBuilder.OpenComponent<DxButton>(61);
                    itemBuilder.AddComponentParameter(62, "IconCssClass", "galvitra-button search");
                    itemBuilder.AddComponentParameter(63, "Attributes", new Dictionary<string, object>() { ["title"] = "Visualizza Fascicolo" });
                    itemBuilder.AddComponentParameter(64, "Click", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, () => IsFascicoloVisible = true));
                    itemBuilder.CloseComponent();
                }));
                builder.CloseComponent();
            }

            builder.OpenComponent<DxFormLayoutItem>(65);
            builder.AddComponentParameter(66, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(67, "ColSpanMd", 2);
            builder.AddComponentParameter(68, "Caption", "Lista Generale");
            builder.AddAttribute(69, "ChildContent", MaskedInput<int?>("listaGenerale", ListaGenerale, value => ListaGenerale = value, () => ListaGenerale));
            builder.CloseComponent();

            // Hidden unless GetData found a previous dossier other than 0.
            if (IsFascicoloPrimaRicompilazioneVisible)
            {
                builder.OpenComponent<DxFormLayoutItem>(79);
                builder.AddComponentParameter(80, "CssClass", "FormItemCaption");
                builder.AddComponentParameter(81, "ColSpanMd", 2);
                builder.AddComponentParameter(82, "Caption", "Vecchio Fascicolo");
                builder.AddAttribute(83, "ChildContent", MaskedInput<int?>("vecchioFascicolo", FascicoloPrimaRicompilazione, value => FascicoloPrimaRicompilazione = value, () => FascicoloPrimaRicompilazione));
                builder.CloseComponent();
            }

            // Groups the registration reason, minutes number and minutes date. BeginRow on the
            // reason item starts the group on a fresh row.
            builder.OpenComponent<DxFormLayoutGroup>(93);
            builder.AddComponentParameter(94, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddComponentParameter(95, "CaptionCssClass", "FormItemCaption");
            builder.AddComponentParameter(96, "Caption", "Iscrizione");
            builder.AddComponentParameter(97, "ColSpanMd", 6);
            builder.AddAttribute(98, "ChildContent", (RenderFragment)(groupBuilder =>
            {
                groupBuilder.OpenComponent<DxFormLayoutItem>(99);
                groupBuilder.AddComponentParameter(100, "BeginRow", true);
                groupBuilder.AddComponentParameter(101, "ColSpanMd", 6);
                groupBuilder.AddComponentParameter(102, "CssClass", "FormItemCaption");
                groupBuilder.AddComponentParameter(103, "Caption", "Motivo");
                groupBuilder.AddAttribute(104, "ChildContent", ItemContent(itemBuilder =>
                {
                    itemBuilder.OpenComponent<MotiviIscrizioneComboBox>(105);
                    // The combo box is disabled and receives the row built in GetData, or the
                    // empty initial row when no reason code exists.
                    itemBuilder.AddComponentParameter(106, "SelectedMotivoIscrizione", SelectedMotivoIscrizione);
                    itemBuilder.AddComponentParameter(107, "InputId", "iscrizione");
                    itemBuilder.AddComponentParameter(108, "IsEnabled", false);
                    itemBuilder.CloseComponent();
                }));
                groupBuilder.CloseComponent();

                groupBuilder.OpenComponent<DxFormLayoutItem>(110);
                groupBuilder.AddComponentParameter(111, "CssClass", "FormItemCaption");
                groupBuilder.AddComponentParameter(112, "ColSpanMd", 3);
                groupBuilder.AddComponentParameter(113, "Caption", "Verbale Nr.");
                groupBuilder.AddAttribute(114, "ChildContent", MaskedInput<int?>("ordineCanc", NrIscrizioneVerbale, value => NrIscrizioneVerbale = value, () => NrIscrizioneVerbale));
                groupBuilder.CloseComponent();

                groupBuilder.OpenComponent<DxFormLayoutItem>(125);
                groupBuilder.AddComponentParameter(126, "CssClass", "FormItemCaption");
                groupBuilder.AddComponentParameter(127, "ColSpanMd", 3);
                groupBuilder.AddComponentParameter(128, "Caption", "Verbale Data");
                groupBuilder.AddAttribute(129, "ChildContent", DateInput(DataIscrizioneVerbale, value => DataIscrizioneVerbale = value, () => DataIscrizioneVerbale));
                groupBuilder.CloseComponent();
            }));
            builder.CloseComponent();

            // Mirrors the registration group, using the cancellation reason and minutes values.
            builder.OpenComponent<DxFormLayoutGroup>(141);
            builder.AddComponentParameter(142, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddComponentParameter(143, "CaptionCssClass", "FormItemCaption");
            builder.AddComponentParameter(144, "Caption", "Cancellazione");
            builder.AddComponentParameter(145, "ColSpanMd", 6);
            builder.AddAttribute(146, "ChildContent", (RenderFragment)(groupBuilder =>
            {
                groupBuilder.OpenComponent<DxFormLayoutItem>(147);
                groupBuilder.AddComponentParameter(148, "BeginRow", true);
                groupBuilder.AddComponentParameter(149, "ColSpanMd", 6);
                groupBuilder.AddComponentParameter(150, "CssClass", "FormItemCaption");
                groupBuilder.AddComponentParameter(151, "Caption", "Motivo");
                groupBuilder.AddAttribute(152, "ChildContent", ItemContent(itemBuilder =>
                {
                    itemBuilder.OpenComponent<MotiviCancellazioneComboBox>(153);
                    itemBuilder.AddComponentParameter(154, "SelectedMotivoCancellazione", SelectedMotivoCancellazione);
                    itemBuilder.AddComponentParameter(155, "InputId", "iscrizione");
                    itemBuilder.AddComponentParameter(156, "IsEnabled", false);
                    itemBuilder.CloseComponent();
                }));
                groupBuilder.CloseComponent();

                groupBuilder.OpenComponent<DxFormLayoutItem>(158);
                groupBuilder.AddComponentParameter(159, "CssClass", "FormItemCaption");
                groupBuilder.AddComponentParameter(160, "ColSpanMd", 3);
                groupBuilder.AddComponentParameter(161, "Caption", "Verbale Nr.");
                groupBuilder.AddAttribute(162, "ChildContent", MaskedInput<int?>("ordineCanc", NrCancellazioneVerbale, value => NrCancellazioneVerbale = value, () => NrCancellazioneVerbale));
                groupBuilder.CloseComponent();

                groupBuilder.OpenComponent<DxFormLayoutItem>(173);
                groupBuilder.AddComponentParameter(174, "CssClass", "FormItemCaption");
                groupBuilder.AddComponentParameter(175, "ColSpanMd", 3);
                groupBuilder.AddComponentParameter(176, "Caption", "Verbale Data");
                groupBuilder.AddAttribute(177, "ChildContent", DateInput(DataCancellazioneVerbale, value => DataCancellazioneVerbale = value, () => DataCancellazioneVerbale));
                groupBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Wraps a plain fragment in the RenderFragment&lt;object&gt; form used here for
        /// DxFormLayoutItem content, ignoring the context argument.
        /// </summary>
        private static RenderFragment<object> ItemContent(RenderFragment fragment) => context => fragment;

        /// <summary>
        /// Builds a disabled, whole-number-only masked input. The value is captured when the layout
        /// is built, and the empty NullText makes a null value display as blank.
        /// </summary>
        private RenderFragment<object> MaskedInput<T>(string inputId, T value, Action<T> setValue, Expression<Func<T>> expression) => context => builder =>
        {
            builder.OpenComponent<DxMaskedInput<T>>(0);
            builder.AddComponentParameter(1, "NullText", "");
            builder.AddComponentParameter(2, "Enabled", false);
            builder.AddComponentParameter(3, "InputId", inputId);
            builder.AddComponentParameter(4, "MaskMode", MaskMode.Numeric);
            builder.AddComponentParameter(5, "Mask", NumericMask.WholeNumber);
            builder.AddComponentParameter(6, "Value", value);
            builder.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<T>(this, setValue));
            builder.AddComponentParameter(8, "ValueExpression", expression);
            builder.CloseComponent();
        };

        /// <summary>
        /// Builds a disabled short-date editor with no drop-down button. As with MaskedInput, the
        /// value is captured on each layout build and null displays as blank.
        /// </summary>
        private RenderFragment<object> DateInput(DateTime? value, Action<DateTime?> setValue, Expression<Func<DateTime?>> expression) => context => builder =>
        {
            builder.OpenComponent<DxDateEdit<DateTime?>>(0);
            builder.AddComponentParameter(1, "ShowDropDownButton", false);
            // Marks any calendar day before year 1800 as disabled. For example, 31 Dec 1799 is
            // blocked while 1 Jan 1800 is allowed.
            builder.AddComponentParameter(2, "CustomDisabledDate", (Action<CalendarCustomDisabledDateEventArgs>)(args => args.IsDisabled = args.Date.Year < 1800));
            builder.AddComponentParameter(3, "Mask", DateTimeMask.ShortDate);
            builder.AddComponentParameter(4, "NullText", "");
            builder.AddComponentParameter(5, "Enabled", false);
            builder.AddComponentParameter(6, "InputId", "data");
            builder.AddComponentParameter(7, "Date", value);
            builder.AddComponentParameter(8, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, setValue));
            builder.AddComponentParameter(9, "DateExpression", expression);
            builder.CloseComponent();
        };
    }
}
