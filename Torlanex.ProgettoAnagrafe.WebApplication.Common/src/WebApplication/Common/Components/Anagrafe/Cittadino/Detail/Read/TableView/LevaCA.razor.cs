/*
 * Loads a citizen's military service record from the REST API and shows it as a disabled
 * DevExpress form. OnInitializedAsync runs GetData, which fetches the LevaDTO for IdCittadino and
 * sets the status heading and button text. When a record exists, GetData also loads the comune
 * named by IDComune into ComuneFormazione. BuildRenderTree draws a header card with that text and
 * a button, then an EditForm that nests a grid layout, a form layout and one form item per field.
 * BuildFormItems routes each field through AddFormItem with an editor fragment from the typed
 * helpers, whose change callbacks write back into Model.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.LevaMilitare;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView
{
    public class LevaCA : ComponentBase
    {
        #region Injection

        [Inject] public Services.RestAPI Apis { get; set; }

        #endregion

        #region Properties & Parameters

        /// <summary>
        /// Starts as an empty DTO so that a render before GetData finishes still has an object to
        /// bind every editor to.
        /// </summary>
        protected LevaDTO Model { get; set; } = new LevaDTO();
        /// <summary>
        /// Empty until GetData sets it, so the heading and the button caption are blank on any
        /// render before the data arrives.
        /// </summary>
        protected string DatiText { get; set; } = "";
        protected string ButtonText { get; set; } = "";

        /// <summary>
        /// Appended to the API path in GetData; only read once, during initialization.
        /// </summary>
        [Parameter] public int IdCittadino { get; set; }
        /// <summary>
        /// Defaults to an empty DTO so ComuneEditor can read Codice and Descrizione when no record
        /// or no comune was loaded.
        /// </summary>
        public ComuniRowDTOFiltro ComuneFormazione { get; set; } = new ComuniRowDTOFiltro();

        #endregion

        #region Events

        protected override async Task OnInitializedAsync()
        {
            // Blazor renders again once this task completes, which shows the fetched Model and the
            // texts set here.
            await GetData();
        }

        #endregion

        #region

        private async Task GetData()
        {
            // The whole Model is replaced by the API result; for IdCittadino 42 the path is
            // "/api/LevaMilitare/42".
            Model = await Apis.Get<LevaDTO>($"{"/api/LevaMilitare"}/{IdCittadino}");

            // An IDCittadino of 0 in the returned DTO is read as "no record exists" and picks the
            // insert texts instead of the update texts.
            if (Model.IDCittadino != 0)
            {
                DatiText = "Dati Presenti";
                ButtonText = "Aggiorna";
                // A null IDComune becomes 0, which GetComuneByID answers with an empty DTO and no
                // API call.
                ComuneFormazione = await GetComuneByID(Model.IDComune ?? 0);
            }
            else
            {
                // ComuneFormazione keeps its empty default here, so the comune combo shows
                // nothing.
                DatiText = "Dati di Leva non Disponibili";
                ButtonText = "Inserisci";
            }

        }

        /// <summary>
        /// Returns the comune for a non-zero id from "/api/Comuni/{id}", otherwise an empty DTO;
        /// for id 7 the path is "/api/Comuni/7".
        /// </summary>
        private async Task<ComuniRowDTOFiltro> GetComuneByID(int id)
        {
            if (id != 0)
            {
                return await Apis.Get<ComuniRowDTOFiltro>($"{"/api/Comuni"}/{id}");
            }
            else
            {
                return new ComuniRowDTOFiltro();
            }
        }

        private void OpenForm()
        {

        }


        #endregion

        #region Layout

        /// <summary>
        /// Sequence numbers are literal constants so Blazor's diff can match frames between
        /// renders. The card lays out the status heading on the left and the button on the right
        /// through flexbox, and the EditForm follows it as a sibling.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "card");
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "card-body");
            builder.AddAttribute(4, "style", "display:flex; justify-content:space-between");
            builder.OpenElement(5, "div");
            builder.AddAttribute(6, "class", "align-content-start");
            builder.OpenElement(7, "h3");
            builder.AddAttribute(8, "class", "wizard-title");
            builder.AddContent(9, DatiText);
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenElement(10, "div");
            builder.AddAttribute(11, "class", "align-content-end");
            builder.OpenComponent<DxButton>(12);
            builder.AddAttribute(13, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddAttribute(14, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, OpenForm));
            builder.AddAttribute(15, "Text", ButtonText);
            // The tooltip repeats the button caption; the fallback keeps the attribute value
            // non-null.
            builder.AddAttribute(16, "Attributes", new Dictionary<string, object> { ["title"] = ButtonText ?? "" });
            builder.CloseComponent();
            builder.CloseElement();
            builder.CloseElement();
            builder.CloseElement();
            builder.OpenComponent<EditForm>(17);
            builder.AddAttribute(18, "class", "my-5");
            builder.AddAttribute(19, "Model", Model);
            // The EditContext argument is ignored. The method group BuildGridLayout is returned as
            // the fragment, so the form's content is the grid layout.
            builder.AddAttribute(20, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildGridLayout));
            builder.CloseComponent();
        }

        /// <summary>
        /// One auto-height row with a single item placed in row 0, whose template is the form
        /// layout.
        /// </summary>
        private void BuildGridLayout(RenderTreeBuilder builder)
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
                items.AddAttribute(2, "Template", (RenderFragment)BuildFormLayout);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildFormLayout(RenderTreeBuilder builder)
        {
            // The sequence numbers restart at 0 because each fragment has its own builder scope.
            builder.OpenComponent<DxFormLayout>(0);
            builder.AddAttribute(1, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddAttribute(2, "CssClass", "w-100");
            // Data = Model lets each DxFormLayoutItem resolve its Field name against the same DTO
            // that the editors bind to.
            builder.AddAttribute(3, "Data", Model);
            builder.AddAttribute(4, "ChildContent", (RenderFragment)BuildFormItems);
            builder.CloseComponent();
        }

        /// <summary>
        /// ColSpanMd values fill a 12-column row. Classe, NrOrdine and Aggiunta take 4 each and
        /// fill one row. Esito (6) starts the next row, and Matricola's beginRow forces a break, so
        /// Esito sits alone. Matricola, the three dates (2 each) and Forza fill rows from there.
        /// Most captions get a trailing space, the dates use ?? "", and Esito and IDComune get
        /// neither.
        /// </summary>
        private void BuildFormItems(RenderTreeBuilder builder)
        {
            AddFormItem(builder, "Classe", 4, CustomUtils.GetDisplayName<LevaDTO>("Classe") + " ",
                NumberEditor("levaClasse", Model.Classe, value => Model.Classe = value, () => Model.Classe));
            AddFormItem(builder, "NrOrdine", 4, CustomUtils.GetDisplayName<LevaDTO>("NrOrdine") + " ",
                NumberEditor("levaOrdine", Model.NrOrdine, value => Model.NrOrdine = value, () => Model.NrOrdine));
            AddFormItem(builder, "Aggiunta", 4, CustomUtils.GetDisplayName<LevaDTO>("Aggiunta") + " ",
                CheckEditor("levaAggiunta", Model.Aggiunta, value => Model.Aggiunta = value, () => Model.Aggiunta),
                captionPosition: CaptionPosition.Vertical);
            AddFormItem(builder, "Esito", 6, CustomUtils.GetDisplayName<LevaDTO>("Esito"),
                EsitoEditor("levaEsito"));
            AddFormItem(builder, "Matricola", 6, CustomUtils.GetDisplayName<LevaDTO>("Matricola") + " ",
                TextEditor("levaMatricola", Model.Matricola, value => Model.Matricola = value, () => Model.Matricola),
                beginRow: true);
            AddFormItem(builder, "Chiamata", 2, CustomUtils.GetDisplayName<LevaDTO>("Chiamata") ?? "",
                DateEditor("levaChiamata", Model.Chiamata, value => Model.Chiamata = value, () => Model.Chiamata));
            AddFormItem(builder, "Arruolamento", 2, CustomUtils.GetDisplayName<LevaDTO>("Arruolamento") ?? "",
                DateEditor("levaArruolamento", Model.Arruolamento, value => Model.Arruolamento = value, () => Model.Arruolamento));
            AddFormItem(builder, "Congedo", 2, CustomUtils.GetDisplayName<LevaDTO>("Congedo") ?? "",
                DateEditor("levaCongedo", Model.Congedo, value => Model.Congedo = value, () => Model.Congedo));
            AddFormItem(builder, "Forza", 6, CustomUtils.GetDisplayName<LevaDTO>("Forza") + " ",
                TextEditor("levaForza", Model.Forza, value => Model.Forza = value, () => Model.Forza));
            AddFormItem(builder, "Arma", 6, CustomUtils.GetDisplayName<LevaDTO>("Arma") + " ",
                TextEditor("levaArma", Model.Arma, value => Model.Arma = value, () => Model.Arma));
            AddFormItem(builder, "Corpo", 4, CustomUtils.GetDisplayName<LevaDTO>("Corpo") + " ",
                TextEditor("levaCorpo", Model.Corpo, value => Model.Corpo = value, () => Model.Corpo));
            AddFormItem(builder, "Grado", 4, CustomUtils.GetDisplayName<LevaDTO>("Grado") + " ",
                TextEditor("levaGrado", Model.Grado, value => Model.Grado = value, () => Model.Grado));
            AddFormItem(builder, "IDComune", 4, CustomUtils.GetDisplayName<LevaDTO>("IDComune"),
                ComuneEditor());
        }

        /// <summary>
        /// BeginRow and CaptionPosition are added only when requested, so the form layout's
        /// defaults apply otherwise. Each attribute keeps a fixed sequence number even when an
        /// earlier one is skipped, which keeps diffing stable.
        /// </summary>
        private void AddFormItem(RenderTreeBuilder builder, string field, int colSpanMd, string caption, RenderFragment editor,
            bool beginRow = false, CaptionPosition? captionPosition = null)
        {
            builder.OpenComponent<DxFormLayoutItem>(0);
            if (beginRow)
                builder.AddAttribute(1, "BeginRow", true);
            builder.AddAttribute(2, "Field", field);
            if (captionPosition.HasValue)
                builder.AddAttribute(3, "CaptionPosition", captionPosition.Value);
            builder.AddAttribute(4, "CssClass", "FormItemCaption");
            builder.AddAttribute(5, "ColSpanMd", colSpanMd);
            builder.AddAttribute(6, "Caption", caption);
            // The item's context object is ignored; the prebuilt editor fragment is rendered as
            // is.
            builder.AddAttribute(7, "ChildContent", (RenderFragment<object>)(context => editor));
            builder.CloseComponent();
        }

        /// <summary>
        /// The value is captured when BuildFormItems runs, that is on every render, so each render
        /// passes the current Model value. The setter and expression pair gives two-way binding,
        /// and the expression identifies the field to the surrounding EditForm.
        /// </summary>
        private RenderFragment NumberEditor(string inputId, int value, Action<int> setter, Expression<Func<int>> expression) => builder =>
        {
            builder.OpenComponent<DxMaskedInput<int>>(0);
            builder.AddAttribute(1, "NullText", "");
            // The clear button is never shown, since a non-nullable int has no empty value to
            // clear to.
            builder.AddAttribute(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
            builder.AddAttribute(3, "Enabled", false);
            builder.AddAttribute(4, "InputId", inputId);
            builder.AddAttribute(5, "MaskMode", MaskMode.Numeric);
            builder.AddAttribute(6, "Mask", NumericMask.WholeNumber);
            builder.AddAttribute(7, "Value", value);
            builder.AddAttribute(8, "ValueChanged", EventCallback.Factory.Create(this, setter));
            builder.AddAttribute(9, "ValueExpression", expression);
            builder.CloseComponent();
        };

        /// <summary>
        /// Same capture-and-bind pattern as NumberEditor, applied to a bool checkbox through
        /// Checked and CheckedChanged.
        /// </summary>
        private RenderFragment CheckEditor(string inputId, bool value, Action<bool> setter, Expression<Func<bool>> expression) => builder =>
        {
            builder.OpenComponent<DxCheckBox<bool>>(0);
            builder.AddAttribute(1, "Enabled", false);
            builder.AddAttribute(2, "InputId", inputId);
            builder.AddAttribute(3, "Checked", value);
            builder.AddAttribute(4, "CheckedChanged", EventCallback.Factory.Create(this, setter));
            builder.AddAttribute(5, "CheckedExpression", expression);
            builder.CloseComponent();
        };

        /// <summary>
        /// Reads and writes Model.Esito directly instead of taking a setter. The combo is fed by a
        /// list built from the TipoEsitoLevaMilitare enum, which shows DisplayName and binds Value.
        /// </summary>
        private RenderFragment EsitoEditor(string inputId) => builder =>
        {
            builder.OpenComponent<DxComboBox<EnumMapper<TipoEsitoLevaMilitare>, TipoEsitoLevaMilitare>>(0);
            builder.AddAttribute(1, "Data", CustomUtils.GetEnumsDataForComboBox<TipoEsitoLevaMilitare>());
            // AllowUserInput false restricts the combo to the listed enum entries.
            builder.AddAttribute(2, "AllowUserInput", false);
            builder.AddAttribute(3, "NullText", "");
            builder.AddAttribute(4, "TextFieldName", "DisplayName");
            builder.AddAttribute(5, "ValueFieldName", "Value");
            builder.AddAttribute(6, "Enabled", false);
            builder.AddAttribute(7, "InputId", inputId);
            builder.AddAttribute(8, "Value", Model.Esito);
            builder.AddAttribute(9, "ValueChanged", EventCallback.Factory.Create<TipoEsitoLevaMilitare>(this, value => Model.Esito = value));
            builder.AddAttribute(10, "ValueExpression", (Expression<Func<TipoEsitoLevaMilitare>>)(() => Model.Esito));
            builder.CloseComponent();
        };

        /// <summary>
        /// Text editor for string fields, bound through Text, TextChanged and TextExpression like
        /// the other helpers.
        /// </summary>
        private RenderFragment TextEditor(string inputId, string text, Action<string> setter, Expression<Func<string>> expression) => builder =>
        {
            builder.OpenComponent<DxTextBox>(0);
            builder.AddAttribute(1, "Enabled", false);
            builder.AddAttribute(2, "InputId", inputId);
            builder.AddAttribute(3, "Text", text);
            builder.AddAttribute(4, "TextChanged", EventCallback.Factory.Create(this, setter));
            builder.AddAttribute(5, "TextExpression", expression);
            builder.CloseComponent();
        };

        /// <summary>
        /// Binds a nullable DateTime, so a missing date shows the empty NullText rather than a
        /// default date.
        /// </summary>
        private RenderFragment DateEditor(string inputId, DateTime? date, Action<DateTime?> setter, Expression<Func<DateTime?>> expression) => builder =>
        {
            builder.OpenComponent<DxDateEdit<DateTime?>>(0);
            builder.AddAttribute(1, "ShowValidationIcon", false);
            // Calendar days before the year 1800 are disabled: 31/12/1799 cannot be picked,
            // 01/01/1800 can.
            builder.AddAttribute(2, "CustomDisabledDate", new Action<CalendarCustomDisabledDateEventArgs>(args => args.IsDisabled = args.Date.Year < 1800));
            builder.AddAttribute(3, "Mask", DateTimeMask.ShortDateTime);
            builder.AddAttribute(4, "NullText", "");
            builder.AddAttribute(5, "Enabled", false);
            builder.AddAttribute(6, "InputId", inputId);
            builder.AddAttribute(7, "Date", date);
            builder.AddAttribute(8, "DateChanged", EventCallback.Factory.Create(this, setter));
            builder.AddAttribute(9, "DateExpression", expression);
            builder.CloseComponent();
        };

        /// <summary>
        /// Shows the comune loaded into ComuneFormazione by GetData rather than reading
        /// Model.IDComune, so it reflects that lookup. The code and the description are passed
        /// separately as the bound value and text.
        /// </summary>
        private RenderFragment ComuneEditor() => builder =>
        {
            builder.OpenComponent<ComuniComboBox>(0);
            builder.AddAttribute(1, "BindedValue", (int?)ComuneFormazione.Codice);
            builder.AddAttribute(2, "BindedText", ComuneFormazione.Descrizione);
            builder.AddAttribute(3, "InputId", "comuneFormazione");
            builder.AddAttribute(4, "IsEnabled", false);
            builder.CloseComponent();
        };

        #endregion
    }
}
