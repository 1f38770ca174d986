/*
 * Edits the Vedovanza fields of a citizen insert model through a Blazor component whose render
 * tree is built by hand from DevExpress layout and editor components. On initialization it turns
 * the stored spouse code and the two municipality IDs into display rows via REST calls, so the
 * combo boxes open already showing text. The render path runs from BuildRenderTree through
 * BuildLayout and BuildContent into the group builders, which wrap editor fragments with
 * AddFormItem. Edits flow back through callbacks that write straight into Model. ComuneOriginale,
 * ComuneTrascritto, Coniuge and ConiugeTipo hold only what the inputs display and which spouse
 * inputs are rendered.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using FETipoSesso = Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels.TipoSesso;
using TipoSesso = Torlanex.ProgettoAnagrafe.Common.Models.Base.TipoSesso;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView
{
    /// <summary>
    /// Renders no markup file of its own: all output comes from BuildRenderTree, so every layout
    /// change happens in the C# builder methods below.
    /// </summary>
    public class Vedovanza : ComponentBase
    {
        /// <summary>
        /// REST client used both to resolve the spouse description and to load municipality rows
        /// during initialization.
        /// </summary>
        [Inject]
        private RestAPI Apis { get; set; } = null!;

        [Parameter]
        public bool IsSaving { get; set; } = false;

        /// <summary>
        /// CittadinoInsertDTO is a reference type, since its properties are assigned through this
        /// property. Every handler's write therefore lands on the instance the parent passed in.
        /// </summary>
        [Parameter]
        public CittadinoInsertDTO Model { get; set; } = new CittadinoInsertDTO();

        /// <summary>
        /// Display row for the original-act municipality combo. HandleComuneChanged compares its
        /// Codice with each new selection to ignore re-selecting the same item.
        /// </summary>
        public ComuniRowDTOFiltro ComuneOriginale { get; set; } = new ComuniRowDTOFiltro();

        public ComuniRowDTOFiltro ComuneTrascritto { get; set; } = new ComuniRowDTOFiltro();

        /// <summary>
        /// Code and description shown by the archive spouse combo. It is an empty row when no
        /// spouse code is set or after switching to NonCodificato.
        /// </summary>
        CittadinoAnagrafeSimpleRowDTO Coniuge { get; set; } = new();

        /// <summary>
        /// Search constraints handed to the spouse combo. Residence, deceased and AIRE filters are
        /// left free, while FiltroSesso is filled in OnInitializedAsync from the citizen's own
        /// Sesso.
        /// </summary>
        protected RicercaCittadinoVincoli ConiugeFlags = new RicercaCittadinoVincoli
        {
            FiltroResidente = TipoResidente.Libero,
            FiltroDeceduto = TipoDeceduto.Libero,
            FiltroAIRE = TipoAIRE.Libero
        };

        /// <summary>
        /// Selected spouse mode. It drives both the radio selection and which inputs BuildConiuge
        /// renders.
        /// </summary>
        private TipoCodiceCittadino ConiugeTipo { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // A code of zero means no spouse has been picked from the archive, so no lookup is
            // made.
            if (Model.VedovanzaConiugeCodice != 0)
            {
                // Fetches only the description string. It is paired with the known code below, so
                // the combo can show the current spouse without running a search.
                var response = await Apis.GetString($"/api/CittadiniAnagrafe/Descrizione//{Model.VedovanzaConiugeCodice}");

                Coniuge = new CittadinoAnagrafeSimpleRowDTO { Codice = Model.VedovanzaConiugeCodice, Descrizione = response };
            }

            // Only positive IDs are looked up. Zero, and the -1 that HandleComuneChanged stores
            // when a municipality is cleared, both leave the empty default row in place.
            if (Model.VedovanzaComuneOriginale > 0)
            {
                ComuneOriginale = await GetComuneByID(Model.VedovanzaComuneOriginale);
            }
            if (Model.VedovanzaComuneTrascritto > 0)
            {
                ComuneTrascritto = await GetComuneByID(Model.VedovanzaComuneTrascritto);
            }

            // The model keeps the mode as the enum member name, as written by
            // HandleConiugeTipoChanged, and it is parsed back here.
            if (!string.IsNullOrEmpty(Model.VedovanzaConiugeCodiceTipo))
            {
                TipoCodiceCittadino tipo;
                // The return value is not checked. If the string does not parse, the out parameter
                // holds the enum's default value and that is what gets assigned.
                Enum.TryParse(Model.VedovanzaConiugeCodiceTipo, out tipo);
                ConiugeTipo = tipo;
            }

            // Any Sesso other than Maschile, including an unset value, results in the Femminile
            // filter.
            ConiugeFlags.FiltroSesso = Model.Sesso == (int)TipoSesso.Maschile ? FETipoSesso.Maschile : FETipoSesso.Femminile;

            StateHasChanged();
        }

        /// <summary>
        /// Returns an empty row for ID 0 instead of calling the API. The callers in
        /// OnInitializedAsync already pass only positive IDs.
        /// </summary>
        private async Task<ComuniRowDTOFiltro> GetComuneByID(int id)
        {
            if (id != 0)
            {
                return await Apis.Get<ComuniRowDTOFiltro>($"/api/Comuni/{id}");
            }
            return new ComuniRowDTOFiltro();
        }

        /// <summary>
        /// The two spouse modes exclude each other. Switching to NonCodificato drops the archive
        /// code and the selected row. Switching to an archive type clears the typed surname and
        /// name, so the model only ever holds the data for one mode.
        /// </summary>
        protected void HandleConiugeTipoChanged(TipoCodiceCittadino tipoCittadino)
        {
            ConiugeTipo = tipoCittadino;
            // Stored as the enum name so OnInitializedAsync can restore the mode with
            // Enum.TryParse.
            Model.VedovanzaConiugeCodiceTipo = tipoCittadino.ToString();
            if (ConiugeTipo == TipoCodiceCittadino.NonCodificato)
            {
                Model.VedovanzaConiugeCodice = 0;
                Coniuge = new CittadinoAnagrafeSimpleRowDTO();
            }
            else
            {
                Model.VedovanzaConiugeCognome = null;
                Model.VedovanzaConiugeNome = null;
            }
        }

        /// <summary>
        /// A null selection means the combo was cleared and is treated as code 0 with an empty
        /// description. The tipoComune argument picks which of the two acts is updated.
        /// </summary>
        protected void HandleComuneChanged(ComuniDTO comune, CittadinoComuniEnum tipoComune)
        {
            int comuneValue = comune?.Codice ?? 0;
            var comuneString = comune?.Descrizione ?? "";

            // Re-selecting the municipality already shown is a no-op. For example, if
            // ComuneOriginale.Codice is 42 and 42 is chosen again, neither the row nor Model is
            // touched.
            if (tipoComune == CittadinoComuniEnum.AttoOriginale && comuneValue != ComuneOriginale.Codice)
            {
                ComuneOriginale = new ComuniRowDTOFiltro { Codice = comuneValue, Descrizione = comuneString };
                // A cleared selection is stored as -1 rather than 0. For example, clearing gives a
                // row Codice of 0 but a Model value of -1.
                Model.VedovanzaComuneOriginale = comuneValue != 0 ? comuneValue : -1;
            }
            else if (tipoComune == CittadinoComuniEnum.AttoTrascritto && comuneValue != ComuneTrascritto.Codice)
            {
                ComuneTrascritto = new ComuniRowDTOFiltro { Codice = comuneValue, Descrizione = comuneString };
                Model.VedovanzaComuneTrascritto = comuneValue != 0 ? comuneValue : -1;
            }

            StateHasChanged();
        }

        /// <summary>
        /// Clearing the combo yields null, which resets both the displayed row and the stored code
        /// to empty and 0.
        /// </summary>
        protected void HandleSelectConiuge(CittadinoAnagrafeSimpleRowDTO coniuge)
        {
            Coniuge = coniuge ?? new CittadinoAnagrafeSimpleRowDTO();
            Model.VedovanzaConiugeCodice = (coniuge == null) ? 0 : coniuge.Codice;
        }

        /// <summary>
        /// Normalizes the typed part number to Roman numerals for 1 and 2 only. For example, "1"
        /// becomes "I" and "2" becomes "II", while "3" or "III" are stored unchanged. It is reached
        /// only on lost focus, because of bindOnLostFocus on both Parte boxes.
        /// </summary>
        private void HandleParte(string input, bool isOriginale = false)
        {
            // Imposta la parte
            if (isOriginale)
            {
                Model.VedovanzaParteOriginale = input switch
                {
                    "1" => "I",
                    "2" => "II",
                    _ => input
                };
            }
            else
            {
                Model.VedovanzaParteTrascritto = input switch
                {
                    "1" => "I",
                    "2" => "II",
                    _ => input
                };
            }
        }

        /// <summary>
        /// Wraps everything in an EditForm over Model. The editors' value expressions give the form
        /// a field for each input.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<EditForm>(0);
            builder.AddAttribute(1, "class", "mb-4");
            builder.AddAttribute(2, "Model", Model);
            // The EditContext passed to the child content is not used. The lambda only returns
            // BuildLayout as the form body.
            builder.AddAttribute(3, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildLayout));
            builder.CloseComponent();
        }

        /// <summary>
        /// A one-row, one-item grid whose only item template is BuildContent. It exists to apply
        /// the 20px row and column spacing.
        /// </summary>
        private void BuildLayout(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "RowSpacing", "20px");
            builder.AddAttribute(2, "ColumnSpacing", "20px");
            builder.AddAttribute(3, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddAttribute(1, "Height", "auto");
                rows.CloseComponent();
            }));
            builder.AddAttribute(4, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddAttribute(1, "Row", 0);
                items.AddAttribute(2, "Template", (RenderFragment)BuildContent);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Lays out four blocks in order: the original and transcribed act groups side by side at
        /// half width each, then the two dates at half width each, then the spouse group starting
        /// its own full-width row.
        /// </summary>
        private void BuildContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayoutGroup>(0);
            builder.AddAttribute(1, "BeginRow", true);
            builder.AddAttribute(2, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddAttribute(3, "CaptionCssClass", "FormItemCaption");
            builder.AddAttribute(4, "Caption", "Atto Originale");
            builder.AddAttribute(5, "ColSpanMd", 6);
            builder.AddAttribute(6, "ChildContent", (RenderFragment)BuildAttoOriginale);
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutGroup>(7);
            builder.AddAttribute(8, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddAttribute(9, "CaptionCssClass", "FormItemCaption");
            builder.AddAttribute(10, "Caption", "Atto Trascritto");
            builder.AddAttribute(11, "ColSpanMd", 6);
            builder.AddAttribute(12, "ChildContent", (RenderFragment)BuildAttoTrascritto);
            builder.CloseComponent();

            // The display name lookup is null-coalesced to an empty string here, so the date items
            // always get a Caption attribute.
            AddFormItem(builder, 13, CustomUtils.GetDisplayName<CittadinoInsertDTO>("VedovanzaData") ?? "", 6,
                DateInput("dataVedovanza", Model.VedovanzaData, value => Model.VedovanzaData = value, () => Model.VedovanzaData),
                field: "VedovanzaData");
            // The Field argument is set only for the two date items.
            AddFormItem(builder, 14, CustomUtils.GetDisplayName<CittadinoInsertDTO>("VedovanzaPerfezionamento") ?? "", 6,
                DateInput("VedovanzaPerfezionamento", Model.VedovanzaPerfezionamento, value => Model.VedovanzaPerfezionamento = value, () => Model.VedovanzaPerfezionamento),
                field: "VedovanzaPerfezionamento");

            builder.OpenComponent<DxFormLayoutGroup>(15);
            builder.AddAttribute(16, "BeginRow", true);
            builder.AddAttribute(17, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddAttribute(18, "CaptionCssClass", "FormItemCaption");
            builder.AddAttribute(19, "Caption", "Coniuge");
            builder.AddAttribute(20, "ColSpanMd", 12);
            builder.AddAttribute(21, "ChildContent", (RenderFragment)BuildConiuge);
            builder.CloseComponent();
        }

        private void BuildAttoOriginale(RenderTreeBuilder builder)
        {
            // The caption is passed without coalescing. If the display name is null, AddFormItem
            // sets no Caption attribute at all.
            AddFormItem(builder, 0, CustomUtils.GetDisplayName<CittadinoInsertDTO>("ComuneOriginale"), 12,
                ComuneInput("comuneOriginale", ComuneOriginale, CittadinoComuniEnum.AttoOriginale));
            AddFormItem(builder, 1, Caption("VedovanzaAttoOriginale"), 6,
                NumberInput("cittadinoAttoOriginale", Model.VedovanzaAttoOriginale, value => Model.VedovanzaAttoOriginale = value, () => Model.VedovanzaAttoOriginale),
                beginRow: true);
            // The typed value goes through HandleParte instead of straight into Model, so "1" or
            // "2" is converted when the box loses focus.
            AddFormItem(builder, 2, Caption("VedovanzaParteOriginale"), 2,
                TextBox("cittadinoParteOriginale", Model.VedovanzaParteOriginale, input => HandleParte(input, true), () => Model.VedovanzaParteOriginale, bindOnLostFocus: true));
            AddFormItem(builder, 3, Caption("VedovanzaSerieOriginale"), 2,
                TextBox("cittadinoSerieOriginale", Model.VedovanzaSerieOriginale, value => Model.VedovanzaSerieOriginale = value, () => Model.VedovanzaSerieOriginale));
            AddFormItem(builder, 4, Caption("VedovanzaVolumeOriginale"), 2,
                TextBox("cittadinoVolumeOriginale", Model.VedovanzaVolumeOriginale, value => Model.VedovanzaVolumeOriginale = value, () => Model.VedovanzaVolumeOriginale));
            AddFormItem(builder, 5, Caption("VedovanzaUfficioOriginale"), 6,
                TextBox("cittadinoUfficioOriginale", Model.VedovanzaUfficioOriginale, value => Model.VedovanzaUfficioOriginale = value, () => Model.VedovanzaUfficioOriginale, showClearButton: true));
            AddFormItem(builder, 6, Caption("VedovanzaAnnoOriginale"), 6,
                NumberInput("cittadinoAnnoOriginale", Model.VedovanzaAnnoOriginale, value => Model.VedovanzaAnnoOriginale = value, () => Model.VedovanzaAnnoOriginale));
        }

        private void BuildAttoTrascritto(RenderTreeBuilder builder)
        {
            // Same layout as BuildAttoOriginale, but every input and the municipality callback
            // target the Trascritto fields and ComuneTrascritto.
            AddFormItem(builder, 0, CustomUtils.GetDisplayName<CittadinoInsertDTO>("ComuneTrascritto"), 12,
                ComuneInput("comuneTrascritto", ComuneTrascritto, CittadinoComuniEnum.AttoTrascritto));
            AddFormItem(builder, 1, Caption("VedovanzaAttoTrascritto"), 6,
                NumberInput("cittadinoAttoTrascritto", Model.VedovanzaAttoTrascritto, value => Model.VedovanzaAttoTrascritto = value, () => Model.VedovanzaAttoTrascritto),
                beginRow: true);
            AddFormItem(builder, 2, Caption("VedovanzaParteTrascritto"), 2,
                TextBox("cittadinoParteTrascritto", Model.VedovanzaParteTrascritto, input => HandleParte(input, false), () => Model.VedovanzaParteTrascritto, bindOnLostFocus: true));
            AddFormItem(builder, 3, Caption("VedovanzaSerieTrascritto"), 2,
                TextBox("cittadinoSerieTrascritto", Model.VedovanzaSerieTrascritto, value => Model.VedovanzaSerieTrascritto = value, () => Model.VedovanzaSerieTrascritto));
            AddFormItem(builder, 4, Caption("VedovanzaVolumeTrascritto"), 2,
                TextBox("cittadinoVolumeTrascritto", Model.VedovanzaVolumeTrascritto, value => Model.VedovanzaVolumeTrascritto = value, () => Model.VedovanzaVolumeTrascritto));
            AddFormItem(builder, 5, Caption("VedovanzaUfficioTrascritto"), 6,
                TextBox("cittadinoUfficioTrascritto", Model.VedovanzaUfficioTrascritto, value => Model.VedovanzaUfficioTrascritto = value, () => Model.VedovanzaUfficioTrascritto, showClearButton: true));
            AddFormItem(builder, 6, Caption("VedovanzaAnnoTrascritto"), 6,
                NumberInput("cittadinoAnnoTrascritto", Model.VedovanzaAnnoTrascritto, value => Model.VedovanzaAnnoTrascritto = value, () => Model.VedovanzaAnnoTrascritto));
        }

        /// <summary>
        /// The radios always render. Below them, ConiugeTipo chooses between the free-text surname
        /// and name boxes and the archive combo, and each choice gets its own sequence numbers.
        /// </summary>
        private void BuildConiuge(RenderTreeBuilder builder)
        {
            AddFormItem(builder, 0, null, 12, radios =>
            {
                radios.AddContent(0, ConiugeRadio(TipoCodiceCittadino.NonCodificato, "Non Codificato"));
                radios.AddContent(1, ConiugeRadio(TipoCodiceCittadino.Codificato, "In Archivio"));
            });

            // This is read on each render, so a radio change that updates ConiugeTipo swaps the
            // inputs on the next render.
            if (ConiugeTipo == TipoCodiceCittadino.NonCodificato)
            {
                AddFormItem(builder, 1, "Cognome", 6,
                    TextBox("padreCognome", Model.VedovanzaConiugeCognome, value => Model.VedovanzaConiugeCognome = value, () => Model.VedovanzaConiugeCognome));
                AddFormItem(builder, 2, "Nome", 6,
                    TextBox("padreNome", Model.VedovanzaConiugeNome, value => Model.VedovanzaConiugeNome = value, () => Model.VedovanzaConiugeNome));
            }
            else
            {
                AddFormItem(builder, 3, "Coniuge", 6, ConiugeInput());
            }
        }

        /// <summary>
        /// Appends a trailing space to the display name. A null name still yields a single space,
        /// because string concatenation treats null as empty.
        /// </summary>
        private static string Caption(string property) => CustomUtils.GetDisplayName<CittadinoInsertDTO>(property) + " ";

        /// <summary>
        /// OpenRegion gives each item its own sequence-number scope, so the fixed inner numbers 0–6
        /// never clash across items. The caller's sequence must still be unique within the parent
        /// fragment. BeginRow, Field and Caption are emitted only when requested or non-null.
        /// </summary>
        private static void AddFormItem(RenderTreeBuilder builder, int sequence, string? caption, int colSpanMd, RenderFragment content, bool beginRow = false, string? field = null)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutItem>(0);
            if (beginRow)
                builder.AddAttribute(1, "BeginRow", true);
            builder.AddAttribute(2, "CssClass", "FormItemCaption");
            if (field != null)
                builder.AddAttribute(3, "Field", field);
            builder.AddAttribute(4, "ColSpanMd", colSpanMd);
            if (caption != null)
                builder.AddAttribute(5, "Caption", caption);
            // The layout item's context object is ignored and the prepared fragment is rendered as
            // is.
            builder.AddAttribute(6, "ChildContent", (RenderFragment<object>)(context => content));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Returns a closure over the arguments that is run when the layout item renders. Creating
        /// the callback with this as receiver makes the component re-render after each text change.
        /// </summary>
        private RenderFragment TextBox(string inputId, string text, Action<string> textChanged, Expression<Func<string>> textExpression, bool showClearButton = false, bool bindOnLostFocus = false) => builder =>
        {
            builder.OpenComponent<DxTextBox>(0);
            if (showClearButton)
                builder.AddAttribute(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddAttribute(2, "InputId", inputId);
            builder.AddAttribute(3, "Text", text);
            builder.AddAttribute(4, "TextChanged", EventCallback.Factory.Create<string>(this, textChanged));
            builder.AddAttribute(5, "TextExpression", textExpression);
            // With OnLostFocus, the editor updates the value when the box loses focus instead of
            // while typing.
            if (bindOnLostFocus)
                builder.AddAttribute(6, "BindValueMode", BindValueMode.OnLostFocus);
            builder.CloseComponent();
        };

        /// <summary>
        /// Generic so the same builder serves any numeric property type T. The whole-number numeric
        /// mask and the empty NullText leave an unset value blank.
        /// </summary>
        private RenderFragment NumberInput<T>(string inputId, T value, Action<T> valueChanged, Expression<Func<T>> valueExpression) => builder =>
        {
            builder.OpenComponent<DxMaskedInput<T>>(0);
            builder.AddAttribute(1, "NullText", "");
            builder.AddAttribute(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddAttribute(3, "InputId", inputId);
            builder.AddAttribute(4, "MaskMode", MaskMode.Numeric);
            builder.AddAttribute(5, "Mask", NumericMask.WholeNumber);
            builder.AddAttribute(6, "Value", value);
            builder.AddAttribute(7, "ValueChanged", EventCallback.Factory.Create<T>(this, valueChanged));
            builder.AddAttribute(8, "ValueExpression", valueExpression);
            builder.CloseComponent();
        };

        private RenderFragment DateInput(string inputId, DateTime? date, Action<DateTime?> dateChanged, Expression<Func<DateTime?>> dateExpression) => builder =>
        {
            builder.OpenComponent<DxDateEdit<DateTime?>>(0);
            builder.AddAttribute(1, "ReadOnly", false);
            // Dates before the year 1800 cannot be picked in the calendar. For example, 31 Dec
            // 1799 is disabled and 1 Jan 1800 is enabled.
            builder.AddAttribute(2, "CustomDisabledDate", new Action<CalendarCustomDisabledDateEventArgs>(args => args.IsDisabled = args.Date.Year < 1800));
            builder.AddAttribute(3, "Mask", DateTimeMask.ShortDate);
            builder.AddAttribute(4, "NullText", "");
            builder.AddAttribute(5, "InputId", inputId);
            builder.AddAttribute(6, "Date", date);
            builder.AddAttribute(7, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, dateChanged));
            builder.AddAttribute(8, "DateExpression", dateExpression);
            builder.CloseComponent();
        };

        /// <summary>
        /// Passes the row's code as int? and its description so the combo shows the current
        /// municipality. tipoComune is captured in the callback so one handler serves both acts.
        /// </summary>
        private RenderFragment ComuneInput(string inputId, ComuniRowDTOFiltro comune, CittadinoComuniEnum tipoComune) => builder =>
        {
            builder.OpenComponent<ComuniComboBox>(0);
            builder.AddAttribute(1, "BindedValue", (int?)comune.Codice);
            builder.AddAttribute(2, "BindedText", comune.Descrizione);
            builder.AddAttribute(3, "InputId", inputId);
            builder.AddAttribute(4, "HandleSelect", EventCallback.Factory.Create<ComuniDTO>(this, selected => HandleComuneChanged(selected, tipoComune)));
            builder.AddAttribute(5, "IsEnabled", true);
            builder.CloseComponent();
        };

        /// <summary>
        /// Both radios share one group name and receive ConiugeTipo as the group value, so the
        /// radio whose Value matches it shows as selected. A change goes through
        /// HandleConiugeTipoChanged, which also clears the other mode's data.
        /// </summary>
        private RenderFragment ConiugeRadio(TipoCodiceCittadino value, string text) => builder =>
        {
            builder.OpenComponent<DxRadio<TipoCodiceCittadino>>(0);
            builder.AddAttribute(1, "GroupName", "coniugeRadioGroup");
            builder.AddAttribute(2, "GroupValue", ConiugeTipo);
            builder.AddAttribute(2, "SelectedItemExpression", (Expression<Func<TipoCodiceCittadino>>)(() => ConiugeTipo));
            builder.AddAttribute(3, "Value", value);
            builder.AddAttribute(4, "SelectedItemChanged", EventCallback.Factory.Create<TipoCodiceCittadino>(this, tipo => HandleConiugeTipoChanged(tipo)));
            builder.AddAttribute(5, "ChildContent", (RenderFragment)(content => content.AddContent(0, text)));
            builder.CloseComponent();
        };

        /// <summary>
        /// The archive spouse combo shows the Coniuge row and restricts its search with
        /// ConiugeFlags. A selection goes through HandleSelectConiuge, which updates both the row
        /// and Model.VedovanzaConiugeCodice.
        /// </summary>
        private RenderFragment ConiugeInput() => builder =>
        {
            builder.OpenComponent<CittadinoAnagrafeComboBox>(0);
            builder.AddAttribute(1, "BindedValue", (int?)Coniuge.Codice);
            builder.AddAttribute(2, "BindedText", Coniuge.Descrizione);
            builder.AddAttribute(3, "InputId", "padre");
            builder.AddAttribute(4, "IsEnabled", true);
            builder.AddAttribute(5, "Vincoli", ConiugeFlags);
            builder.AddAttribute(6, "HandleSelect", EventCallback.Factory.Create<CittadinoAnagrafeSimpleRowDTO>(this, cittadino => HandleSelectConiuge(cittadino)));
            builder.CloseComponent();
        };
    }
}
