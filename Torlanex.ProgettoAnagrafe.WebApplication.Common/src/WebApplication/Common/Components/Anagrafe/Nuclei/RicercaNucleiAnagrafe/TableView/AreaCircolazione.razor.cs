/*
 * A Blazor component, built in code rather than markup, that renders the address and zone part of
 * a household search filter as a DevExpress form layout and writes the user's choices into the
 * bound RicercaNucleoDTO. BuildRenderTree opens one DxFormLayout over Model and fills it with
 * three card groups through RenderGroup: address, residence type and zone. RenderItem and
 * RenderCaptionGroup wrap each editor in a render region, so every builder method can number its
 * frames from 0. Combo selections go through OnSelect handlers that keep the picked row locally
 * and copy its code or description into Model. Text and numeric inputs write straight into Model
 * through setter lambdas.
 */
using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Circoscrizioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Frazioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Quartieri;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Nuclei.RicercaNucleiAnagrafe.TableView
{
    /// <summary>
    /// Overrides BuildRenderTree directly, so all layout and binding live in the C# methods below.
    /// </summary>
    public class AreaCircolazione : ComponentBase
    {

        /// <summary>
        /// Editors write into this same object, so when the parent supplies its own instance it
        /// sees every edit without a callback. The initializer means Model is not null when no
        /// value is passed.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter] public RicercaNucleoDTO Model { get; set; } = new RicercaNucleoDTO();

        /// <summary>
        /// These last-picked rows are passed back to their combo boxes on every render so each
        /// combo shows the current selection. They start as empty DTOs rather than null.
        /// </summary>
        AreeCircolazioniRowDTO SelectedAreaCircolazione { get; set; } = new AreeCircolazioniRowDTO();
        QuartiereRowDTO SelectedQuartiere { get; set; } = new QuartiereRowDTO();
        FrazioneRowDTO SelectedFrazione { get; set; } = new FrazioneRowDTO();
        CircoscrizioneRowDTO SelectedCircoscrizione { get; set; } = new CircoscrizioneRowDTO();
        /// <summary>
        /// Holds the residence-type combo value through a Value/ValueChanged pair; it is kept only
        /// in this component and not copied into Model.
        /// </summary>
        string SelectTipoResidenza { get; set; }

        public bool IsLoading { get; set; }

        /// <summary>
        /// The defaults are applied before the base call. This runs once per component instance, so
        /// the two range-end fields are set here even when the parent's Model already holds values.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            frmAnagraficaNucleiRicerca_Load();
            await base.OnInitializedAsync();
        }

        /// <summary>
        /// Sets the "Al" end of the civic-number range to 999 and the barrato to "ZZZ".
        /// </summary>
        public void frmAnagraficaNucleiRicerca_Load()
        {
            Model.AlCivico = 999;
            Model.AlBarrato = "ZZZ";
        }

        /// <summary>
        /// Clearing the combo passes null, which stores AreaCircolazione = 0 in Model.
        /// </summary>
        private void OnSelectArea(AreeCircolazioniRowDTO area)
        {
            SelectedAreaCircolazione = area; Model.AreaCircolazione = area?.Codice ?? 0;
        }

        /// <summary>
        /// The district is stored in Model by its description, not by a code. A null selection
        /// stores "".
        /// </summary>
        private void OnSelectQuartiere(QuartiereRowDTO quartiere)
        {
            SelectedQuartiere = quartiere; Model.Quartiere = quartiere?.Descrizione ?? "";
        }

        /// <summary>
        /// Same pattern as the area: the code goes into Model, and a cleared selection gives 0.
        /// </summary>
        private void OnSelectFrazione(FrazioneRowDTO frazione)
        {
            SelectedFrazione = frazione; Model.Frazione = frazione?.Codice ?? 0;
        }

        /// <summary>
        /// Only the local selection is updated; Model is not touched here.
        /// </summary>
        private void OnSelectCircoscrizione(CircoscrizioneRowDTO circoscrizione)
        {
            SelectedCircoscrizione = circoscrizione;
        }

        /// <summary>
        /// Passing Model as Data lets items that set Field resolve their property on it. The three
        /// groups span 5, 3 and 4 of the 12 medium-width columns, which fills one row.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayout>(0);
            builder.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(2, "CssClass", "w-100");
            builder.AddComponentParameter(3, "Data", Model);
            // The layout's child content reuses its own builder, and the three groups are given
            // region sequences 0, 1 and 2.
            builder.AddComponentParameter(4, "ChildContent", (RenderFragment)(layout =>
            {
                RenderGroup(layout, 0, 5, BuildIndirizzo);
                RenderGroup(layout, 1, 3, BuildTipoResidenza);
                RenderGroup(layout, 2, 4, BuildZona);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Puts the area combo on a full row, then the "Dal" and "Al" halves of the range side by
        /// side, each holding a civic number and a barrato of 6 columns. Scala, Piano and Interno
        /// follow at 2 columns each.
        /// </summary>
        private void BuildIndirizzo(RenderTreeBuilder builder)
        {
            RenderItem(builder, 0, "AreaCircolazione", FieldCaption("AreaCircolazione"), 12, editor =>
            {
                editor.OpenComponent<AreeCircolazioniComboBox>(0);
                editor.AddComponentParameter(1, "IsEnabled", true);
                editor.AddComponentParameter(2, "SelectedAreaCircolazione", SelectedAreaCircolazione);
                editor.AddComponentParameter(3, "HandleSelect", EventCallback.Factory.Create<AreeCircolazioniRowDTO>(this, OnSelectArea));
                editor.CloseComponent();
            });

            RenderCaptionGroup(builder, 1, "Dal", group =>
            {
                // Each input receives the current value, a setter that writes it back to Model,
                // and an expression that names the same property for binding.
                RenderItem(group, 0, "DalCivico", FieldCaption("DalCivico"), 6,
                    editor => RenderCivicoInput(editor, "ricercaNucleoDalCivico", Model.DalCivico, value => Model.DalCivico = value, () => Model.DalCivico));
                RenderItem(group, 1, "DalBarrato", FieldCaption("DalBarrato"), 6,
                    editor => RenderTextBox(editor, "ricercaNucleoDalBarrato", Model.DalBarrato, value => Model.DalBarrato = value, () => Model.DalBarrato));
            });

            RenderCaptionGroup(builder, 2, "Al", group =>
            {
                RenderItem(group, 0, "AlCivico", FieldCaption("AlCivico"), 6,
                    editor => RenderCivicoInput(editor, "ricercaNucleoAlCivico", Model.AlCivico, value => Model.AlCivico = value, () => Model.AlCivico));
                RenderItem(group, 1, "AlBarrato", FieldCaption("AlBarrato"), 6,
                    editor => RenderTextBox(editor, "ricercaNucleoAlBarrato", Model.AlBarrato, value => Model.AlBarrato = value, () => Model.AlBarrato));
            });

            RenderItem(builder, 3, "Scala", "Scala", 2,
                editor => RenderTextBox(editor, "ricercaNucleoScala", Model.Scala, value => Model.Scala = value, () => Model.Scala));
            // The input id here differs from the "ricercaNucleo" prefix used by the sibling
            // inputs.
            RenderItem(builder, 4, "Piano", "Piano", 2,
                editor => RenderTextBox(editor, "ricercaNuclePiano", Model.Piano, value => Model.Piano = value, () => Model.Piano));
            RenderItem(builder, 5, "Interno", "Interno", 2,
                editor => RenderTextBox(editor, "ricercaNucleoInterno", Model.Interno, value => Model.Interno = value, () => Model.Interno));
        }

        /// <summary>
        /// The combo lists the TipoResidenza enum values through EnumMapper, showing DisplayName
        /// and binding Value as a string. Passing a null field skips the Field parameter, and
        /// beginRow makes the item start a new row.
        /// </summary>
        private void BuildTipoResidenza(RenderTreeBuilder builder)
        {
            RenderItem(builder, 0, null, "Tipologia Residenza", 12, editor =>
            {
                editor.OpenComponent<DxComboBox<EnumMapper<TipoResidenza>, string>>(0);
                editor.AddComponentParameter(1, "Data", CustomUtils.GetEnumsDataForComboBox<TipoResidenza>());
                editor.AddComponentParameter(2, "ReadOnly", false);
                editor.AddComponentParameter(3, "TextFieldName", "DisplayName");
                editor.AddComponentParameter(4, "ValueFieldName", "Value");
                editor.AddComponentParameter(5, "AllowUserInput", false);
                editor.AddComponentParameter(6, "NullText", "Scegli Residenza");
                editor.AddComponentParameter(7, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                editor.AddComponentParameter(8, "InputId", "ricercaNucleotipologia");
                editor.AddComponentParameter(9, "Value", SelectTipoResidenza);
                editor.AddComponentParameter(10, "ValueChanged", EventCallback.Factory.Create<string>(this, value => SelectTipoResidenza = value));
                // The expression names SelectTipoResidenza so the combo binds to that component
                // property, not to a Model field.
                editor.AddComponentParameter(11, "ValueExpression", (Expression<Func<string>>)(() => SelectTipoResidenza));
                editor.CloseComponent();
            }, beginRow: true);
        }

        /// <summary>
        /// Shows the fraction and district combos on full rows, then the circoscrizione combo.
        /// </summary>
        private void BuildZona(RenderTreeBuilder builder)
        {
            RenderItem(builder, 0, "Frazione", FieldCaption("Frazione"), 12, editor =>
            {
                editor.OpenComponent<FrazioniComboBox>(0);
                editor.AddComponentParameter(1, "IsEnabled", true);
                editor.AddComponentParameter(2, "SelectedFrazione", SelectedFrazione);
                editor.AddComponentParameter(3, "HandleSelect", EventCallback.Factory.Create<FrazioneRowDTO>(this, OnSelectFrazione));
                editor.CloseComponent();
            });

            RenderItem(builder, 1, "Quartiere", FieldCaption("Quartiere"), 12, editor =>
            {
                editor.OpenComponent<QuartieriComboBox>(0);
                editor.AddComponentParameter(1, "IsEnabled", true);
                editor.AddComponentParameter(2, "SelectedQuartiere", SelectedQuartiere);
                editor.AddComponentParameter(3, "HandleSelect", EventCallback.Factory.Create<QuartiereRowDTO>(this, OnSelectQuartiere));
                editor.CloseComponent();
            });

            RenderItem(builder, 2, null, "Circoscrizione", 12, editor =>
            {
                editor.OpenComponent<CircoscrizioniComboBox>(0);
                // Disabled with IsEnabled false, so it only displays SelectedCircoscrizione.
                editor.AddComponentParameter(1, "IsEnabled", false);
                editor.AddComponentParameter(2, "SelectedCircoscrizione", SelectedCircoscrizione);
                editor.AddComponentParameter(3, "HandleSelect", EventCallback.Factory.Create<CircoscrizioneRowDTO>(this, OnSelectCircoscrizione));
                editor.CloseComponent();
            });
        }

        /// <summary>
        /// Uses the DTO's display name for the property and adds a trailing space; for example,
        /// "DalCivico" gives its display name followed by " ".
        /// </summary>
        private static string FieldCaption(string field)
        {
            return CustomUtils.GetDisplayName<RicercaNucleoDTO>(field) + " ";
        }

        /// <summary>
        /// The region keeps the inner sequence numbers 0–4 separate from those of sibling groups,
        /// so the sequence argument only orders the group within its parent. Content is rendered
        /// inside a card-styled group of the given medium column span.
        /// </summary>
        private static void RenderGroup(RenderTreeBuilder builder, int sequence, int colSpanMd, RenderFragment content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutGroup>(0);
            builder.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(2, "Decoration", FormLayoutGroupDecoration.Card);
            builder.AddComponentParameter(3, "ColSpanMd", colSpanMd);
            builder.AddComponentParameter(4, "ChildContent", content);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Like RenderGroup but with a caption and a fixed span of 6, so the "Dal" and "Al" groups
        /// fit side by side on one row.
        /// </summary>
        private static void RenderCaptionGroup(RenderTreeBuilder builder, int sequence, string caption, RenderFragment content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutGroup>(0);
            builder.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(2, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(3, "Caption", caption);
            builder.AddComponentParameter(4, "ColSpanMd", 6);
            builder.AddComponentParameter(5, "ChildContent", content);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// BeginRow and Field are added only when requested, so their sequence numbers 1 and 3 are
        /// skipped otherwise. The item's child content is a RenderFragment&lt;object&gt;; the
        /// context argument is ignored and the same editor fragment is returned.
        /// </summary>
        private static void RenderItem(RenderTreeBuilder builder, int sequence, string field, string caption, int colSpanMd, RenderFragment editor, bool beginRow = false)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutItem>(0);
            if (beginRow)
                builder.AddComponentParameter(1, "BeginRow", true);
            builder.AddComponentParameter(2, "CssClass", "FormItemCaption");
            if (field != null)
                builder.AddComponentParameter(3, "Field", field);
            builder.AddComponentParameter(4, "ColSpanMd", colSpanMd);
            builder.AddComponentParameter(5, "Caption", caption);
            // The cast is needed because the item expects a templated fragment, while each caller
            // passes a plain RenderFragment.
            builder.AddComponentParameter(6, "ChildContent", (RenderFragment<object>)(context => editor));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Creating the callback with this as receiver makes Blazor re-render this component after
        /// setText runs, so the new value flows back in through text.
        /// </summary>
        private void RenderTextBox(RenderTreeBuilder builder, string inputId, string text, Action<string> setText, Expression<Func<string>> textExpression)
        {
            builder.OpenComponent<DxTextBox>(0);
            builder.AddComponentParameter(1, "NullText", "");
            builder.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(3, "Enabled", true);
            builder.AddComponentParameter(4, "InputId", inputId);
            builder.AddComponentParameter(5, "Text", text);
            builder.AddComponentParameter(6, "TextChanged", EventCallback.Factory.Create<string>(this, setText));
            builder.AddComponentParameter(7, "TextExpression", textExpression);
            builder.CloseComponent();
        }

        /// <summary>
        /// Binds an int? with a numeric whole-number mask, so the field accepts only integers.
        /// Clearing it gives null, which setValue then stores in Model.
        /// </summary>
        private void RenderCivicoInput(RenderTreeBuilder builder, string inputId, int? value, Action<int?> setValue, Expression<Func<int?>> valueExpression)
        {
            builder.OpenComponent<DxMaskedInput<int?>>(0);
            builder.AddComponentParameter(1, "NullText", "");
            builder.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(3, "Enabled", true);
            builder.AddComponentParameter(4, "InputId", inputId);
            builder.AddComponentParameter(5, "MaskMode", MaskMode.Numeric);
            builder.AddComponentParameter(6, "Mask", NumericMask.WholeNumber);
            builder.AddComponentParameter(7, "Value", value);
            builder.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<int?>(this, setValue));
            builder.AddComponentParameter(9, "ValueExpression", valueExpression);
            builder.CloseComponent();
        }
    }
}
