/*
 * Renders a choice between two citizen search forms, one by codice fiscale and one by personal
 * data, and hands the filled model to the parent on submit. The IsCFSelected flag drives
 * everything: the radio group writes it, BuildRenderTree reads it to pick which EditForm to build,
 * OnItemUpdating uses it to pick which model to update, and Save uses it to pick which callback to
 * invoke. Both models live in this component and keep their values while the user switches between
 * modes. The selected municipality is held in Comune, separate from SchedaModel.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Microsoft.AspNetCore.Components;
using System.Collections.Generic;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using System.Threading.Tasks;
using System;
using System.Linq.Expressions;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.CustomTextBox;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Wizard.Implementazioni.SearchWizard.CittadinoNewEditWizard;

public class FormChooser: ComponentBase
{
    [Parameter]
    public string Title { get; set; } = "";

    [Parameter]
    public string FormId { get; set; } = "";

    /// <summary>
    /// Not parameters, so each instance starts with empty models and the parent only sees them
    /// through OnCfSave or OnSchedaSave.
    /// </summary>
    public CercaCodiceFiscaleDTO CFModel { get; set; } = new CercaCodiceFiscaleDTO();
    public CercaSchedaDTO SchedaModel { get; set; } = new CercaSchedaDTO();

    [Parameter]
    public ComuniRowDTOFiltro Comune { get; set; } = new ComuniRowDTOFiltro();

    [Parameter]
    public EventCallback<CercaCodiceFiscaleDTO> OnCfSave { get; set; }

    [Parameter]
    public EventCallback<CercaSchedaDTO> OnSchedaSave { get; set; }

    /// <summary>
    /// Starts true, so the codice fiscale form is shown on first render.
    /// </summary>
    public bool IsCFSelected { get; set; } = true;

    /// <summary>
    /// The key is the value written to IsCFSelected when that radio is picked, and the text is its
    /// label: true selects the codice fiscale form, false the personal data form.
    /// </summary>
    public Dictionary<bool, string> Options = new Dictionary<bool, string>
    {
        [true] = "Ricerca per Codice Fiscale",
        [false] = "Ricerca per Dati Anagrafici",
    };

    /// <summary>
    /// Both DxFormLayout instances route field edits here; the flag decides which model the pair
    /// applies to, and the instance CustomUtils returns replaces the current one.
    /// </summary>
    private void OnItemUpdating(KeyValuePair<string, object> pair)
    {
        if (IsCFSelected)
            CFModel = CustomUtils.OnItemUpdating(CFModel, pair);
        else
            SchedaModel = CustomUtils.OnItemUpdating(SchedaModel, pair);

        // Forces a re-render so editors bound to the replaced model instance show its values.
        StateHasChanged();
    }

    /// <summary>
    /// A null selection resets Comune to an empty filter instead of leaving the previous one;
    /// otherwise Codice and Descrizione are copied, with a null Descrizione stored as "".
    /// </summary>
    public void HandleSelectedComune(ComuniDTO comune)
    {
        Comune = comune == null
            ? new ComuniRowDTOFiltro()
            : new ComuniRowDTOFiltro
                {
                    Codice = comune.Codice,
                    Descrizione = comune.Descrizione ?? ""
                };
    }

    /// <summary>
    /// Wired as OnValidSubmit of both forms, so it runs only after DataAnnotations validation
    /// passes; the EditContext argument is not needed because the current model is read from the
    /// component.
    /// </summary>
    public async Task Save()
    {
        if (IsCFSelected)
            await OnCfSave.InvokeAsync(CFModel);
        else
            await OnSchedaSave.InvokeAsync(SchedaModel);
    }

    /// <summary>
    /// Builds an outer div holding one radio per Options entry, then an inner div with the form for
    /// the selected mode.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "mt-3");

        // Each iteration reuses the same sequence numbers, as Blazor expects for markup repeated
        // in a loop.
        foreach (var option in Options)
        {
            builder.OpenComponent<DxRadio<bool>>(2);
            builder.AddComponentParameter(3, "GroupName", "general-radio-group");
            builder.AddComponentParameter(4, "Value", option.Key);
            builder.AddComponentParameter(5, "CssClass", "dx-demo-radio");
            // Every radio shares GroupName and GroupValue, so the one whose Value equals
            // IsCFSelected is shown as checked.
            builder.AddComponentParameter(6, "GroupValue", IsCFSelected);
            // The callback is created with this component as receiver, so after the flag changes
            // this component re-renders and the other form replaces the current one.
            builder.AddComponentParameter(7, "GroupValueChanged", EventCallback.Factory.Create<bool>(this, value => IsCFSelected = value));
            builder.AddComponentParameter(8, "GroupValueExpression", (Expression<Func<bool>>)(() => IsCFSelected));
            // The label text comes from the dictionary value of the current entry.
            builder.AddAttribute(9, "ChildContent", (RenderFragment)(radio => radio.AddContent(10, option.Value)));
            builder.CloseComponent();
        }

        builder.OpenElement(11, "div");
        builder.AddAttribute(12, "class", "mt-3");

        if (IsCFSelected)
            BuildCodiceFiscaleForm(builder);
        else
            BuildDatiAnagraficiForm(builder);

        builder.CloseElement();
        builder.CloseElement();
    }

    /// <summary>
    /// Builds an EditForm over CFModel with a single codice fiscale text box and its validation
    /// message.
    /// </summary>
    private void BuildCodiceFiscaleForm(RenderTreeBuilder builder)
    {
        builder.OpenComponent<EditForm>(0);
        builder.AddComponentParameter(1, "id", FormId);
        builder.AddComponentParameter(2, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
        builder.AddComponentParameter(3, "Model", CFModel);
        // The EditForm's child content is a fragment taking the EditContext; the
        // DataAnnotationsValidator inside it is what makes OnValidSubmit depend on the model's
        // validation attributes.
        builder.AddAttribute(4, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
        {
            form.OpenComponent<DataAnnotationsValidator>(5);
            form.CloseComponent();

            form.OpenComponent<DxFormLayout>(6);
            form.AddComponentParameter(7, "CaptionPosition", CaptionPosition.Horizontal);
            form.AddComponentParameter(8, "CssClass", "w-100");
            form.AddComponentParameter(9, "Data", CFModel);
            // Field changes reported by the layout go through OnItemUpdating, which writes them
            // into CFModel while this form is shown.
            form.AddComponentParameter(10, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
            form.AddAttribute(11, "ChildContent", (RenderFragment)(layout =>
            {
                layout.OpenComponent<DxFormLayoutItem>(12);
                layout.AddComponentParameter(13, "BeginRow", true);
                layout.AddComponentParameter(14, "CssClass", "FormItemCaption");
                layout.AddComponentParameter(15, "Field", "CodiceFiscale");
                layout.AddComponentParameter(16, "ColSpanMd", 4);
                // The caption is the property's display name with " *" appended to mark the field
                // as required.
                layout.AddComponentParameter(17, "Caption", CustomUtils.GetDisplayName<CercaCodiceFiscaleDTO>("CodiceFiscale") + " *");
                layout.AddAttribute(18, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxTextBox>(19);
                    item.AddComponentParameter(20, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                    item.AddComponentParameter(21, "Enabled", IsCFSelected);
                    item.AddComponentParameter(22, "InputId", "cittadinoCF");
                    item.AddComponentParameter(23, "Text", CFModel.CodiceFiscale);
                    // TextChanged writes straight into CFModel, and TextExpression names the same
                    // property so the EditContext can attach validation state to it.
                    item.AddComponentParameter(24, "TextChanged", EventCallback.Factory.Create<string>(this, value => CFModel.CodiceFiscale = value));
                    item.AddComponentParameter(25, "TextExpression", (Expression<Func<string>>)(() => CFModel.CodiceFiscale));
                    item.CloseComponent();

                    item.OpenComponent<ValidationMessage<string>>(26);
                    // Shows the messages the validator produced for CFModel.CodiceFiscale under
                    // the text box.
                    item.AddComponentParameter(27, "For", (Expression<Func<string>>)(() => CFModel.CodiceFiscale));
                    item.CloseComponent();
                }));
                layout.CloseComponent();
            }));
            form.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Builds an EditForm over SchedaModel with surname, name and birth date editors and a
    /// municipality combo box.
    /// </summary>
    private void BuildDatiAnagraficiForm(RenderTreeBuilder builder)
    {
        builder.OpenComponent<EditForm>(0);
        builder.AddComponentParameter(1, "id", FormId);
        builder.AddComponentParameter(2, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
        builder.AddComponentParameter(3, "Model", SchedaModel);
        builder.AddAttribute(4, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
        {
            form.OpenComponent<DataAnnotationsValidator>(5);
            form.CloseComponent();

            form.OpenComponent<DxFormLayout>(6);
            form.AddComponentParameter(7, "CaptionPosition", CaptionPosition.Horizontal);
            form.AddComponentParameter(8, "CssClass", "w-100");
            form.AddComponentParameter(9, "Data", SchedaModel);
            form.AddComponentParameter(10, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
            form.AddAttribute(11, "ChildContent", (RenderFragment)(layout =>
            {
                layout.OpenComponent<DxFormLayoutItem>(12);
                // Only the first item begins a row; with ColSpanMd 3 on each of the four items
                // they take 12 columns, filling one row on medium and larger screens.
                layout.AddComponentParameter(13, "BeginRow", true);
                layout.AddComponentParameter(14, "CssClass", "FormItemCaption");
                layout.AddComponentParameter(15, "Field", "Cognome");
                layout.AddComponentParameter(16, "ColSpanMd", 3);
                layout.AddComponentParameter(17, "Caption", "Cognome *");
                layout.AddAttribute(18, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DatiAnagraficiTextBox>(19);
                    item.AddComponentParameter(20, "IsEnabled", !IsCFSelected);
                    item.AddComponentParameter(21, "Id", "cittadinoLastName");
                    item.AddComponentParameter(22, "NullText", "");
                    item.AddComponentParameter(23, "CssClass", "text-search");
                    item.AddComponentParameter(24, "Text", SchedaModel.Cognome);
                    // DatiAnagraficiTextBox gets no expression parameter, but the
                    // ValidationMessage below still reads errors for SchedaModel.Cognome through
                    // its For expression.
                    item.AddComponentParameter(25, "TextChanged", EventCallback.Factory.Create<string>(this, value => SchedaModel.Cognome = value));
                    item.CloseComponent();

                    item.OpenComponent<ValidationMessage<string>>(26);
                    item.AddComponentParameter(27, "For", (Expression<Func<string>>)(() => SchedaModel.Cognome));
                    item.CloseComponent();
                }));
                layout.CloseComponent();

                layout.OpenComponent<DxFormLayoutItem>(28);
                layout.AddComponentParameter(29, "CssClass", "FormItemCaption");
                layout.AddComponentParameter(30, "Field", "Nome");
                layout.AddComponentParameter(31, "ColSpanMd", 3);
                layout.AddComponentParameter(32, "Caption", "Nome *");
                layout.AddAttribute(33, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DatiAnagraficiTextBox>(34);
                    item.AddComponentParameter(35, "IsEnabled", !IsCFSelected);
                    item.AddComponentParameter(36, "Id", "cittadinotName");
                    item.AddComponentParameter(37, "NullText", "");
                    item.AddComponentParameter(38, "CssClass", "text-search");
                    item.AddComponentParameter(39, "Text", SchedaModel.Nome);
                    item.AddComponentParameter(40, "TextChanged", EventCallback.Factory.Create<string>(this, value => SchedaModel.Nome = value));
                    item.CloseComponent();

                    item.OpenComponent<ValidationMessage<string>>(41);
                    item.AddComponentParameter(42, "For", (Expression<Func<string>>)(() => SchedaModel.Nome));
                    item.CloseComponent();
                }));
                layout.CloseComponent();

                layout.OpenComponent<DxFormLayoutItem>(43);
                layout.AddComponentParameter(44, "CssClass", "FormItemCaption");
                layout.AddComponentParameter(45, "Field", "DataNascita");
                layout.AddComponentParameter(46, "ColSpanMd", 3);
                // If the display name lookup returns null the caption becomes an empty string.
                layout.AddComponentParameter(47, "Caption", CustomUtils.GetDisplayName<CercaSchedaDTO>("DataNascita") ?? "");
                layout.AddAttribute(48, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxDateEdit<DateTime?>>(49);
                    // Disables calendar dates before year 1800: 1799-12-31 is disabled, while
                    // 1800-01-01 can be picked.
                    item.AddComponentParameter(50, "CustomDisabledDate", new Action<CalendarCustomDisabledDateEventArgs>(args => args.IsDisabled = args.Date.Year < 1800));
                    item.AddComponentParameter(51, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                    item.AddComponentParameter(52, "NullText", "");
                    item.AddComponentParameter(53, "Enabled", !IsCFSelected);
                    item.AddComponentParameter(54, "InputId", "cittadinoDataNascita");
                    item.AddComponentParameter(55, "Date", SchedaModel.DataNascita);
                    // The nullable date allows the field to stay empty; clearing it through the
                    // clear button stores null in SchedaModel.DataNascita.
                    item.AddComponentParameter(56, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => SchedaModel.DataNascita = value));
                    item.AddComponentParameter(57, "DateExpression", (Expression<Func<DateTime?>>)(() => SchedaModel.DataNascita));
                    item.CloseComponent();

                    item.OpenComponent<ValidationMessage<DateTime?>>(58);
                    item.AddComponentParameter(59, "For", (Expression<Func<DateTime?>>)(() => SchedaModel.DataNascita));
                    item.CloseComponent();
                }));
                layout.CloseComponent();

                layout.OpenComponent<DxFormLayoutItem>(60);
                layout.AddComponentParameter(61, "CssClass", "FormItemCaption");
                layout.AddComponentParameter(62, "ColSpanMd", 3);
                layout.AddComponentParameter(63, "Caption", "Comune");
                layout.AddAttribute(64, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<ComuniComboBox>(65);
                    // The combo box is fed the current Comune values, and a selection comes back
                    // through HandleSelectedComune, which rebuilds Comune for the next render.
                    item.AddComponentParameter(66, "BindedValue", (int?)Comune.Codice);
                    item.AddComponentParameter(67, "BindedText", Comune.Descrizione);
                    // This item has no Field or validation message, so the municipality is not
                    // checked by the form's validator and is not part of SchedaModel.
                    item.AddComponentParameter(68, "HandleSelect", EventCallback.Factory.Create<ComuniDTO>(this, HandleSelectedComune));
                    item.AddComponentParameter(69, "InputId", "cittadinoNascitaComune");
                    item.AddComponentParameter(70, "IsEnabled", true);
                    item.CloseComponent();
                }));
                layout.CloseComponent();
            }));
            form.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
