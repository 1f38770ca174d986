/*
 * Renders an identity-card search form in code with a DevExpress form layout inside a Blazor
 * EditForm. The parent passes in the filter model, the selected status, the "any date" flags and
 * the date bounds as parameters. Each edit either writes straight into Model (card number,
 * citizen) or updates a local copy and passes the value back to the parent through an
 * EventCallback (status, dates, "any date" flags). A valid submit invokes Carica and the cancel
 * button invokes Close. Each "any date" checkbox turns on or off the pair of date editors under
 * it.
 */
#pragma warning disable 1591

using System;
using System.Linq.Expressions;
using System.Threading.Tasks;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.CarteIdentita
{
    public class RicercaCarteDIdentitaForm : Microsoft.AspNetCore.Components.ComponentBase
    {
        [Microsoft.AspNetCore.Components.Inject]
        private global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Services.RestAPI Apis { get; set; }

        [Microsoft.AspNetCore.Components.Inject]
        private Microsoft.AspNetCore.Components.NavigationManager NavigationManager { get; set; }

        /// <summary>
        /// Invoked through BtnCarica, which is the EditForm's OnValidSubmit handler, so it runs
        /// only after the form validates.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public Microsoft.AspNetCore.Components.EventCallback Carica { get; set; }

        [Microsoft.AspNetCore.Components.Parameter]
        public Microsoft.AspNetCore.Components.EventCallback Close { get; set; }

        /// <summary>
        /// Receives the emission "any date" checkbox value, where true means the emission date
        /// editors are disabled. It also fires once from OnInitializedAsync with the initial
        /// parameter value.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public Microsoft.AspNetCore.Components.EventCallback<bool> chkEmissione { get; set; }

        [Microsoft.AspNetCore.Components.Parameter]
        public Microsoft.AspNetCore.Components.EventCallback<bool> chkScadenza { get; set; }

        /// <summary>
        /// The date callbacks receive each change after the matching local Data… property has been
        /// updated. Null means the editor was cleared.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public Microsoft.AspNetCore.Components.EventCallback<DateTime?> EmissioneDa { get; set; }

        [Microsoft.AspNetCore.Components.Parameter]
        public EventCallback<DateTime?> EmissioneA { get; set; }

        [Microsoft.AspNetCore.Components.Parameter]
        public EventCallback<DateTime?> ScadenzaDa { get; set; }

        [Microsoft.AspNetCore.Components.Parameter]
        public EventCallback<DateTime?> ScadenzaA { get; set; }

        /// <summary>
        /// Receives the status picked in the combo. The component never writes SelectedStatus
        /// itself, so the combo shows a new status only once the parent passes it back.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public EventCallback<Torlanex.ProgettoAnagrafe.Common.Models.Base.StatusCarta> StatusCartaSelect { get; set; }

        /// <summary>
        /// Bound both as the EditForm model and as the layout's Data. Numero and IDCittadino are
        /// written directly by the inputs below, with no callback to the parent.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini.CarteIdentitaFilterArgsDTO Model { get; set; } = new();

        /// <summary>
        /// Passed to the status combo as a one-way Value. Changes go out through StatusCartaSelect.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public Torlanex.ProgettoAnagrafe.Common.Models.Base.StatusCarta SelectedStatus { get; set; }


        /// <summary>
        /// Read as the checkbox's Checked value but never assigned here. The checkbox therefore
        /// reflects a click only if the parent updates this parameter.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public bool EmissioneQualsiasiData { get; set; }

        [Microsoft.AspNetCore.Components.Parameter]
        public bool ScadenzaQualsiasiData { get; set; }

        /// <summary>
        /// The Change… methods overwrite these local copies so the next render shows the picked
        /// date. A later parameter update from the parent replaces them again.
        /// </summary>
        [Microsoft.AspNetCore.Components.Parameter]
        public DateTime? DataEmissioneDa { get; set; }

        [Microsoft.AspNetCore.Components.Parameter]
        public DateTime? DataEmissioneA { get; set; }

        [Microsoft.AspNetCore.Components.Parameter]
        public DateTime? DataScadenzaDa { get; set; }

        [Microsoft.AspNetCore.Components.Parameter]
        public DateTime? DataScadenzaA { get; set; }

        /// <summary>
        /// Starts as an empty DTO so the citizen picker can read Codice and Descrizione before
        /// anything has been chosen.
        /// </summary>
        protected Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini.CittadinoAnagrafeSimpleRowDTO SelectedCittadino { get; set; } = new();
        /// <summary>
        /// Set true and then false within the same synchronous call in HandleSelectedCittadino.
        /// </summary>
        public bool IsLoading { get; set; } = false;

        /// <summary>
        /// Always the negation of the last value given to the matching chk… method. It stays false
        /// until OnInitializedAsync runs.
        /// </summary>
        public bool EmissioneEnabled { get; set; } = false;
        public bool ScadenzaEnabled { get; set; } = false;

        /// <summary>
        /// Runs both checkbox handlers once so that the enabled flags match the initial parameters.
        /// For example, EmissioneQualsiasiData=false gives EmissioneEnabled=true. Both handlers
        /// also send the initial values to the parent. Only this method recomputes the flags from
        /// the parameters here, so later parameter changes do not update them.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            chkEmissioneQualsiasiData(EmissioneQualsiasiData);
            chkScadenzaQualsiasiData(ScadenzaQualsiasiData);

            await base.OnInitializedAsync();
        }

        public async Task BtnCarica()
        {

            await Carica.InvokeAsync();
        }

        /// <summary>
        /// With a null argument, both the previous selection and Model.IDCittadino keep their
        /// earlier values. Otherwise the citizen's Codice becomes the filter's IDCittadino.
        /// </summary>
        public void HandleSelectedCittadino(Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini.CittadinoAnagrafeSimpleRowDTO cittadino)
        {
            IsLoading = true;
            if (cittadino != null)
            {
                SelectedCittadino = cittadino;
                Model.IDCittadino = SelectedCittadino.Codice;
            }

            IsLoading = false;
        }

        public void HandleSelectedStatus(Torlanex.ProgettoAnagrafe.Common.Models.Base.StatusCarta status)
        {
            // The returned task is not awaited, so the handler returns before the parent's
            // callback finishes.
            StatusCartaSelect.InvokeAsync(status);
        }

        #region Quando metti il checked ai campi emissione e scadenza
        /// <summary>
        /// For example, value=true sets EmissioneEnabled=false. On the next render both emission
        /// date editors are disabled and their captions lose the "*". The parent callback is
        /// started without being awaited.
        /// </summary>
        public void chkEmissioneQualsiasiData(bool value)
        {
            EmissioneEnabled = !value;

            chkEmissione.InvokeAsync(value);
        }

        public void chkScadenzaQualsiasiData(bool value)
        {
            ScadenzaEnabled = !value;

            chkScadenza.InvokeAsync(value);
        }

        /// <summary>
        /// Stores the date first so this component renders it, then passes it to the parent. The
        /// callback task is not awaited.
        /// </summary>
        public void ChangeEmissioneA(DateTime? date)
        {
            DataEmissioneA = date;
            EmissioneA.InvokeAsync(date);

        }
        public void ChangeEmissioneDa(DateTime? date)
        {

            DataEmissioneDa = date;
            EmissioneDa.InvokeAsync(date);
        }

        public void ChangeScadenzaA(DateTime? date)
        {
            DataScadenzaA = date;
            ScadenzaA.InvokeAsync(date);
        }
        public void ChangeScadenzaDa(DateTime? date)
        {
            DataScadenzaDa = date;
            ScadenzaDa.InvokeAsync(date);
        }
        #endregion

        /// <summary>
        /// Wired to the cancel button's CancelButtonAction. The Close task is not awaited.
        /// </summary>
        public void ClosePage()
        {
            Close.InvokeAsync();
        }

        /// <summary>
        /// Nests an EditForm, then a DxFormLayout, then four children inside the layout: the card
        /// group, the emission date group, the expiry date group and the confirm/cancel buttons.
        /// The helper methods write into the same layout builder.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<EditForm>(0);
            // Uses the Func<Task> overload, so the EditContext argument is dropped and BtnCarica
            // only forwards to Carica.
            builder.AddAttribute(1, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, BtnCarica));
            builder.AddAttribute(2, "Model", Model);
            builder.AddAttribute(3, "ChildContent", (RenderFragment<EditContext>)(editContext => formBuilder =>
            {
                formBuilder.OpenComponent<DxFormLayout>(4);
                formBuilder.AddAttribute(5, "CaptionPosition", CaptionPosition.Vertical);
                formBuilder.AddAttribute(6, "CssClass", "w-100");
                formBuilder.AddAttribute(7, "Data", Model);
                formBuilder.AddAttribute(8, "ChildContent", (RenderFragment)(layoutBuilder =>
                {
                    BuildCartaGroup(layoutBuilder);
                    // Passes the current flag, a binding expression for it, the handler that
                    // updates EmissioneEnabled and a fragment holding the two emission date
                    // editors. The Scadenza call below follows the same pattern.
                    BuildDateGroup(layoutBuilder, "Data Emissione", EmissioneQualsiasiData, () => EmissioneQualsiasiData, chkEmissioneQualsiasiData,
                        dateBuilder =>
                        {
                            // The field name selects the display-name caption on
                            // CarteIdentitaFilterArgsDTO. EmissioneEnabled makes the editor
                            // enabled and adds "*" to its caption.
                            BuildDateItem(dateBuilder, "DataEmissioneDa", EmissioneEnabled, "dataEmissioneDa", DataEmissioneDa, () => DataEmissioneDa, ChangeEmissioneDa);
                            BuildDateItem(dateBuilder, "DataEmissioneA", EmissioneEnabled, "dataEmissioneA", DataEmissioneA, () => DataEmissioneA, ChangeEmissioneA);
                        });
                    BuildDateGroup(layoutBuilder, "Data Scadenza", ScadenzaQualsiasiData, () => ScadenzaQualsiasiData, chkScadenzaQualsiasiData,
                        dateBuilder =>
                        {
                            BuildDateItem(dateBuilder, "DataScadenzaDa", ScadenzaEnabled, "dataScadenzaDa", DataScadenzaDa, () => DataScadenzaDa, ChangeScadenzaDa);
                            BuildDateItem(dateBuilder, "DataScadenzaA", ScadenzaEnabled, "dataScadenzaA", DataScadenzaA, () => DataScadenzaA, ChangeScadenzaA);
                        });

                    // The confirm button is labelled "Cerca" and SubmitOnClick is set to true. The
                    // cancel button is labelled "Annulla" and calls ClosePage.
                    layoutBuilder.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics.CancelConfirmButtons>(9);
                    layoutBuilder.AddAttribute(10, "SubmitOnClick", true);
                    layoutBuilder.AddAttribute(11, "FirstButtonVisible", true);
                    layoutBuilder.AddAttribute(12, "ConfirmButtonText", "Cerca");
                    layoutBuilder.AddAttribute(13, "CancelButtonText", "Annulla");
                    layoutBuilder.AddAttribute(14, "SecondButtonVisible", true);
                    layoutBuilder.AddAttribute(15, "CancelButtonAction", EventCallback.Factory.Create(this, ClosePage));
                    layoutBuilder.CloseComponent();
                }));
                formBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Group spanning 4 medium columns with a status combo and a number box, each at half
        /// width, followed by a full-width citizen picker.
        /// </summary>
        private void BuildCartaGroup(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayoutGroup>(0);
            builder.AddAttribute(1, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddAttribute(2, "Decoration", FormLayoutGroupDecoration.None);
            builder.AddAttribute(3, "ColSpanMd", 4);
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(groupBuilder =>
            {
                groupBuilder.OpenComponent<DxFormLayoutItem>(5);
                groupBuilder.AddAttribute(6, "BeginRow", true);
                groupBuilder.AddAttribute(7, "CssClass", "FormItemCaption");
                groupBuilder.AddAttribute(8, "Field", "Stato");
                groupBuilder.AddAttribute(9, "ColSpanMd", 6);
                groupBuilder.AddAttribute(10, "Caption", "Stato");
                groupBuilder.AddAttribute(11, "ChildContent", (RenderFragment<object>)(context => itemBuilder =>
                {
                    // The items are EnumMapper wrappers around StatusCarta. TextFieldName and
                    // ValueFieldName make the combo show DisplayName and return Value.
                    itemBuilder.OpenComponent<DxComboBox<Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.EnumMapper<Torlanex.ProgettoAnagrafe.Common.Models.Base.StatusCarta>, Torlanex.ProgettoAnagrafe.Common.Models.Base.StatusCarta>>(12);
                    itemBuilder.AddAttribute(13, "Data", Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils.CustomUtils.GetEnumsDataForComboBox<Torlanex.ProgettoAnagrafe.Common.Models.Base.StatusCarta>());
                    itemBuilder.AddAttribute(14, "Enabled", true);
                    itemBuilder.AddAttribute(15, "TextFieldName", "DisplayName");
                    itemBuilder.AddAttribute(16, "ValueFieldName", "Value");
                    // One-way Value plus ValueExpression. ValueChanged goes to
                    // HandleSelectedStatus, which only forwards the value.
                    itemBuilder.AddAttribute(17, "Value", SelectedStatus);
                    itemBuilder.AddAttribute(18, "ValueExpression", (Expression<Func<Torlanex.ProgettoAnagrafe.Common.Models.Base.StatusCarta>>)(() => SelectedStatus));
                    itemBuilder.AddAttribute(19, "ValueChanged", EventCallback.Factory.Create<Torlanex.ProgettoAnagrafe.Common.Models.Base.StatusCarta>(this, HandleSelectedStatus));
                    itemBuilder.AddAttribute(20, "ReadOnly", false);
                    itemBuilder.AddAttribute(21, "NullText", "Scegli Status");
                    itemBuilder.AddAttribute(22, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                    itemBuilder.AddAttribute(23, "InputId", "ricercaStatusCarta");
                    itemBuilder.CloseComponent();
                }));
                groupBuilder.CloseComponent();

                groupBuilder.OpenComponent<DxFormLayoutItem>(24);
                groupBuilder.AddAttribute(25, "CssClass", "FormItemCaption");
                groupBuilder.AddAttribute(26, "Field", "Numero");
                groupBuilder.AddAttribute(27, "ColSpanMd", 6);
                groupBuilder.AddAttribute(28, "Caption", "Numero");
                groupBuilder.AddAttribute(29, "ChildContent", (RenderFragment<object>)(context => itemBuilder =>
                {
                    itemBuilder.OpenComponent<DxTextBox>(30);
                    itemBuilder.AddAttribute(31, "NullText", "");
                    itemBuilder.AddAttribute(32, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                    itemBuilder.AddAttribute(33, "Enabled", true);
                    itemBuilder.AddAttribute(34, "InputId", "cartaNumero");
                    itemBuilder.AddAttribute(35, "Text", Model.Numero);
                    // Writes the typed text straight into Model.Numero. This is the only editor
                    // here whose value is not sent to the parent by a callback.
                    itemBuilder.AddAttribute(36, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Numero = value));
                    itemBuilder.AddAttribute(37, "TextExpression", (Expression<Func<string>>)(() => Model.Numero));
                    itemBuilder.CloseComponent();
                }));
                groupBuilder.CloseComponent();

                groupBuilder.OpenComponent<DxFormLayoutItem>(38);
                groupBuilder.AddAttribute(39, "CssClass", "FormItemCaption");
                groupBuilder.AddAttribute(40, "Field", "IDCittadino");
                groupBuilder.AddAttribute(41, "ColSpanMd", 12);
                groupBuilder.AddAttribute(42, "Caption", "Assegnate al Cittadino");
                groupBuilder.AddAttribute(43, "ChildContent", (RenderFragment<object>)(context => itemBuilder =>
                {
                    itemBuilder.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs.CittadinoAnagrafeComboBox>(44);
                    // The picker displays the locally held SelectedCittadino, which
                    // HandleSelectedCittadino replaces whenever the picker reports a non-null
                    // selection.
                    itemBuilder.AddAttribute(45, "BindedValue", (int?)SelectedCittadino.Codice);
                    itemBuilder.AddAttribute(46, "BindedText", SelectedCittadino.Descrizione);
                    itemBuilder.AddAttribute(47, "InputId", "CartaIdentitaCittadino");
                    itemBuilder.AddAttribute(48, "HandleSelect", EventCallback.Factory.Create<Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini.CittadinoAnagrafeSimpleRowDTO>(this, HandleSelectedCittadino));
                    itemBuilder.AddAttribute(49, "IsEnabled", true);
                    itemBuilder.CloseComponent();
                }));
                groupBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Shared by the emission and expiry groups. It renders a "Qualsiasi Data" checkbox, then
        /// adds the caller's date-editor fragment after it in the same 4-column group.
        /// </summary>
        private void BuildDateGroup(RenderTreeBuilder builder, string caption, bool qualsiasiData, Expression<Func<bool>> qualsiasiDataExpression, Action<bool> onQualsiasiDataChanged, RenderFragment dateItems)
        {
            builder.OpenComponent<DxFormLayoutGroup>(0);
            builder.AddAttribute(1, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddAttribute(2, "ColSpanMd", 4);
            builder.AddAttribute(3, "Caption", caption);
            builder.AddAttribute(4, "ChildContent", (RenderFragment)(groupBuilder =>
            {
                groupBuilder.OpenComponent<DxFormLayoutItem>(5);
                groupBuilder.AddAttribute(6, "CssClass", "FormItemCaption");
                groupBuilder.AddAttribute(7, "CaptionPosition", CaptionPosition.Horizontal);
                groupBuilder.AddAttribute(8, "ColSpanMd", 12);
                groupBuilder.AddAttribute(9, "Caption", "Qualsiasi Data");
                groupBuilder.AddAttribute(10, "ChildContent", (RenderFragment<object>)(context => itemBuilder =>
                {
                    itemBuilder.OpenComponent<DxCheckBox<bool>>(11);
                    itemBuilder.AddAttribute(12, "Enabled", true);
                    itemBuilder.AddAttribute(13, "InputId", "nucleoGenerico");
                    // Checked comes from the parameter value passed in. CheckedChanged calls the
                    // handler, which changes only the enabled flag and notifies the parent, not
                    // the flag itself.
                    itemBuilder.AddAttribute(14, "Checked", qualsiasiData);
                    itemBuilder.AddAttribute(15, "CheckedExpression", qualsiasiDataExpression);
                    itemBuilder.AddAttribute(16, "CheckedChanged", EventCallback.Factory.Create<bool>(this, onQualsiasiDataChanged));
                    itemBuilder.CloseComponent();
                }));
                groupBuilder.CloseComponent();

                // The caller's fragment is evaluated while this group renders, so it reads the
                // enabled flags as they are at that moment.
                groupBuilder.AddContent(17, dateItems);
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds one half-width date editor. The caption is the display name of the named filter
        /// property plus " *" when enabled, so an enabled item reads "Name *" and a disabled one
        /// "Name " with a trailing space.
        /// </summary>
        private void BuildDateItem(RenderTreeBuilder builder, string field, bool enabled, string inputId, DateTime? value, Expression<Func<DateTime?>> valueExpression, Action<DateTime?> onChange)
        {
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddAttribute(1, "ColSpanMd", 6);
            builder.AddAttribute(2, "Caption", Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils.CustomUtils.GetDisplayName<Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini.CarteIdentitaFilterArgsDTO>(field) + " " + (enabled ? "*" : ""));
            builder.AddAttribute(3, "ChildContent", (RenderFragment<object>)(context => itemBuilder =>
            {
                itemBuilder.OpenComponent<DxDateEdit<DateTime?>>(4);
                itemBuilder.AddAttribute(5, "ReadOnly", false);
                // The calendar marks every date before the year 1800 as disabled.
                itemBuilder.AddAttribute(6, "CustomDisabledDate", (Action<CalendarCustomDisabledDateEventArgs>)(args => args.IsDisabled = args.Date.Year < 1800));
                itemBuilder.AddAttribute(7, "Mask", DateTimeMask.ShortDate);
                itemBuilder.AddAttribute(8, "NullText", "");
                itemBuilder.AddAttribute(9, "Enabled", enabled);
                itemBuilder.AddAttribute(10, "InputId", inputId);
                // The date is bound one-way from the value passed in. DateChanged calls onChange,
                // which stores the date locally and forwards it to the parent.
                itemBuilder.AddAttribute(11, "Date", value);
                itemBuilder.AddAttribute(12, "DateExpression", valueExpression);
                itemBuilder.AddAttribute(13, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, onChange));
                itemBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

    }
}
#pragma warning restore 1591
