/*
 * Renders the birth-record section of a new-citizen form, with one group for the original act and
 * one for the transcribed act, each bound to the shared CittadinoInsertDTO Model. On
 * initialisation it loads the names of any comuni already set on the Model and turns on the
 * digital-act mode for each act whose digital field is already filled. The render tree is built by
 * hand in a chain: EditForm, grid, form layout, two groups, and per-field items, each drawn by
 * small helpers that open their own regions. Edits flow back through callbacks that write straight
 * into Model, or into the local comune and digital-flag state.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView
{
    /// <summary>
    /// Component state is the bound Model, the two comune lookups shown in the combo boxes, and the
    /// two digital-mode flags; every helper below reads or writes these.
    /// </summary>
    public class Nascita : ComponentBase
    {
        [Inject]
        private RestAPI Apis { get; set; }

        [Parameter]
        public bool IsSaving { get; set; }

        [Parameter]
        public CittadinoInsertDTO Model { get; set; } = new CittadinoInsertDTO();

        /// <summary>
        /// Holds the code and description of the selected comune for the original act; the combo
        /// box shows these, separate from the plain code kept in Model.ComuneOriginale.
        /// </summary>
        public ComuniRowDTOFiltro ComuneAttoOriginale { get; set; } = new ComuniRowDTOFiltro();

        public ComuniRowDTOFiltro ComuneAttoTrascritto { get; set; } = new ComuniRowDTOFiltro();

        /// <summary>
        /// When true, the original-act group shows only the digital act text box in place of the
        /// paper register fields; nothing in this class writes this flag back to the Model.
        /// </summary>
        protected bool IsAttoOriginaleDigitale { get; set; }
        protected bool IsAttoTrascrittoDigitale { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // The test is > 0, not != 0, so it also skips -1, which HandleSelectedComune stores
            // when a comune is cleared; in both cases the lookup keeps its empty default.
            if (Model.ComuneOriginale > 0)
            {
                ComuneAttoOriginale = await GetComuneByID(Model.ComuneOriginale);
            }

            if (Model.ComuneTrascritto > 0)
            {
                ComuneAttoTrascritto = await GetComuneByID(Model.ComuneTrascritto);
            }

            // A non-null digital value, even an empty string, opens the group in digital mode.
            if (Model.AttoDigitaleOriginale != null)
            {
                IsAttoOriginaleDigitale = true;
            }

            if (Model.AttoDigitaleTrascritto != null)
            {
                IsAttoTrascrittoDigitale = true;
            }

            // Re-renders once the awaited lookups have replaced the empty comune objects, so the
            // combo boxes show the loaded descriptions.
            StateHasChanged();
        }

        /// <summary>
        /// Returns an empty DTO for id 0 without asking Apis; any other id, e.g. 15, is appended to
        /// the path as "/api/Comuni/15".
        /// </summary>
        private async Task<ComuniRowDTOFiltro> GetComuneByID(int id)
        {
            if (id != 0)
            {
                return await Apis.Get<ComuniRowDTOFiltro>("/api/Comuni" + "/" + id);
            }

            return new ComuniRowDTOFiltro();
        }

        /// <summary>
        /// Called by both combo boxes; a null comune means the selection was cleared and becomes
        /// code 0 with an empty description.
        /// </summary>
        public async Task HandleSelectedComune(ComuniDTO? comune, CittadinoComuniEnum comuneType)
        {
            int codice = comune?.Codice ?? 0;
            string descrizione = comune?.Descrizione ?? "";

            // Only acts when the code differs from the one already shown, so picking the same
            // comune again, or clearing one that is already empty (0 vs 0), changes nothing.
            if (comuneType == CittadinoComuniEnum.AttoOriginale && codice != ComuneAttoOriginale.Codice)
            {
                ComuneAttoOriginale = new ComuniRowDTOFiltro
                {
                    Codice = codice,
                    Descrizione = descrizione
                };
                // A cleared selection is stored on the Model as -1 rather than 0; selecting code
                // 15 stores 15, clearing it stores -1.
                Model.ComuneOriginale = codice != 0 ? codice : -1;
            }
            else if (comuneType == CittadinoComuniEnum.AttoTrascritto && codice != ComuneAttoTrascritto.Codice)
            {
                ComuneAttoTrascritto = new ComuniRowDTOFiltro
                {
                    Codice = codice,
                    Descrizione = descrizione
                };
                Model.ComuneTrascritto = codice != 0 ? codice : -1;
            }
            StateHasChanged();
        }

        /// <summary>
        /// Turns part numbers into Roman numerals: "1" becomes "I", "2" becomes "II", and any other
        /// input such as "3" or "III" is stored unchanged.
        /// </summary>
        private void HandleParte(string input, bool isOriginale = false)
        {
            if (isOriginale)
            {
                // isOriginale picks the target field; RenderAttoOriginale passes true and
                // RenderAttoTrascritto passes false through RenderParteTextBox.
                Model.ParteOriginale = (input == "1" ? "I" : input == "2" ? "II" : input);
            }
            else
            {
                Model.ParteTrascritto = (input == "1" ? "I" : input == "2" ? "II" : input);
            }
        }

        /// <summary>
        /// Wraps the layout in an EditForm so the ValidationMessage components further down get the
        /// cascaded EditContext they need for the Model.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<EditForm>(0);
            builder.AddComponentParameter(1, "Model", Model);
            // The EditContext argument is ignored; every render returns the same RenderGrid
            // fragment.
            builder.AddAttribute(2, "ChildContent", (RenderFragment<EditContext>)(editContext => RenderGrid));
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds a grid with a single auto-height row holding one item, whose template is the
        /// whole form.
        /// </summary>
        private void RenderGrid(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddComponentParameter(1, "RowSpacing", "20px");
            builder.AddComponentParameter(2, "ColumnSpacing", "20px");
            builder.AddAttribute(3, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddComponentParameter(1, "Height", "auto");
                rows.CloseComponent();
            }));
            builder.AddAttribute(4, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddComponentParameter(1, "Row", 0);
                items.AddAttribute(2, "Template", (RenderFragment)RenderForm);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The two groups each take ColSpanMd 6 in RenderGroup, so on medium and wider screens the
        /// original and transcribed acts sit side by side.
        /// </summary>
        private void RenderForm(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayout>(0);
            builder.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(2, "CssClass", "w-100");
            builder.AddComponentParameter(3, "Data", Model);
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(groups =>
            {
                RenderGroup(groups, 0, "FormItemCaption mt-5", "Atto Originale", RenderAttoOriginale);
                RenderGroup(groups, 1, "FormItemCaption  mt-5", "Atto Trascritto", RenderAttoTrascritto);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Items use fixed sequence numbers 0–9 and each one is wrapped in its own region, so the
        /// digital and paper branches keep stable numbers for diffing.
        /// </summary>
        private void RenderAttoOriginale(RenderTreeBuilder builder)
        {
            RenderItem(builder, 0, "ComuneOriginale", 12, Caption("ComuneOriginale"),
                content => RenderComuneComboBox(content, 0, ComuneAttoOriginale, CittadinoComuniEnum.AttoOriginale, "cittadinoAttoOriginaleComune"));

            // The checkbox writes only the local flag; switching mode hides the other set of
            // fields but leaves their Model values as they are.
            RenderItem(builder, 1, null, 12, "Atto Digitale",
                content => RenderCheckBox(content, 0, "cittadinoIsAttoOriginaleDigitale", IsAttoOriginaleDigitale, value => IsAttoOriginaleDigitale = value, () => IsAttoOriginaleDigitale),
                beginRow: true, captionPosition: CaptionPosition.Vertical);

            if (IsAttoOriginaleDigitale)
            {
                RenderItem(builder, 2, "AttoDigitaleOriginale", 12, Caption("AttoDigitaleOriginale"), content =>
                {
                    RenderTextBox(content, 0, "cittadinoDigitaleOriginale", Model.AttoDigitaleOriginale, value => Model.AttoDigitaleOriginale = value, () => Model.AttoDigitaleOriginale, true);
                    RenderValidation(content, 1, () => Model.AttoDigitaleOriginale);
                });
                // In digital mode the method stops here, so items 3–9 (act number, part, series,
                // volume, office, year) are not rendered at all.
                return;
            }

            // Act number, part, series and volume share one row (6 + 2 + 2 + 2 = 12 columns);
            // their messages go in the next item so the narrow columns stay aligned.
            RenderItem(builder, 3, "AttoOriginale", 6, Caption("AttoOriginale"),
                content => RenderMaskedInput(content, 0, "cittadinoAttoOriginale", Model.AttoOriginale, value => Model.AttoOriginale = value, () => Model.AttoOriginale),
                beginRow: true);

            RenderItem(builder, 4, "ParteOriginale", 2, Caption("ParteOriginale"),
                content => RenderParteTextBox(content, 0, "cittadinoParteOriginale", Model.ParteOriginale, () => Model.ParteOriginale, true));

            RenderItem(builder, 5, "SerieOriginale", 2, Caption("SerieOriginale"),
                content => RenderTextBox(content, 0, "cittadinoSerieOriginale", Model.SerieOriginale, value => Model.SerieOriginale = value, () => Model.SerieOriginale));

            RenderItem(builder, 6, "VolumeOriginale", 2, Caption("VolumeOriginale"),
                content => RenderTextBox(content, 0, "cittadinoVolumeOriginale", Model.VolumeOriginale, value => Model.VolumeOriginale = value, () => Model.VolumeOriginale));

            // A full-width item with no field and no caption, and with cssClass null so it also
            // skips the default FormItemCaption class; it only collects the four validation
            // messages above.
            RenderItem(builder, 7, null, 12, null, content =>
            {
                RenderValidation(content, 0, () => Model.AttoOriginale);
                RenderValidation(content, 1, () => Model.ParteOriginale);
                RenderValidation(content, 2, () => Model.SerieOriginale);
                RenderValidation(content, 3, () => Model.VolumeOriginale);
            }, cssClass: null);

            RenderItem(builder, 8, "UfficioOriginale", 6, Caption("UfficioOriginale"), content =>
            {
                RenderTextBox(content, 0, "cittadinoUfficioOriginale", Model.UfficioOriginale, value => Model.UfficioOriginale = value, () => Model.UfficioOriginale, true);
                RenderValidation(content, 1, () => Model.UfficioOriginale);
            });

            RenderItem(builder, 9, "AnnoOriginale", 6, Caption("AnnoOriginale"), content =>
            {
                RenderMaskedInput(content, 0, "cittadinoAnnoOriginale", Model.AnnoOriginale, value => Model.AnnoOriginale = value, () => Model.AnnoOriginale);
                RenderValidation(content, 1, () => Model.AnnoOriginale);
            });
        }

        /// <summary>
        /// Mirrors RenderAttoOriginale for the transcribed act, with the same sequence numbers and
        /// the same early return in digital mode.
        /// </summary>
        private void RenderAttoTrascritto(RenderTreeBuilder builder)
        {
            RenderItem(builder, 0, "ComuneTrascritto", 12, Caption("ComuneTrascritto"),
                content => RenderComuneComboBox(content, 0, ComuneAttoTrascritto, CittadinoComuniEnum.AttoTrascritto, "cittadinoAttoTrascrittoComune"));

            RenderItem(builder, 1, null, 12, "Atto Digitale",
                content => RenderCheckBox(content, 0, "cittadinoIsAttoTrascrittoDigitale", IsAttoTrascrittoDigitale, value => IsAttoTrascrittoDigitale = value, () => IsAttoTrascrittoDigitale),
                beginRow: true, captionPosition: CaptionPosition.Vertical);

            if (IsAttoTrascrittoDigitale)
            {
                RenderItem(builder, 2, "AttoDigitaleTrascritto", 12, Caption("AttoDigitaleTrascritto"), content =>
                {
                    RenderTextBox(content, 0, "cittadinoDigitaleTrascritto", Model.AttoDigitaleTrascritto, value => Model.AttoDigitaleTrascritto = value, () => Model.AttoDigitaleTrascritto, true);
                    RenderValidation(content, 1, () => Model.AttoDigitaleTrascritto);
                });
                return;
            }

            RenderItem(builder, 3, "AttoTrascritto", 6, Caption("AttoTrascritto"),
                content => RenderMaskedInput(content, 0, "cittadinoAttoTrascritto", Model.AttoTrascritto, value => Model.AttoTrascritto = value, () => Model.AttoTrascritto),
                beginRow: true);

            // Passes false so HandleParte writes the converted value to ParteTrascritto.
            RenderItem(builder, 4, "ParteTrascritto", 2, Caption("ParteTrascritto"),
                content => RenderParteTextBox(content, 0, "cittadinoParteTrascritto", Model.ParteTrascritto, () => Model.ParteTrascritto, false));

            // This caption comes straight from GetDisplayName with a "" fallback, so unlike
            // Caption it has no trailing space.
            RenderItem(builder, 5, "SerieTrascritto", 2, CustomUtils.GetDisplayName<CittadinoInsertDTO>("SerieTrascritto") ?? "",
                content => RenderTextBox(content, 0, "cittadinoSerieTrascritto", Model.SerieTrascritto, value => Model.SerieTrascritto = value, () => Model.SerieTrascritto));

            RenderItem(builder, 6, "VolumeTrascritto", 2, Caption("VolumeTrascritto"),
                content => RenderTextBox(content, 0, "cittadinoVolumeTrascritto", Model.VolumeTrascritto, value => Model.VolumeTrascritto = value, () => Model.VolumeTrascritto));

            RenderItem(builder, 7, null, 12, null, content =>
            {
                RenderValidation(content, 0, () => Model.AttoTrascritto);
                RenderValidation(content, 1, () => Model.ParteTrascritto);
                RenderValidation(content, 2, () => Model.SerieTrascritto);
                RenderValidation(content, 3, () => Model.VolumeTrascritto);
            }, cssClass: null);

            RenderItem(builder, 8, "UfficioTrascritto", 6, CustomUtils.GetDisplayName<CittadinoInsertDTO>("UfficioTrascritto") ?? "", content =>
            {
                RenderTextBox(content, 0, "cittadinoUfficioTrascritto", Model.UfficioTrascritto, value => Model.UfficioTrascritto = value, () => Model.UfficioTrascritto, true);
                RenderValidation(content, 1, () => Model.UfficioTrascritto);
            });

            RenderItem(builder, 9, "AnnoTrascritto", 6, CustomUtils.GetDisplayName<CittadinoInsertDTO>("AnnoTrascritto") ?? "", content =>
            {
                RenderMaskedInput(content, 0, "cittadinoAnnoTrascritto", Model.AnnoTrascritto, value => Model.AnnoTrascritto = value, () => Model.AnnoTrascritto);
                RenderValidation(content, 1, () => Model.AnnoTrascritto);
            });
        }

        /// <summary>
        /// Appends one space to the display name read for the field from CittadinoInsertDTO.
        /// </summary>
        private static string Caption(string field)
        {
            return CustomUtils.GetDisplayName<CittadinoInsertDTO>(field) + " ";
        }

        /// <summary>
        /// The region lets the group's own sequence numbers start at 0 however many groups the
        /// caller adds.
        /// </summary>
        private static void RenderGroup(RenderTreeBuilder builder, int sequence, string cssClass, string caption, RenderFragment content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutGroup>(0);
            builder.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(2, "CssClass", cssClass);
            builder.AddComponentParameter(3, "Caption", caption);
            builder.AddComponentParameter(4, "ColSpanMd", 6);
            builder.AddAttribute(5, "ChildContent", content);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Optional parameters are only added when set, each with its own fixed sequence number, so
        /// an omitted one leaves a gap and does not shift the rest; cssClass defaults to
        /// FormItemCaption and null removes it.
        /// </summary>
        private static void RenderItem(RenderTreeBuilder builder, int sequence, string field, int colSpanMd, string caption, RenderFragment content,
            bool beginRow = false, CaptionPosition? captionPosition = null, string cssClass = "FormItemCaption")
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutItem>(0);
            if (beginRow)
            {
                builder.AddComponentParameter(1, "BeginRow", true);
            }
            if (cssClass != null)
            {
                builder.AddComponentParameter(2, "CssClass", cssClass);
            }
            if (captionPosition.HasValue)
            {
                builder.AddComponentParameter(3, "CaptionPosition", captionPosition.Value);
            }
            if (field != null)
            {
                builder.AddComponentParameter(4, "Field", field);
            }
            builder.AddComponentParameter(5, "ColSpanMd", colSpanMd);
            if (caption != null)
            {
                builder.AddComponentParameter(6, "Caption", caption);
            }
            // The item's context argument is ignored; the same content fragment is returned each
            // time.
            builder.AddAttribute(7, "ChildContent", (RenderFragment<object>)(context => content));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Passes the shown code as int? and its description to the combo box, and captures
        /// comuneType so one handler serves both acts.
        /// </summary>
        private void RenderComuneComboBox(RenderTreeBuilder builder, int sequence, ComuniRowDTOFiltro comune, CittadinoComuniEnum comuneType, string inputId)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<ComuniComboBox>(0);
            builder.AddComponentParameter(1, "BindedValue", (int?)comune.Codice);
            // Creating the callback with this as receiver makes Blazor re-render this component
            // after HandleSelectedComune finishes.
            builder.AddComponentParameter(2, "HandleSelect", EventCallback.Factory.Create<ComuniDTO>(this, selected => HandleSelectedComune(selected, comuneType)));
            builder.AddComponentParameter(3, "BindedText", comune.Descrizione);
            builder.AddComponentParameter(4, "InputId", inputId);
            builder.AddComponentParameter(5, "IsEnabled", true);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        private void RenderCheckBox(RenderTreeBuilder builder, int sequence, string inputId, bool value, Action<bool> setValue, Expression<Func<bool>> valueExpression)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxCheckBox<bool>>(0);
            builder.AddComponentParameter(1, "InputId", inputId);
            builder.AddComponentParameter(2, "Checked", value);
            builder.AddComponentParameter(3, "CheckedChanged", EventCallback.Factory.Create<bool>(this, setValue));
            builder.AddComponentParameter(4, "CheckedExpression", valueExpression);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// The clear button is only set when showClearButton is true; otherwise the DxTextBox
        /// default is used.
        /// </summary>
        private void RenderTextBox(RenderTreeBuilder builder, int sequence, string inputId, string text, Action<string> setText, Expression<Func<string>> textExpression, bool showClearButton = false)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxTextBox>(0);
            if (showClearButton)
            {
                builder.AddComponentParameter(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            }
            builder.AddComponentParameter(2, "InputId", inputId);
            builder.AddComponentParameter(3, "Text", text);
            builder.AddComponentParameter(4, "TextChanged", EventCallback.Factory.Create<string>(this, setText));
            builder.AddComponentParameter(5, "TextExpression", textExpression);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Unlike RenderTextBox there is no plain setter: every change goes through HandleParte.
        /// </summary>
        private void RenderParteTextBox(RenderTreeBuilder builder, int sequence, string inputId, string text, Expression<Func<string>> textExpression, bool isOriginale)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxTextBox>(0);
            builder.AddComponentParameter(1, "InputId", inputId);
            builder.AddComponentParameter(2, "Text", text);
            builder.AddComponentParameter(3, "TextExpression", textExpression);
            builder.AddComponentParameter(4, "TextChanged", EventCallback.Factory.Create<string>(this, input => HandleParte(input, isOriginale)));
            // With OnLostFocus the numeral conversion runs when the field loses focus, not on each
            // key press, so typing "12" is not cut short to "I" after the first digit.
            builder.AddComponentParameter(5, "BindValueMode", BindValueMode.OnLostFocus);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Generic over the bound type so one helper serves both act numbers and years; the numeric
        /// whole-number mask limits input to integers.
        /// </summary>
        private void RenderMaskedInput<T>(RenderTreeBuilder builder, int sequence, string inputId, T value, Action<T> setValue, Expression<Func<T>> valueExpression)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxMaskedInput<T>>(0);
            // An empty NullText leaves the box blank when the value is null.
            builder.AddComponentParameter(1, "NullText", "");
            builder.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(3, "InputId", inputId);
            builder.AddComponentParameter(4, "MaskMode", MaskMode.Numeric);
            builder.AddComponentParameter(5, "Mask", NumericMask.WholeNumber);
            builder.AddComponentParameter(6, "Value", value);
            builder.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<T>(this, setValue));
            builder.AddComponentParameter(8, "ValueExpression", valueExpression);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Shows the messages the EditContext holds for the field named by the expression; its
        /// region keeps sequence numbers local, as in the other helpers.
        /// </summary>
        private static void RenderValidation<T>(RenderTreeBuilder builder, int sequence, Expression<Func<T>> field)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<ValidationMessage<T>>(0);
            builder.AddComponentParameter(1, "For", field);
            builder.CloseComponent();
            builder.CloseRegion();
        }
    }
}
