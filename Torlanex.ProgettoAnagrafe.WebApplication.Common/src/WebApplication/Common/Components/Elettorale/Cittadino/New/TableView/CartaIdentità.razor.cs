/*
 * Renders an identity-card section of a citizen-insert form and writes every choice straight into
 * the shared CittadinoInsertDTO passed in as Model. On start it loads the issuing comune and, for
 * consular issue, the consulate description through the injected RestAPI service. A radio pair
 * switches between issue by another comune (1) and by a consulate (2); each switch clears the
 * comune, consulate and state fields in both the component and the model. Picking a foreign comune
 * looks up its state, which fills the read-only Stato box and is passed to the consulate picker.
 * The UI is built by hand with RenderTreeBuilder and DevExpress form-layout components.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Consolati;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView
{
    /// <summary>
    /// A code-only Blazor component: it has no markup file and builds its whole tree in
    /// BuildRenderTree.
    /// </summary>
    public class CartaIdentità : ComponentBase
    {
        /// <summary>
        /// Shared with the parent, which keeps the same instance, so every edit here is seen by the
        /// parent without a callback.
        /// </summary>
        [Parameter]
        public CittadinoInsertDTO Model { get; set; } = new();
        /// <summary>
        /// Used for each server lookup: comune, comune detail, state and consulate description.
        /// </summary>
        [Inject]
        private Services.RestAPI Apis { get; set; } = default!;
        /// <summary>
        /// Accepted from the parent but never read during rendering.
        /// </summary>
        [Parameter]
        public bool IsSaving { get; set; } = false;
        /// <summary>
        /// Backs the comune combo box's value and text; a new empty instance means nothing is
        /// selected.
        /// </summary>
        private ComuniRowDTOFiltro ComuneCI { get; set; } = new();
        /// <summary>
        /// Selected consulate shown in the consulate picker; becomes null when
        /// HandleSelectedConsolato receives null.
        /// </summary>
        private ConsolatoSimpleRowDTO Consolato { get; set; } = new();
        /// <summary>
        /// Radio selection: 1 is "Altro Comune" and 2 is "Consolato", matching the radio Value
        /// parameters.
        /// </summary>
        private int EmessaDa { get; set; } = 1;
        /// <summary>
        /// Display-only state name, filled when a foreign comune is chosen and cleared on each
        /// radio switch.
        /// </summary>
        private string Stato { get; set; }
        /// <summary>
        /// State code as text, taken from the chosen foreign comune and passed to the consulate
        /// picker.
        /// </summary>
        private string StatoConsolatoID { get; set; } = "";

        /// <summary>
        /// The IsSaving parameter has no effect on what is rendered.
        /// </summary>
        protected override async Task OnParametersSetAsync()
        {
        }

        /// <summary>
        /// Rebuilds the component's display state from values already stored in Model, so an
        /// existing record reopens with its comune and consulate shown.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // Only positive codes are looked up; 0 and the -1 "no comune" value set by the
            // handlers skip the request.
            if (Model.CartaIdentitaComune > 0)
            {
                ComuneCI = await GetComuneByID(Model.CartaIdentitaComune);
            }
            // A consular issue selects the second radio even if no consulate id is stored yet.
            if (Model.RilascioDaConsolato)
            {
                // Setting this before rendering makes BuildEmissioneGroup show the foreign-comune
                // picker and enable the consulate picker.
                EmessaDa = 2;
                if (Model.RilascioIDConsolato != 0)
                {
                    // Codice is taken from the model, and Descrizione is that consulate's
                    // description.
                    var statoConsDesc = await Apis.GetString($"/api/Consolati/Description/{Model.RilascioIDConsolato}");
                    // Built locally instead of fetched whole, since the picker only needs the code
                    // and the description.
                    Consolato = new ConsolatoSimpleRowDTO()
                    {
                        Codice = Model.RilascioIDConsolato,
                        Descrizione = statoConsDesc
                    };
                }
            }
            // Asks for a render so the values loaded by the awaited calls appear.
            StateHasChanged();
        }
        /// <summary>
        /// Returns an empty row for id 0 so callers always get a non-null value to bind to.
        /// </summary>
        private async Task<ComuniRowDTOFiltro> GetComuneByID(int id)
        {
            if (id != 0)
                return await Apis.Get<ComuniRowDTOFiltro>($"/api/Comuni/{id}");
            else return new ComuniRowDTOFiltro();
        }

        /// <summary>
        /// Runs when either radio is picked. It resets all issue data, because a comune or
        /// consulate chosen for one mode does not belong to the other.
        /// </summary>
        private void OnEmessaDaChange(int selectedIndex)
        {
            EmessaDa = selectedIndex;
            Stato = "";
            StatoConsolatoID = "";
            Consolato = new();
            ComuneCI = new();
            // -1 marks "no comune" here and in HandleSelectedComune; OnInitializedAsync treats it
            // like 0 because it checks for values above zero.
            Model.CartaIdentitaComune = -1;
            Model.RilascioIDConsolato = 0;
            Stato = "";
            // The model flag follows the radio: only index 2 means consular issue.
            if (selectedIndex == 2)
                Model.RilascioDaConsolato = true;
            else
                Model.RilascioDaConsolato = false;
            // Re-renders so the conditional comune picker and the consulate picker's enabled state
            // follow the new selection.
            StateHasChanged();
        }

        /// <summary>
        /// Called by either comune combo box. A null comune clears the selection: code 0 and empty
        /// text, stored in the model as -1.
        /// </summary>
        public async Task HandleSelectedComune(ComuniDTO comune)
        {
            int codice = comune?.Codice ?? 0;
            string descrizione = comune?.Descrizione ?? "";

            ComuneCI = new ComuniRowDTOFiltro()
            {
                Codice = codice,
                Descrizione = descrizione
            };

            // For example, a comune with Codice 4021 stores 4021, while clearing stores -1 rather
            // than 0.
            Model.CartaIdentitaComune = codice == 0 ? -1 : codice;
            // Further lookups happen only for a real selection; clearing leaves Stato and
            // StatoConsolatoID as they were.
            if (codice != 0)
            {
                var comuneFull = await Apis.Get<ComuniDTO>($"/api/Comuni/{comune.Codice}");

                // Only foreign comuni that carry a state set the state fields; an Italian comune
                // leaves the previous values in place.
                if (comuneFull.Stato != null && comuneFull.Tipo == TipoComune.Estero)
                {
                    var statoCons = await Apis.Get<StatoDTO>("/api/Stati/" + comuneFull.Stato.Codice);
                    // Stored as text because the consulate picker's StatoConsolatoID parameter
                    // receives this string.
                    StatoConsolatoID = comuneFull.Stato.Codice.ToString();
                    Stato = statoCons.Denominazione;
                }
            }
        }

        /// <summary>
        /// Passed to the consulate picker as its HandleSelect callback. It keeps the component
        /// field and Model.RilascioIDConsolato in step.
        /// </summary>
        public async Task HandleSelectedConsolato(ConsolatoSimpleRowDTO consolato)
        {
            // Nothing to change when the selection goes from none to none.
            if (Consolato == null && consolato == null)
                return;
            // Reselecting the consulate already held is ignored; for example, Codice 7 while
            // Consolato.Codice is 7 returns without touching the model.
            if (consolato != null && Consolato != null && consolato.Codice == Consolato.Codice)
                return;
            Consolato = consolato;
            // A cleared selection stores 0, the value OnInitializedAsync treats as "no consulate".
            Model.RilascioIDConsolato = consolato == null ? 0 : consolato.Codice;
        }

        /// <summary>
        /// Builds an EditForm over Model containing a one-row DxGridLayout whose single item holds
        /// the form layout from BuildFormLayout. Sequence numbers are fixed constants so the Blazor
        /// diff can match frames between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<EditForm>(0);
            builder.AddComponentParameter(1, "Model", Model);
            // ChildContent of EditForm is a RenderFragment of EditContext, so the lambda takes the
            // context and returns the fragment that draws the grid.
            builder.AddComponentParameter(2, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
            {
                form.OpenComponent<DxGridLayout>(3);
                form.AddComponentParameter(4, "RowSpacing", "20px");
                form.AddComponentParameter(5, "ColumnSpacing", "20px");
                form.AddComponentParameter(6, "CssClass", "mb-4");
                form.AddComponentParameter(7, "Rows", (RenderFragment)(rows =>
                {
                    rows.OpenComponent<DxGridLayoutRow>(8);
                    rows.AddComponentParameter(9, "Height", "auto");
                    rows.CloseComponent();
                }));
                form.AddComponentParameter(10, "Items", (RenderFragment)(items =>
                {
                    items.OpenComponent<DxGridLayoutItem>(11);
                    items.AddComponentParameter(12, "Row", 0);
                    // The method group is converted to a RenderFragment, so the layout is rebuilt
                    // from current state on each render.
                    items.AddComponentParameter(13, "Template", (RenderFragment)BuildFormLayout);
                    items.CloseComponent();
                }));
                form.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Fills the form layout: the issue group from BuildEmissioneGroup, then the card number,
        /// the CIE and no-expatriation checkboxes, and the issue and expiry dates, each bound to
        /// its Model property.
        /// </summary>
        private void BuildFormLayout(RenderTreeBuilder layout)
        {
            layout.OpenComponent<DxFormLayout>(14);
            layout.AddComponentParameter(15, "CaptionPosition", CaptionPosition.Vertical);
            layout.AddComponentParameter(16, "CssClass", "w-100");
            // Data gives the layout its model, and each item's Field names a property of it.
            layout.AddComponentParameter(17, "Data", Model);
            layout.AddComponentParameter(18, "ChildContent", (RenderFragment)(content =>
            {
                content.OpenComponent<DxFormLayoutGroup>(19);
                content.AddComponentParameter(20, "CaptionPosition", CaptionPosition.Vertical);
                content.AddComponentParameter(21, "CssClass", "FormItemCaption mt-5");
                content.AddComponentParameter(22, "Caption", "Emessa Da");
                content.AddComponentParameter(23, "ColSpanMd", 12);
                content.AddComponentParameter(24, "ChildContent", (RenderFragment)BuildEmissioneGroup);
                content.CloseComponent();

                // BeginRow starts the number on a new row after the full-width issue group.
                content.OpenComponent<DxFormLayoutItem>(94);
                content.AddComponentParameter(95, "BeginRow", true);
                content.AddComponentParameter(96, "Field", "CartaIdentitaNumero");
                content.AddComponentParameter(97, "ColSpanMd", 6);
                // The caption comes from the property's display name, with a trailing space
                // appended.
                content.AddComponentParameter(98, "Caption", Utils.CustomUtils.GetDisplayName<CittadinoInsertDTO>("CartaIdentitaNumero") + " ");
                content.AddComponentParameter(99, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    // The masked input takes a string value, but the numeric whole-number mask
                    // limits typing to digits.
                    item.OpenComponent<DxMaskedInput<string>>(100);
                    item.AddComponentParameter(101, "NullText", "");
                    item.AddComponentParameter(102, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                    item.AddComponentParameter(103, "InputId", "numeroCI");
                    item.AddComponentParameter(104, "MaskMode", MaskMode.Numeric);
                    item.AddComponentParameter(105, "Mask", NumericMask.WholeNumber);
                    item.AddComponentParameter(106, "Value", Model.CartaIdentitaNumero);
                    item.AddComponentParameter(107, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Model.CartaIdentitaNumero = value));
                    // The value expression tells the EditForm's EditContext which model property
                    // this input belongs to, which it needs for field validation.
                    item.AddComponentParameter(108, "ValueExpression", (Expression<Func<string>>)(() => Model.CartaIdentitaNumero));
                    item.CloseComponent();
                }));
                content.CloseComponent();

                // The two checkboxes share one row at half width each.
                content.OpenComponent<DxFormLayoutItem>(110);
                content.AddComponentParameter(111, "BeginRow", true);
                content.AddComponentParameter(112, "CaptionPosition", CaptionPosition.Horizontal);
                content.AddComponentParameter(113, "ColSpanMd", 6);
                content.AddComponentParameter(114, "Caption", "CIE");
                content.AddComponentParameter(115, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxCheckBox<bool>>(116);
                    item.AddComponentParameter(117, "InputId", "cartaIdentitaCIE");
                    item.AddComponentParameter(118, "Checked", Model.CartaIdentitaCIE);
                    // The callback writes the model directly; because it targets this component,
                    // Blazor re-renders it afterwards.
                    item.AddComponentParameter(119, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.CartaIdentitaCIE = value));
                    item.AddComponentParameter(120, "CheckedExpression", (Expression<Func<bool>>)(() => Model.CartaIdentitaCIE));
                    item.CloseComponent();
                }));
                content.CloseComponent();

                content.OpenComponent<DxFormLayoutItem>(122);
                content.AddComponentParameter(123, "CaptionPosition", CaptionPosition.Horizontal);
                content.AddComponentParameter(124, "ColSpanMd", 6);
                content.AddComponentParameter(125, "Caption", "Non Valida per l'Espatrio");
                content.AddComponentParameter(126, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxCheckBox<bool>>(127);
                    item.AddComponentParameter(128, "InputId", "CINoEspatrio");
                    item.AddComponentParameter(129, "Checked", Model.CartaIdentitaNoEspatrio);
                    item.AddComponentParameter(130, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.CartaIdentitaNoEspatrio = value));
                    item.AddComponentParameter(131, "CheckedExpression", (Expression<Func<bool>>)(() => Model.CartaIdentitaNoEspatrio));
                    item.CloseComponent();
                }));
                content.CloseComponent();

                // The issue and expiry date pickers follow, each half width, sharing a row.
                content.OpenComponent<DxFormLayoutItem>(133);
                content.AddComponentParameter(134, "Field", "CartaIdentitaDataEmissione");
                content.AddComponentParameter(135, "ColSpanMd", 6);
                content.AddComponentParameter(136, "Caption", Utils.CustomUtils.GetDisplayName<CittadinoInsertDTO>("CartaIdentitaDataEmissione") + " ");
                content.AddComponentParameter(137, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxDateEdit<DateTime?>>(138);
                    item.AddComponentParameter(139, "ReadOnly", false);
                    // Calendar days before 1800 cannot be picked: for example, 31 December 1799 is
                    // disabled and 1 January 1800 is allowed.
                    item.AddComponentParameter(140, "CustomDisabledDate", new Action<CalendarCustomDisabledDateEventArgs>(args => args.IsDisabled = args.Date.Year < 1800));
                    item.AddComponentParameter(141, "NullText", "");
                    item.AddComponentParameter(142, "InputId", "ciDataEmissione");
                    item.AddComponentParameter(143, "Date", Model.CartaIdentitaDataEmissione);
                    item.AddComponentParameter(144, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => Model.CartaIdentitaDataEmissione = value));
                    item.AddComponentParameter(145, "DateExpression", (Expression<Func<DateTime?>>)(() => Model.CartaIdentitaDataEmissione));
                    item.CloseComponent();
                }));
                content.CloseComponent();

                // Built the same way as the issue date, bound to the expiry date.
                content.OpenComponent<DxFormLayoutItem>(147);
                content.AddComponentParameter(148, "Field", "CartaIdentitaDataScadenza");
                content.AddComponentParameter(149, "ColSpanMd", 6);
                content.AddComponentParameter(150, "Caption", Utils.CustomUtils.GetDisplayName<CittadinoInsertDTO>("CartaIdentitaDataScadenza") + " ");
                content.AddComponentParameter(151, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxDateEdit<DateTime?>>(152);
                    item.AddComponentParameter(153, "ReadOnly", false);
                    item.AddComponentParameter(154, "CustomDisabledDate", new Action<CalendarCustomDisabledDateEventArgs>(args => args.IsDisabled = args.Date.Year < 1800));
                    item.AddComponentParameter(155, "NullText", "");
                    item.AddComponentParameter(156, "InputId", "CiDataScadenza");
                    item.AddComponentParameter(157, "Date", Model.CartaIdentitaDataScadenza);
                    item.AddComponentParameter(158, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => Model.CartaIdentitaDataScadenza = value));
                    item.AddComponentParameter(159, "DateExpression", (Expression<Func<DateTime?>>)(() => Model.CartaIdentitaDataScadenza));
                    item.CloseComponent();
                }));
                content.CloseComponent();
            }));
            layout.CloseComponent();
        }

        /// <summary>
        /// Draws the two issue radios, then a comune picker limited to Italian or foreign comuni
        /// depending on EmessaDa, the read-only state box and the consulate picker.
        /// </summary>
        private void BuildEmissioneGroup(RenderTreeBuilder group)
        {
            group.OpenComponent<DxFormLayoutItem>(25);
            group.AddComponentParameter(26, "CssClass", "FormItemCaption");
            group.AddComponentParameter(27, "ColSpanMd", 12);
            group.AddComponentParameter(28, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                // Both radios share one group name, so they act as a single choice whose value is
                // 1 or 2.
                item.OpenComponent<DxRadio<int>>(29);
                item.AddComponentParameter(30, "GroupName", "emissioneRadioGroup");
                item.AddComponentParameter(31, "GroupValueExpression", (Expression<Func<int>>)(() => EmessaDa));
                item.AddComponentParameter(32, "Value", 1);
                // Either radio sends its Value to OnEmessaDaChange, which does the resetting.
                item.AddComponentParameter(33, "GroupValueChanged", EventCallback.Factory.Create<int>(this, (int tipo) => OnEmessaDaChange(tipo)));
                item.AddComponentParameter(34, "ChildContent", (RenderFragment)(text => text.AddContent(35, "Altro Comune")));
                item.CloseComponent();

                item.OpenComponent<DxRadio<int>>(37);
                item.AddComponentParameter(38, "GroupName", "emissioneRadioGroup");
                item.AddComponentParameter(39, "GroupValueExpression", (Expression<Func<int>>)(() => EmessaDa));
                item.AddComponentParameter(40, "Value", 2);
                item.AddComponentParameter(41, "GroupValueChanged", EventCallback.Factory.Create<int>(this, (int tipo) => OnEmessaDaChange(tipo)));
                item.AddComponentParameter(42, "ChildContent", (RenderFragment)(text => text.AddContent(43, "Consolato")));
                item.CloseComponent();
            }));
            group.CloseComponent();

            // Mode 1 shows Italian comuni. Any other value, in practice 2, shows foreign comuni
            // with a different caption.
            if (EmessaDa == 1)
            {
                group.OpenComponent<DxFormLayoutItem>(44);
                group.AddComponentParameter(45, "CssClass", "FormItemCaption");
                group.AddComponentParameter(46, "Field", "CartaIdentitaComune");
                group.AddComponentParameter(47, "ColSpanMd", 6);
                group.AddComponentParameter(48, "Caption", Utils.CustomUtils.GetDisplayName<CittadinoInsertDTO>("CartaIdentitaComune") + " ");
                group.AddComponentParameter(49, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<ComuniComboBox>(50);
                    // Fed from ComuneCI rather than the model, so the picker shows the description
                    // loaded or selected here.
                    item.AddComponentParameter(51, "BindedValue", (int?)ComuneCI.Codice);
                    item.AddComponentParameter(52, "HandleSelect", EventCallback.Factory.Create<ComuniDTO>(this, comune => HandleSelectedComune(comune)));
                    item.AddComponentParameter(53, "BindedText", ComuneCI.Descrizione);
                    item.AddComponentParameter(54, "InputId", "cittadinoAttoOriginaleComune");
                    // Restricts the picker to Italian comuni for issue by another comune.
                    item.AddComponentParameter(55, "ComuneEnum", TipoComune.Italiano);
                    item.AddComponentParameter(56, "IsEnabled", true);
                    item.CloseComponent();
                }));
                group.CloseComponent();
            }
            else
            {
                // The foreign branch uses its own sequence numbers, so switching modes replaces
                // the picker instead of updating it in place.
                group.OpenComponent<DxFormLayoutItem>(57);
                group.AddComponentParameter(58, "CssClass", "FormItemCaption");
                group.AddComponentParameter(59, "Field", "CartaIdentitaComune");
                group.AddComponentParameter(60, "ColSpanMd", 6);
                group.AddComponentParameter(61, "Caption", EmessaDa == 1 ? "Comune" : "Comune Estero del Consolato");
                group.AddComponentParameter(62, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<ComuniComboBox>(63);
                    item.AddComponentParameter(64, "BindedValue", (int?)ComuneCI.Codice);
                    item.AddComponentParameter(65, "HandleSelect", EventCallback.Factory.Create<ComuniDTO>(this, comune => HandleSelectedComune(comune)));
                    item.AddComponentParameter(66, "BindedText", ComuneCI.Descrizione);
                    item.AddComponentParameter(67, "InputId", "cittadinoAttoOriginaleComune");
                    // Foreign comuni only, whose state HandleSelectedComune then looks up.
                    item.AddComponentParameter(68, "ComuneEnum", TipoComune.Estero);
                    item.AddComponentParameter(69, "IsEnabled", true);
                    item.CloseComponent();
                }));
                group.CloseComponent();
            }

            // Always shown in both modes.
            group.OpenComponent<DxFormLayoutItem>(70);
            group.AddComponentParameter(71, "ColSpanMd", 6);
            group.AddComponentParameter(72, "Caption", "Stato");
            group.AddComponentParameter(73, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxTextBox>(74);
                // Disabled, so Stato changes only through HandleSelectedComune or the radio reset.
                item.AddComponentParameter(75, "Enabled", false);
                item.AddComponentParameter(76, "InputId", "statoCI");
                item.AddComponentParameter(77, "Text", Stato);
                item.AddComponentParameter(78, "TextChanged", EventCallback.Factory.Create<string>(this, value => Stato = value));
                item.AddComponentParameter(79, "TextExpression", (Expression<Func<string>>)(() => Stato));
                item.CloseComponent();
            }));
            group.CloseComponent();

            // Full-width consulate picker, shown in both modes.
            group.OpenComponent<DxFormLayoutItem>(81);
            group.AddComponentParameter(82, "CssClass", "FormItemCaption");
            group.AddComponentParameter(83, "Field", "RilascioIDConsolato");
            group.AddComponentParameter(84, "ColSpanMd", 12);
            // In consular mode an asterisk is appended, for example "<display name> *", and
            // otherwise an empty string.
            group.AddComponentParameter(85, "Caption", Utils.CustomUtils.GetDisplayName<CittadinoInsertDTO>("RilascioIDConsolato") + " " + (EmessaDa == 2 ? "*" : ""));
            group.AddComponentParameter(86, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<ConsolatiComboBox>(87);
                // The state code taken from the chosen foreign comune, or an empty string before
                // any such choice.
                item.AddComponentParameter(88, "StatoConsolatoID", StatoConsolatoID);
                item.AddComponentParameter(89, "InputId", "consolato");
                // Only consular issue can pick a consulate; in comune mode the picker stays
                // disabled after the reset cleared it.
                item.AddComponentParameter(90, "IsEnabled", EmessaDa == 2);
                item.AddComponentParameter(91, "SelectedConsolato", Consolato);
                // The method group is wrapped as an EventCallback, so the component re-renders
                // after the selection is stored.
                item.AddComponentParameter(92, "HandleSelect", EventCallback.Factory.Create<ConsolatoSimpleRowDTO>(this, HandleSelectedConsolato));
                item.CloseComponent();
            }));
            group.CloseComponent();
        }
    }
}
