/*
 * Renders a read-only column of a citizen's registry details as a heading followed by a DevExpress
 * form layout whose items are built in code rather than markup. BuildRenderTree emits the heading
 * and a DxFormLayout bound to Model, and passes BuildFormItems as the layout's content.
 * BuildFormItems places each field through AddFormItem or AddButtonItem, which wrap a content
 * fragment in a DxFormLayoutItem. Every editor is rendered with Enabled or IsEnabled set to false,
 * so the values shown come from the parameters Model, Nucleo, ComuneNascita, StatoCivile,
 * Indirizzo and the SIATEL strings. Two buttons toggle popups whose visibility is held in
 * IsCFPopperVisible and IsStatoCivileVisible, and each popup's OnFocusOut callback hides it again.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using NucleoDTO = Torlanex.ProgettoAnagrafe.SOAPServices.NucleoDTO;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read
{
    /// <summary>
    /// Has no markup file, so everything it shows comes from the BuildRenderTree override below.
    /// </summary>
    public class CentralColumn : ComponentBase
    {
        [Inject]
        RestAPI Apis { get; set; }

        [Parameter]
        public CittadinoAnagrafeDTO Model { get; set; }
        [Parameter]
        public string Title { get; set; }
        [Parameter]
        public string Indirizzo { get; set; }
        [Parameter]
        public string IndirizzoLabel { get; set; }
        [Parameter]
        public string SIATELMessage { get; set; }
        [Parameter]
        public string SIATELIcon { get; set; }
        /// <summary>
        /// Nucleo, ComuneNascita and StatoCivile default to empty instances, so render code such as
        /// Nucleo.Tipo or ComuneNascita.Codice has an object to read when the parent does not set
        /// the parameter.
        /// </summary>
        [Parameter]
        public NucleoDTO Nucleo { get; set; } = new();
        [Parameter]
        public ComuniRowDTOFiltro ComuneNascita { get; set; }  = new();
        [Parameter]
        public StatiCiviliDTO StatoCivile { get; set; } = new();
        /// <summary>
        /// Passed as the Lines of the stato civile popup, one entry per line.
        /// </summary>
        [Parameter]
        public List<string> StatoCivileRiepilogoText { get; set; }
        [Parameter]
        public string StatoCivileRiepilogoTitle { get; set; }
        /// <summary>
        /// Both flags are flipped only by the button click handlers and cleared by the poppers'
        /// OnFocusOut callbacks; they are fed back to the poppers as IsVisible on each render.
        /// </summary>
        protected bool IsCFPopperVisible { get; set; }
        protected bool IsStatoCivileVisible { get; set; }
        /// <summary>
        /// Render style of the codice fiscale button, which lets the parent color it by validation
        /// outcome alongside SIATELIcon.
        /// </summary>
        [Parameter]
        public ButtonRenderStyle CFButtonStyle { get; set; }

        protected override async Task OnInitializedAsync()
        {
            StateHasChanged();
        }

        /// <summary>
        /// Called with the negation of the current flag, so each click toggles the popup. The
        /// callback is created with this component as receiver, and Blazor re-renders the component
        /// after it runs, which makes the new value visible.
        /// </summary>
        private void ShowCFPopper(bool isVisible)
        {
            IsCFPopperVisible = isVisible;
        }

        private void ShowStatoCivilePopper(bool isVisible)
        {
            IsStatoCivileVisible = isVisible;
        }

        /// <summary>
        /// Sequence numbers here are fixed literals so the diff algorithm can match frames between
        /// renders; the heading always comes before the layout.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "h3");
            builder.AddAttribute(1, "class", "columnTitle");
            builder.AddContent(2, Title);
            builder.CloseElement();

            builder.OpenComponent<DxFormLayout>(3);
            builder.AddComponentParameter(4, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddComponentParameter(5, "Data", Model);
            // The cast turns the method group into a RenderFragment, which is the type the
            // ChildContent parameter expects.
            builder.AddComponentParameter(6, "ChildContent", (RenderFragment)BuildFormItems);
            builder.CloseComponent();
        }

        /// <summary>
        /// Each item gets its own region with sequence 0 to 14, so the numbers used inside
        /// AddFormItem and AddButtonItem can restart at 0 without clashing. On the medium
        /// breakpoint the ColSpanMd values fill 12-column rows: 4+4+4, then 4+8, then 6+4+2
        /// starting at Cittadinanza, then 8+4, then Indirizzo's 6 alone before Cod. Famiglia begins
        /// a row of 3+3+3+3.
        /// </summary>
        private void BuildFormItems(RenderTreeBuilder builder)
        {
            AddFormItem(builder, 0, "Cognome", 4, "Cognome",
                ReadOnlyTextBox("cittadinoLastName", () => Model.Cognome, value => Model.Cognome = value, () => Model.Cognome));

            AddFormItem(builder, 1, "Nome", 4, "Nome",
                ReadOnlyTextBox("cittadinoName", () => Model.Nome, value => Model.Nome = value, () => Model.Nome));

            AddFormItem(builder, 2, "Sesso", 4, "Sesso", BuildSessoComboBox);

            // A null display name falls back to an empty caption here.
            AddFormItem(builder, 3, "NascitaData", 4,
                CustomUtils.GetDisplayName<CittadinoAnagrafeMascheraDTO>("NascitaData") ?? "", BuildNascitaDataEdit);

            AddFormItem(builder, 4, "NascitaComune", 8,
                CustomUtils.GetDisplayName<CittadinoAnagrafeMascheraDTO>("NascitaComune"), BuildComuneNascita);

            AddFormItem(builder, 5, "Cittadinanza", 6, "Cittadinanza", BuildCittadinanza, beginRow: true);

            // Passing null as field makes AddFormItem skip the Field parameter.
            AddFormItem(builder, 6, null, 4, "Stato Civile", BuildStatoCivile);

            AddButtonItem(builder, 7, 2, BuildStatoCivileRiepilogo);

            // String concatenation turns a null display name into a single space instead of
            // throwing, and otherwise adds a trailing space to the caption.
            AddFormItem(builder, 8, "CodiceFiscale", 8,
                CustomUtils.GetDisplayName<CittadinoAnagrafeMascheraDTO>("CodiceFiscale") + " ",
                ReadOnlyTextBox("cittadinoCodiceFiscale", () => Model.CodiceFiscale, value => Model.CodiceFiscale = value, () => Model.CodiceFiscale));

            AddButtonItem(builder, 9, 4, BuildCodiceFiscaleValidazione);

            AddFormItem(builder, 10, null, 6, IndirizzoLabel,
                ReadOnlyTextBox("cittadinoResidenzaIndirizzo", () => Indirizzo, value => Indirizzo = value, () => Indirizzo));

            // The caption depends on the nucleus type: NucleoConvivenza shows "Convivenza", any
            // other type shows "Cod. Famiglia".
            AddFormItem(builder, 11, null, 3, Nucleo.Tipo == TipoNucleo.NucleoConvivenza ? "Convivenza" : "Cod. Famiglia",
                ReadOnlyMaskedInput("cittadinoCodiceFamiglia", () => Nucleo.CodiceFamiglia, value => Nucleo.CodiceFamiglia = value, () => Nucleo.CodiceFamiglia),
                beginRow: true);

            AddFormItem(builder, 12, null, 3, "ID Nucleo",
                ReadOnlyMaskedInput("cittadinoIdNucleo", () => Nucleo.Codice, value => Nucleo.Codice = value, () => Nucleo.Codice));

            AddFormItem(builder, 13, null, 3, "ID Nucleo ANPR",
                ReadOnlyMaskedInput("cittadinoNucleoANPR", () => Nucleo.IdANPR, value => Nucleo.IdANPR = value, () => Nucleo.IdANPR));

            AddFormItem(builder, 14, null, 3, "IUN",
                ReadOnlyMaskedInput("cittadinoIUN", () => Model.IUN, value => Model.IUN = value, () => Model.IUN));
        }

        /// <summary>
        /// BeginRow and Field are only added when requested, so the layout item keeps its own
        /// defaults otherwise. The content is wrapped as a templated fragment that ignores the
        /// layout's context object and always renders the same fragment.
        /// </summary>
        private void AddFormItem(RenderTreeBuilder builder, int sequence, string field, int colSpan, string caption, RenderFragment content, bool beginRow = false)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutItem>(0);
            if (beginRow)
                builder.AddComponentParameter(1, "BeginRow", true);
            builder.AddComponentParameter(2, "CssClass", "FormItemCaption");
            if (field != null)
                builder.AddComponentParameter(3, "Field", field);
            builder.AddComponentParameter(4, "ColSpanMd", colSpan);
            builder.AddComponentParameter(5, "Caption", caption);
            builder.AddComponentParameter(6, "ChildContent", (RenderFragment<object>)(context => content));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Like AddFormItem but with no caption, field or row break; it only reserves colSpan
        /// columns for a button and its popup.
        /// </summary>
        private void AddButtonItem(RenderTreeBuilder builder, int sequence, int colSpan, RenderFragment content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddComponentParameter(1, "ColSpanMd", colSpan);
            builder.AddComponentParameter(2, "ChildContent", (RenderFragment<object>)(context => content));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Returns a fragment rather than rendering directly, so getText runs each time the
        /// fragment renders and always reads the current value. The setter and expression complete
        /// the Text/TextChanged/TextExpression binding trio that DevExpress inputs expect, even
        /// though the box is disabled.
        /// </summary>
        private RenderFragment ReadOnlyTextBox(string inputId, Func<string> getText, Action<string> setText, Expression<Func<string>> textExpression) => builder =>
        {
            builder.OpenComponent<DxTextBox>(0);
            builder.AddComponentParameter(1, "Enabled", false);
            builder.AddComponentParameter(2, "InputId", inputId);
            builder.AddComponentParameter(3, "Text", getText());
            builder.AddComponentParameter(4, "TextChanged", EventCallback.Factory.Create<string>(this, setText));
            builder.AddComponentParameter(5, "TextExpression", textExpression);
            builder.CloseComponent();
        };

        /// <summary>
        /// T is inferred from the lambdas passed in. The numeric whole-number mask formats the
        /// value as an integer, and the empty NullText leaves the box blank when the value is null.
        /// </summary>
        private RenderFragment ReadOnlyMaskedInput<T>(string inputId, Func<T> getValue, Action<T> setValue, Expression<Func<T>> valueExpression) => builder =>
        {
            builder.OpenComponent<DxMaskedInput<T>>(0);
            builder.AddComponentParameter(1, "NullText", "");
            builder.AddComponentParameter(2, "Enabled", false);
            builder.AddComponentParameter(3, "InputId", inputId);
            builder.AddComponentParameter(4, "MaskMode", MaskMode.Numeric);
            builder.AddComponentParameter(5, "Mask", NumericMask.WholeNumber);
            builder.AddComponentParameter(6, "Value", getValue());
            builder.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<T>(this, setValue));
            builder.AddComponentParameter(8, "ValueExpression", valueExpression);
            builder.CloseComponent();
        };

        private void BuildSessoComboBox(RenderTreeBuilder builder)
        {
            // The combo box items come from the TipoSesso enum values; TextFieldName and
            // ValueFieldName name the item properties used for the label and the bound value.
            builder.OpenComponent<DxComboBox<EnumMapper<TipoSesso>, TipoSesso>>(0);
            builder.AddComponentParameter(1, "Data", CustomUtils.GetEnumsDataForComboBox<TipoSesso>());
            builder.AddComponentParameter(2, "AllowUserInput", false);
            builder.AddComponentParameter(3, "TextFieldName", "DisplayName");
            builder.AddComponentParameter(4, "ValueFieldName", "Value");
            builder.AddComponentParameter(5, "Enabled", false);
            builder.AddComponentParameter(6, "NullText", "Scegli Sesso");
            builder.AddComponentParameter(7, "InputId", "cittadinoSesso");
            builder.AddComponentParameter(8, "Value", Model.Sesso);
            builder.AddComponentParameter(9, "ValueChanged", EventCallback.Factory.Create<TipoSesso>(this, value => Model.Sesso = value));
            builder.AddComponentParameter(10, "ValueExpression", (Expression<Func<TipoSesso>>)(() => Model.Sesso));
            builder.CloseComponent();
        }

        private void BuildNascitaDataEdit(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxDateEdit<DateTime?>>(0);
            builder.AddComponentParameter(1, "ShowValidationIcon", false);
            // Calendar days before the year 1800 are disabled: for example 31 Dec 1799 is blocked
            // and 1 Jan 1800 is allowed.
            builder.AddComponentParameter(2, "CustomDisabledDate",
                new Action<CalendarCustomDisabledDateEventArgs>(args => args.IsDisabled = args.Date.Year < 1800));
            builder.AddComponentParameter(3, "NullText", "");
            builder.AddComponentParameter(4, "Enabled", false);
            builder.AddComponentParameter(5, "InputId", "cittadinoDataNascita");
            builder.AddComponentParameter(6, "Date", Model.NascitaData);
            builder.AddComponentParameter(7, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => Model.NascitaData = value));
            builder.AddComponentParameter(8, "DateExpression", (Expression<Func<DateTime?>>)(() => Model.NascitaData));
            builder.CloseComponent();
        }

        private void BuildComuneNascita(RenderTreeBuilder builder)
        {
            builder.OpenComponent<ComuniComboBox>(0);
            // The code is passed as int?, the type of the ComuniComboBox parameter, and the
            // description is passed alongside it as BindedText.
            builder.AddComponentParameter(1, "BindedValue", (int?)ComuneNascita.Codice);
            builder.AddComponentParameter(2, "BindedText", ComuneNascita.Descrizione);
            builder.AddComponentParameter(3, "InputId", "cittadinoNascitaComune");
            builder.AddComponentParameter(4, "IsEnabled", false);
            builder.CloseComponent();
        }

        private void BuildCittadinanza(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CittadinanzaComboBox>(0);
            builder.AddComponentParameter(1, "BindedValue", Model.Cittadinanza.Codice);
            builder.AddComponentParameter(2, "InputId", "cittadinoCittadinanza");
            builder.AddComponentParameter(3, "IsEnabled", false);
            builder.CloseComponent();
        }

        private void BuildStatoCivile(RenderTreeBuilder builder)
        {
            builder.OpenComponent<StatoCivileComboBox>(0);
            builder.AddComponentParameter(1, "BindedValue", StatoCivile.Codice);
            builder.AddComponentParameter(2, "InputId", "cittadinoStatoCivile");
            builder.AddComponentParameter(3, "IsEnabled", false);
            builder.CloseComponent();
        }

        /// <summary>
        /// A button and its popup share one fragment, so their sequence numbers run on from 0 to 9.
        /// The button toggles IsStatoCivileVisible, and that value then drives the popper's
        /// IsVisible on the re-render.
        /// </summary>
        private void BuildStatoCivileRiepilogo(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxButton>(0);
            builder.AddComponentParameter(1, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddComponentParameter(2, "CssClass", "TitleButton");
            builder.AddComponentParameter(3, "IconCssClass", "galvitra-button search");
            builder.AddComponentParameter(4, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => ShowStatoCivilePopper(!IsStatoCivileVisible)));
            builder.CloseComponent();

            builder.OpenComponent<CustomPopper>(5);
            builder.AddComponentParameter(6, "Title", "Riepilogo Stato Civile");
            builder.AddComponentParameter(7, "IsVisible", IsStatoCivileVisible);
            builder.AddComponentParameter(8, "OnFocusOut", EventCallback.Factory.Create(this, () => IsStatoCivileVisible = false));
            builder.AddComponentParameter(9, "Lines", StatoCivileRiepilogoText);
            builder.CloseComponent();
        }

        /// <summary>
        /// Mirrors BuildStatoCivileRiepilogo, but the button's style and icon come from the parent
        /// and the popup shows SIATELMessage wrapped in a one-item list.
        /// </summary>
        private void BuildCodiceFiscaleValidazione(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxButton>(0);
            builder.AddComponentParameter(1, "RenderStyle", CFButtonStyle);
            builder.AddComponentParameter(2, "CssClass", "TitleButton");
            // A null SIATELIcon leaves just "galvitra-button " as the class string.
            builder.AddComponentParameter(3, "IconCssClass", "galvitra-button " + SIATELIcon);
            builder.AddComponentParameter(4, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => ShowCFPopper(!IsCFPopperVisible)));
            builder.CloseComponent();

            builder.OpenComponent<CustomPopper>(5);
            builder.AddComponentParameter(6, "Title", "Validazione Codice Fiscale");
            builder.AddComponentParameter(7, "IsVisible", IsCFPopperVisible);
            builder.AddComponentParameter(8, "OnFocusOut", EventCallback.Factory.Create(this, () => IsCFPopperVisible = false));
            builder.AddComponentParameter(9, "Lines", new List<string> { SIATELMessage });
            builder.CloseComponent();
        }
    }
}
