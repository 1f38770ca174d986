/*
 * Renders, in code rather than markup, a DevExpress form for the divorce fields of the
 * CittadinoInsertDTO passed in as Model. On initialization it loads the transcription comune and
 * the court comune from the REST API when their codes on the model are positive. It also turns the
 * stored integer type codes into the enum values that the combo boxes bind to. BuildRenderTree
 * nests an EditForm, a grid layout, a form layout and two groups, and the small Add* helpers emit
 * each editor with its value, change callback and expression. Most editors write straight into
 * Model, while the comune pickers go through HandleComuneChanged and the "Parte" text goes through
 * HandleParte.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Cittadino;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView
{
    public class Divorzio : ComponentBase
    {
        /// <summary>
        /// Every editor callback assigns properties on this instance, so changes are made in place
        /// on the object the parent supplied.
        /// </summary>
        [Parameter] public CittadinoInsertDTO Model { get; set; } = new();
        [Inject] private RestAPI Apis { get; set; }
        [Parameter] public bool IsSaving { get; set; } = false;

        /// <summary>
        /// Local enum copies that the combo boxes bind to, while the model keeps the same choices
        /// as plain ints; OnInitializedAsync casts the ints in and the SelectedItemChanged
        /// callbacks cast them back out.
        /// </summary>
        private TipoScioglimentoMatrimonioFE TipoScioglimento { get; set; }
        private TipoTribunaleANPR TipoTribunale { get; set; }
        /// <summary>
        /// Code and description shown by the transcription comune picker; it stays an empty object
        /// (code 0) until it is loaded at startup or chosen by the user.
        /// </summary>
        ComuniRowDTOFiltro ComuneTrascritto { get; set; } = new();
        ComuniRowDTOFiltro Tribunale { get; set; } = new();

        protected override async Task OnInitializedAsync()
        {
            // Only positive codes trigger a request: 0 means never set and -1 is what
            // HandleComuneChanged writes on clearing, so both leave the empty display object in
            // place.
            if (Model.DivorzioComuniTrascrizioneAtto > 0)
            {
                ComuneTrascritto = await GetComuneByID(Model.DivorzioComuniTrascrizioneAtto);
            }
            if (Model.DivorzioTribunale > 0)
            {
                Tribunale = await GetComuneByID(Model.DivorzioTribunale);
            }

            // Plain casts with no range check, so a stored int that matches no enum member is kept
            // as that raw numeric value.
            TipoScioglimento = (TipoScioglimentoMatrimonioFE)Model.DivorzioTipo;
            TipoTribunale = (TipoTribunaleANPR)Model.DivorzioTipoTribunale;

            // Requests a render with the descriptions loaded by the awaited calls above.
            StateHasChanged();
        }

        /// <summary>
        /// Returns an empty ComuniRowDTOFiltro for id 0 without calling the API; otherwise it
        /// fetches the row by id, for example id 42 becomes a GET to "/api/Comuni/42".
        /// </summary>
        private async Task<ComuniRowDTOFiltro> GetComuneByID(int id)
        {
            if(id != 0)
            {
                return await Apis.Get<ComuniRowDTOFiltro>($"/api/Comuni/{id}");
            }
            return new ComuniRowDTOFiltro();
        }

        /// <summary>
        /// Shared by both comune pickers: tipoComune AttoTrascritto updates the transcription
        /// comune and a null tipoComune updates the court, while any other value only re-renders. A
        /// null comune counts as cleared, giving code 0, an empty description and -1 on the model.
        /// For example, picking code 5100 for the court when Tribunale.Codice is 0 sets Tribunale
        /// to 5100 and Model.DivorzioTribunale to 5100. Clearing it afterwards sets code 0 and
        /// writes -1.
        /// </summary>
        protected void HandleComuneChanged(ComuniDTO? comune, CittadinoComuniEnum? tipoComune)
        {
            // Se il comune è valido, lo converte in ComuniRowDTO altrimenti ne crea uno nuovo
            int codComune = comune?.Codice ?? 0;
            string descrComune = comune?.Descrizione ?? "";


            // The comparison with the current code makes re-selecting the same comune a no-op for
            // both the display object and the model.
            if (tipoComune.HasValue && tipoComune == CittadinoComuniEnum.AttoTrascritto && codComune != ComuneTrascritto.Codice)
            {
                ComuneTrascritto = new ComuniRowDTOFiltro { Codice = codComune, Descrizione = descrComune };
                Model.DivorzioComuniTrascrizioneAtto = codComune != 0 ? codComune : -1;
            }
            else if (!tipoComune.HasValue && codComune != Tribunale.Codice)
            {
                Tribunale = new ComuniRowDTOFiltro { Codice = codComune, Descrizione = descrComune };
                Model.DivorzioTribunale = codComune != 0 ? codComune : -1;
            }

            StateHasChanged();
        }

        /// <summary>
        /// Maps the shorthand digits to Roman numerals: "1" becomes "I" and "2" becomes "II". Any
        /// other input, such as "3" or "II", is stored exactly as typed.
        /// </summary>
        private void HandleParte(string input)
        {
            switch (input)
            {
                case "1":
                    Model.DivorzioParte = "I";
                    break;
                case "2":
                    Model.DivorzioParte = "II";
                    break;
                default:
                    Model.DivorzioParte = input;
                    break;
            }
        }

        /// <summary>
        /// The EditForm's ChildContent ignores its EditContext and returns BuildGridLayout as the
        /// fragment. The form still cascades that context, and the ValidationMessage components
        /// further down need it.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<EditForm>(0);
            builder.AddAttribute(1, "class", "mb-4");
            builder.AddAttribute(2, "Model", Model);
            builder.AddAttribute(3, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildGridLayout));
            builder.CloseComponent();
        }

        private void BuildGridLayout(RenderTreeBuilder builder)
        {
            // Each RenderTreeBuilder fragment numbers its own frames, so the sequences here only
            // have to be unique and stable within this method and its inline lambdas.
            builder.OpenComponent<DxGridLayout>(4);
            builder.AddAttribute(5, "RowSpacing", "20px");
            builder.AddAttribute(6, "ColumnSpacing", "20px");
            builder.AddAttribute(7, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(8);
                rows.AddAttribute(9, "Height", "auto");
                rows.CloseComponent();
            }));
            builder.AddAttribute(10, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(11);
                items.AddAttribute(12, "Row", 0);
                items.AddAttribute(13, "Template", (RenderFragment)BuildFormLayout);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildFormLayout(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayout>(14);
            builder.AddAttribute(15, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddAttribute(16, "CssClass", "w-100");
            builder.AddAttribute(17, "Data", Model);
            builder.AddAttribute(18, "ChildContent", (RenderFragment)BuildFormContent);
            builder.CloseComponent();
        }

        private void BuildFormContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayoutGroup>(19);
            builder.AddAttribute(20, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddAttribute(21, "CaptionCssClass", "FormItemCaption");
            builder.AddAttribute(22, "Caption", "Atto Trascritto");
            builder.AddAttribute(23, "ColSpanMd", 8);
            builder.AddAttribute(24, "ChildContent", (RenderFragment)BuildAttoTrascritto);
            builder.CloseComponent();

            // Sequence 130 starts after the range used by the first group, leaving room so that no
            // two frames in this method share a number.
            builder.OpenComponent<DxFormLayoutGroup>(130);
            builder.AddAttribute(131, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddAttribute(132, "CaptionCssClass", "FormItemCaption");
            builder.AddAttribute(133, "Caption", "Sentenza");
            builder.AddAttribute(134, "ColSpanMd", 4);
            builder.AddAttribute(135, "ChildContent", (RenderFragment)BuildSentenza);
            builder.CloseComponent();

            // The combo box keeps two values in step: ValueChanged updates TipoScioglimento for
            // display, and SelectedItemChanged writes the chosen item's int to Model.DivorzioTipo.
            // The validation message uses sequence 20, past the combo's 0 to 11 inside the same
            // content fragment.
            AddFormItem(builder, 164, CustomUtils.GetDisplayName<CittadinoInsertDTO>("DivorzioTipo"), 6, content =>
            {
                AddEnumComboBox(content, 0, "cittadinoDivorzioTipo", TipoScioglimento,
                    value => TipoScioglimento = value, () => TipoScioglimento,
                    tipo => Model.DivorzioTipo = (int)tipo.Value);
                AddValidationMessage(content, 20, () => Model.DivorzioTipo);
            }, field: "DivorzioTipo");

            // Same pattern as the item above, with TipoTribunale for display and
            // Model.DivorzioTipoTribunale as the stored int.
            AddFormItem(builder, 186, CustomUtils.GetDisplayName<CittadinoInsertDTO>("DivorzioTipoTribunale"), 6, content =>
            {
                AddEnumComboBox(content, 0, "cittadinoDivorzioTipo", TipoTribunale,
                    value => TipoTribunale = value, () => TipoTribunale,
                    tipo => Model.DivorzioTipoTribunale = (int)tipo.Value);
                AddValidationMessage(content, 20, () => Model.DivorzioTipoTribunale);
            }, field: "DivorzioTipoTribunale");

            // Built inline rather than through AddFormItem, so it sets no Field and no CssClass,
            // and uses the sequences 208 to 212 directly.
            builder.OpenComponent<DxFormLayoutItem>(208);
            builder.AddAttribute(209, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddAttribute(210, "ColSpanMd", 6);
            builder.AddAttribute(211, "Caption", "Annotazione Atto Matrimonio");
            builder.AddAttribute(212, "ChildContent", (RenderFragment<object>)(context => content =>
            {
                content.OpenComponent<DxCheckBox<bool>>(0);
                content.AddAttribute(1, "InputId", "CINoEspatrio");
                content.AddAttribute(2, "Checked", Model.AnnotazioneAttoMatrimonio);
                content.AddAttribute(3, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.AnnotazioneAttoMatrimonio = value));
                content.AddAttribute(4, "CheckedExpression", (Expression<Func<bool>>)(() => Model.AnnotazioneAttoMatrimonio));
                content.CloseComponent();
            }));
            builder.CloseComponent();

            // Passing null as tipoComune is what routes this picker's selections to the Tribunale
            // branch of HandleComuneChanged.
            AddFormItem(builder, 219, CustomUtils.GetDisplayName<CittadinoInsertDTO>("DivorzioTribunale"), 6,
                content => AddComuniComboBox(content, 0, "Tribunale", Tribunale, null));
        }

        /// <summary>
        /// The starting sequences 25, 41, 53, 69, 81, 92, 103 and 115 each leave at least seven
        /// numbers for AddFormItem's offsets; they also stay below 130, which BuildFormContent uses
        /// next.
        /// </summary>
        private void BuildAttoTrascritto(RenderTreeBuilder builder)
        {
            AddFormItem(builder, 25, "Data", 6,
                content => AddDateEdit(content, 0, "DataAnnotazioneDivorzio", Model.DivorzioDataTrascrizioneAtto,
                    value => Model.DivorzioDataTrascrizioneAtto = value, () => Model.DivorzioDataTrascrizioneAtto),
                field: "DivorzioDataTrascrizioneAtto");

            AddFormItem(builder, 41, CustomUtils.GetDisplayName<CittadinoInsertDTO>("ComuneTrascritto"), 6,
                content => AddComuniComboBox(content, 0, "comuneTrascritto", ComuneTrascritto, CittadinoComuniEnum.AttoTrascritto));

            // BeginRow starts a new row after the Data and Comune items, which together fill the
            // 12 columns (6 + 6) of the first row.
            AddFormItem(builder, 53, CustomUtils.GetDisplayName<CittadinoInsertDTO>("DivorzioAtto") + " ", 6,
                content => AddNumericInput(content, 0, "cittadinoAttoTrascritto", Model.DivorzioAtto,
                    value => Model.DivorzioAtto = value, () => Model.DivorzioAtto),
                beginRow: true);

            // Built by hand instead of through AddTextBox because it needs OnLostFocus binding.
            // With that binding, HandleParte runs once when the field loses focus rather than on
            // every keystroke.
            AddFormItem(builder, 69, CustomUtils.GetDisplayName<CittadinoInsertDTO>("DivorzioParte") + " ", 2, content =>
            {
                content.OpenComponent<DxTextBox>(0);
                content.AddAttribute(1, "InputId", "cittadinoParteTrascritto");
                content.AddAttribute(2, "Text", Model.DivorzioParte);
                content.AddAttribute(3, "TextExpression", (Expression<Func<string>>)(() => Model.DivorzioParte));
                content.AddAttribute(4, "TextChanged", EventCallback.Factory.Create<string>(this, HandleParte));
                content.AddAttribute(5, "BindValueMode", BindValueMode.OnLostFocus);
                content.CloseComponent();
            });

            AddFormItem(builder, 81, CustomUtils.GetDisplayName<CittadinoInsertDTO>("DivorzioSerie") + " ", 2,
                content => AddTextBox(content, 0, "cittadinoSerieTrascritto", Model.DivorzioSerie,
                    value => Model.DivorzioSerie = value, () => Model.DivorzioSerie));

            AddFormItem(builder, 92, CustomUtils.GetDisplayName<CittadinoInsertDTO>("DivorzioVolume") + " ", 2,
                content => AddTextBox(content, 0, "cittadinoVolumeTrascritto", Model.DivorzioVolume,
                    value => Model.DivorzioVolume = value, () => Model.DivorzioVolume));

            AddFormItem(builder, 103, CustomUtils.GetDisplayName<CittadinoInsertDTO>("DivorzioUfficio") + " ", 6,
                content => AddTextBox(content, 0, "cittadinoUfficioTrascritto", Model.DivorzioUfficio,
                    value => Model.DivorzioUfficio = value, () => Model.DivorzioUfficio,
                    DataEditorClearButtonDisplayMode.Auto));

            // Same numeric editor as the atto number; the model property's type decides the
            // generic T.
            AddFormItem(builder, 115, CustomUtils.GetDisplayName<CittadinoInsertDTO>("DivorzioAnno") + " ", 6,
                content => AddNumericInput(content, 0, "cittadinoAnnoTrascritto", Model.DivorzioAnno,
                    value => Model.DivorzioAnno = value, () => Model.DivorzioAnno));
        }

        private void BuildSentenza(RenderTreeBuilder builder)
        {
            // Its column span of 12 fills the whole row inside the Sentenza group.
            AddFormItem(builder, 136, CustomUtils.GetDisplayName<CittadinoInsertDTO>("DivorzioSentenza") + " ", 12,
                content => AddTextBox(content, 0, "divorzioSentenza", Model.DivorzioSentenza,
                    value => Model.DivorzioSentenza = value, () => Model.DivorzioSentenza,
                    DataEditorClearButtonDisplayMode.Auto));

            AddFormItem(builder, 148, "Data", 6,
                content => AddDateEdit(content, 0, "sentenzaDivorzioData", Model.DivorzioDataSentenza,
                    value => Model.DivorzioDataSentenza = value, () => Model.DivorzioDataSentenza),
                field: "DivorzioDataSentenza");
        }

        /// <summary>
        /// Attributes keep fixed offsets from sequence, from +1 to +6, even when the optional
        /// BeginRow or Field is left out. That way the same attribute always gets the same sequence
        /// number across renders. Callers must therefore space their starting sequences at least
        /// seven apart.
        /// </summary>
        private static void AddFormItem(RenderTreeBuilder builder, int sequence, string caption, int colSpanMd, RenderFragment content, string field = null, bool beginRow = false)
        {
            builder.OpenComponent<DxFormLayoutItem>(sequence);
            if (beginRow)
            {
                builder.AddAttribute(sequence + 1, "BeginRow", true);
            }
            builder.AddAttribute(sequence + 2, "CssClass", "FormItemCaption");
            if (field != null)
            {
                builder.AddAttribute(sequence + 3, "Field", field);
            }
            builder.AddAttribute(sequence + 4, "ColSpanMd", colSpanMd);
            builder.AddAttribute(sequence + 5, "Caption", caption);
            // Adapts the plain fragment to the RenderFragment<object> that DxFormLayoutItem
            // expects, ignoring the context argument.
            builder.AddAttribute(sequence + 6, "ChildContent", (RenderFragment<object>)(context => content));
            builder.CloseComponent();
        }

        /// <summary>
        /// Dates whose year is before 1800 are disabled in the calendar, so 31/12/1799 cannot be
        /// picked but 01/01/1800 can. An empty NullText leaves an unset date blank.
        /// </summary>
        private void AddDateEdit(RenderTreeBuilder builder, int sequence, string inputId, DateTime? date, Action<DateTime?> dateChanged, Expression<Func<DateTime?>> dateExpression)
        {
            builder.OpenComponent<DxDateEdit<DateTime?>>(sequence);
            builder.AddAttribute(sequence + 1, "ReadOnly", false);
            // The args parameter reports each calendar date being drawn, and setting IsDisabled
            // marks it unselectable.
            builder.AddAttribute(sequence + 2, "CustomDisabledDate", new Action<CalendarCustomDisabledDateEventArgs>(args => args.IsDisabled = args.Date.Year < 1800));
            builder.AddAttribute(sequence + 3, "Mask", DateTimeMask.ShortDateTime);
            builder.AddAttribute(sequence + 4, "NullText", "");
            builder.AddAttribute(sequence + 5, "InputId", inputId);
            builder.AddAttribute(sequence + 6, "Date", date);
            builder.AddAttribute(sequence + 7, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, dateChanged));
            builder.AddAttribute(sequence + 8, "DateExpression", dateExpression);
            builder.CloseComponent();
        }

        /// <summary>
        /// Generic so that one helper serves any numeric model property. The WholeNumber mask in
        /// numeric mode limits input to integers.
        /// </summary>
        private void AddNumericInput<T>(RenderTreeBuilder builder, int sequence, string inputId, T value, Action<T> valueChanged, Expression<Func<T>> valueExpression)
        {
            builder.OpenComponent<DxMaskedInput<T>>(sequence);
            builder.AddAttribute(sequence + 1, "NullText", "");
            builder.AddAttribute(sequence + 2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddAttribute(sequence + 3, "InputId", inputId);
            builder.AddAttribute(sequence + 4, "MaskMode", MaskMode.Numeric);
            builder.AddAttribute(sequence + 5, "Mask", NumericMask.WholeNumber);
            builder.AddAttribute(sequence + 6, "Value", value);
            builder.AddAttribute(sequence + 7, "ValueChanged", EventCallback.Factory.Create<T>(this, valueChanged));
            builder.AddAttribute(sequence + 8, "ValueExpression", valueExpression);
            builder.CloseComponent();
        }

        /// <summary>
        /// When clearButtonDisplayMode is null the attribute is left out entirely, so the text box
        /// keeps its own default. Offset +1 stays reserved either way so that the later attribute
        /// sequences do not shift.
        /// </summary>
        private void AddTextBox(RenderTreeBuilder builder, int sequence, string inputId, string text, Action<string> textChanged, Expression<Func<string>> textExpression, DataEditorClearButtonDisplayMode? clearButtonDisplayMode = null)
        {
            builder.OpenComponent<DxTextBox>(sequence);
            if (clearButtonDisplayMode.HasValue)
            {
                builder.AddAttribute(sequence + 1, "ClearButtonDisplayMode", clearButtonDisplayMode.Value);
            }
            builder.AddAttribute(sequence + 2, "InputId", inputId);
            builder.AddAttribute(sequence + 3, "Text", text);
            builder.AddAttribute(sequence + 4, "TextChanged", EventCallback.Factory.Create<string>(this, textChanged));
            builder.AddAttribute(sequence + 5, "TextExpression", textExpression);
            builder.CloseComponent();
        }

        /// <summary>
        /// Its options come from CustomUtils.GetEnumsDataForComboBox, shown through DisplayName and
        /// matched through Value. It takes two callbacks: ValueChanged updates the local enum
        /// field, and SelectedItemChanged passes the whole EnumMapper so the caller can write the
        /// model int.
        /// </summary>
        private void AddEnumComboBox<TEnum>(RenderTreeBuilder builder, int sequence, string inputId, TEnum value, Action<TEnum> valueChanged, Expression<Func<TEnum>> valueExpression, Action<EnumMapper<TEnum>> selectedItemChanged)
            where TEnum : struct, Enum
        {
            builder.OpenComponent<DxComboBox<EnumMapper<TEnum>, TEnum>>(sequence);
            builder.AddAttribute(sequence + 1, "Data", CustomUtils.GetEnumsDataForComboBox<TEnum>());
            builder.AddAttribute(sequence + 2, "TextFieldName", "DisplayName");
            builder.AddAttribute(sequence + 3, "ValueFieldName", "Value");
            builder.AddAttribute(sequence + 4, "ReadOnly", false);
            builder.AddAttribute(sequence + 5, "NullText", "Scegli Tipo");
            builder.AddAttribute(sequence + 6, "SelectedItemChanged", EventCallback.Factory.Create<EnumMapper<TEnum>>(this, selectedItemChanged));
            // With the clear button hidden, the button offers no way to return to the "Scegli
            // Tipo" empty state once a type is picked.
            builder.AddAttribute(sequence + 7, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
            builder.AddAttribute(sequence + 8, "InputId", inputId);
            builder.AddAttribute(sequence + 9, "Value", value);
            builder.AddAttribute(sequence + 10, "ValueChanged", EventCallback.Factory.Create<TEnum>(this, valueChanged));
            builder.AddAttribute(sequence + 11, "ValueExpression", valueExpression);
            builder.CloseComponent();
        }

        /// <summary>
        /// ValidationMessage reads the EditContext cascaded by the EditForm in BuildRenderTree, and
        /// For identifies the int property whose messages it shows.
        /// </summary>
        private static void AddValidationMessage(RenderTreeBuilder builder, int sequence, Expression<Func<int>> field)
        {
            builder.OpenComponent<ValidationMessage<int>>(sequence);
            builder.AddAttribute(sequence + 1, "For", field);
            builder.CloseComponent();
        }

        /// <summary>
        /// The comune code is passed as int? together with its description so the picker can show
        /// the current selection. The handler lambda captures tipoComune, which lets one method,
        /// HandleComuneChanged, serve both the transcription picker and the court picker.
        /// </summary>
        private void AddComuniComboBox(RenderTreeBuilder builder, int sequence, string inputId, ComuniRowDTOFiltro comune, CittadinoComuniEnum? tipoComune)
        {
            builder.OpenComponent<ComuniComboBox>(sequence);
            builder.AddAttribute(sequence + 1, "BindedValue", (int?)comune.Codice);
            builder.AddAttribute(sequence + 2, "BindedText", comune.Descrizione);
            builder.AddAttribute(sequence + 3, "InputId", inputId);
            builder.AddAttribute(sequence + 4, "HandleSelect", EventCallback.Factory.Create<ComuniDTO>(this, selected => HandleComuneChanged(selected, tipoComune)));
            builder.AddAttribute(sequence + 5, "IsEnabled", true);
            builder.CloseComponent();
        }
    }
}
