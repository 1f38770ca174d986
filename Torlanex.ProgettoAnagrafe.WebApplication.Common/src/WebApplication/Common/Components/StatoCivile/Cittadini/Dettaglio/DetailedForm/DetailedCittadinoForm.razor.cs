/*
 * Renders a two-part Blazor edit form for one citizen record: an EditForm wraps a DxFormLayout
 * bound to Model for personal data and a second one bound to ModelAtto, the birth-act object taken
 * from Model.NascitaAtti. The render tree is built by hand through small helpers, each wrapping
 * one DevExpress editor in its own region so its sequence numbers can restart at zero. Editors
 * write straight into Model or ModelAtto through their change callbacks. Field updates, commune
 * picks, the ANPR check and saving are forwarded to the parent through EventCallback parameters.
 * OnParametersSetAsync links ModelAtto to Model and sets the date mask and digital-act toggles
 * before each parent-driven render. Fiscal code generation is the only direct server call, and it
 * opens an information popup instead when required fields are missing.
 */
#region

using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Threading.Tasks;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.CustomTextBox;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

#endregion

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.Cittadini.Dettaglio.DetailedForm;

/// <summary>
/// State that affects layout lives in the protected flags below. Each flag is read while rendering,
/// and handlers created with EventCallback.Factory.Create(this, ...) re-render this component after
/// they finish, so a flag changed in a callback shows up on that next render.
/// </summary>
public class DetailedCittadinoForm : ComponentBase
{
    #region Parameters

    /// <summary>
    /// The default instance already holds an AttoDTO, so OnParametersSetAsync can read
    /// Element.NascitaAtti even when the parent never sets Element.
    /// </summary>
    [Parameter]
    public CittadiniStatoCivileDTO Element { get; set; } = new()
    {
        NascitaAtti = new AttoDTO(),
    };

    /// <summary>
    /// Every editor reads from and writes into this object, or into its NascitaAtti through
    /// ModelAtto. The parent that passed the instance sees the edits through the same reference,
    /// without any two-way binding.
    /// </summary>
    [Parameter]
    public CittadiniStatoCivileDTO Model { get; set; } = new()
    {
        NascitaAtti = new AttoDTO(),
    };

    /// <summary>
    /// Becomes the EditForm's id, so submitting that form runs Save only after validation passes.
    /// </summary>
    [Parameter]
    public string FormId { get; set; } = "";

    /// <summary>
    /// Used only by GenerateCF to post the fiscal code request.
    /// </summary>
    [Inject]
    private RestAPI Apis { get; set; }

    [Parameter]
    public EventCallback SaveData { get; set; }

    /// <summary>
    /// Enables the editors (the Codice input stays disabled in either mode), adds the
    /// DataAnnotationsValidator, and switches on the asterisks and the Required caption class.
    /// </summary>
    [Parameter]
    public bool IsEditing { get; set; }

    /// <summary>
    /// Passed to the birth date editor as DropDownVisible.
    /// </summary>
    [Parameter]
    public bool IsDropDownVisible { get; set; }
    
    [Parameter]
    public bool IsAnagrafica { get; set; }
    
    /// <summary>
    /// Adds the red-border class to the IdAnsc box. HandleIdANSCInput resets it locally on null
    /// input, but the next parent render that supplies this parameter sets it again.
    /// </summary>
    [Parameter]
    public bool IsRed { get; set; }

    /// <summary>
    /// Both layouts report through this one callback, so a pair alone does not say whether its key
    /// names a Model property or a ModelAtto property.
    /// </summary>
    [Parameter]
    public EventCallback<KeyValuePair<string, object>> ItemUpdating { get; set; }

    /// <summary>
    /// Invoked by the Verifica button beside the IdAnsc box; the check itself is left to the
    /// parent.
    /// </summary>
    [Parameter]
    public EventCallback VerificaANPR { get; set; }

    /// <summary>
    /// Each of the five commune pickers reports here, tagged with the CittadinoComuniEnum value for
    /// that picker. The component does not write the commune into Model itself.
    /// </summary>
    [Parameter]
    public EventCallback<(ComuniDTO comune, CittadinoComuniEnum comuneType)> OnSelectedComune { get; set; }

    /// <summary>
    /// Supplies the Codice and Descrizione shown by the birth commune picker. The other four
    /// ComuneX parameters do the same for their pickers, so the displayed commune follows these
    /// values rather than Model.
    /// </summary>
    [Parameter]
    public ComuniRowDTOFiltro ComuneNascita { get; set; } = new();

    [Parameter]
    public ComuniRowDTOFiltro ComuneResidenza { get; set; } = new();

    [Parameter]
    public ComuniRowDTOFiltro ComuneAIRE { get; set; } = new();

    [Parameter]
    public ComuniRowDTOFiltro ComuneAttoOriginale { get; set; } = new();

    [Parameter]
    public ComuniRowDTOFiltro ComuneAttoTrascritto { get; set; } = new();

    
    
    /// <summary>
    /// Reassigned in OnParametersSetAsync from Element.NascitaAtti, or to a new AttoDTO when that
    /// is null.
    /// </summary>
    public AttoDTO ElementAtto { get; set; } = new();

    /// <summary>
    /// After OnParametersSetAsync this is the same instance as Model.NascitaAtti, so edits made in
    /// the act layout land inside Model.
    /// </summary>
    public AttoDTO ModelAtto { get; set; } = new();

    #endregion

    #region Properties

    /// <summary>
    /// Disables the citizenship picker and drops its asterisk. It is set only through its checkbox
    /// and is not restored from Model when parameters change.
    /// </summary>
    protected bool IsCittadinanzaSconosciuta { get; set; }
    /// <summary>
    /// Set when DataInvalida is picked as the date type. It keeps the birth date editor disabled
    /// even in edit mode.
    /// </summary>
    protected bool IsDataSconosciuta { get; set; }

    /// <summary>
    /// Only removes the asterisk from the birth date and citizenship captions. The Required caption
    /// class and the data-annotation validation stay as they are.
    /// </summary>
    protected bool IsSimplifiedInsert { get; set; }

    /// <summary>
    /// Chooses what the original-act group shows: either the single digital reference field, or the
    /// number, part, series, volume, office and year fields.
    /// </summary>
    protected bool IsAttoOriginaleDigitale { get; set; }

    /// <summary>
    /// Same switch as IsAttoOriginaleDigitale, for the transcribed-act group.
    /// </summary>
    protected bool IsAttoTrascrittoDigitale { get; set; }

    /// <summary>
    /// While true, RenderAtti adds the InfoPopUp. GenerateCF opens it and the popup's Confirm
    /// closes it.
    /// </summary>
    protected bool IsCfInfoOpen { get; set; }
    /// <summary>
    /// Lists the same six fields whose presence GenerateCF checks before calling the server.
    /// </summary>
    protected string PopUpMessage = "Per generare il Codice Fiscale è necessario aver inserito i seguenti dati del cittadino:  Nome - Cognome - Data di nascita - Sesso - Comune di Nascita - Cittadinanza";

    /// <summary>
    /// Starts with the mask for TipoData.Data. It is recomputed from Model.NascitaDataTipo on every
    /// parameter set and on every date type pick.
    /// </summary>
    public string DateTimeMask { get; set; } = CustomUtils.GetDateTimeMaskName(TipoData.Data);

    #endregion
    
    /// <summary>
    /// Runs on every parameter set, including each re-render the parent causes. The links and flags
    /// below are therefore rebuilt from the current Model each time, and a digital-act toggle the
    /// user flipped is overwritten by whether its DigitaleX field has text.
    /// </summary>
    protected override async Task OnParametersSetAsync()
    {
        // When Model.NascitaAtti is null, a fresh AttoDTO is attached to Model and held in ModelAtto.
        Model.NascitaAtti ??= new AttoDTO();
        // Sharing the instance, rather than copying it, is what lets the second layout edit
        // Model's act.
        ModelAtto = Model.NascitaAtti;
        ElementAtto = Element.NascitaAtti ?? new AttoDTO();

        // A loaded record gets the mask for its stored date type here, before the user picks
        // anything.
        DateTimeMask = CustomUtils.GetDateTimeMaskName(Model.NascitaDataTipo);

        // A non-empty reference turns the toggle on. For example DigitaleOriginale = "A1" selects
        // the digital view, while null or "" selects the paper fields.
        IsAttoOriginaleDigitale = !string.IsNullOrEmpty(ModelAtto.DigitaleOriginale);
        IsAttoTrascrittoDigitale = !string.IsNullOrEmpty(ModelAtto.DigitaleTrascritto);

        await base.OnParametersSetAsync();
    }

    #region onItemUpdating
    
    /// <summary>
    /// The updated key/value pair is forwarded to the parent callback.
    /// </summary>
    public async Task OnItemUpdating(KeyValuePair<string, object> pair)
    {
        await ItemUpdating.InvokeAsync(pair);
    }

    #endregion

    #region Cittadinanza & Comuni

    /// <summary>
    /// Unchecking only clears the flag, so Model.Cittadinanza keeps "XXX" until another citizenship
    /// is picked or the picker reports null.
    /// </summary>
    public void HandleCittadinanzaSconosciuta(bool isChecked)
    {
        IsCittadinanzaSconosciuta = isChecked;

        if (IsCittadinanzaSconosciuta)
        {
            // This fixed value is non-empty, so GenerateCF's citizenship check passes while the
            // box is checked.
            Model.Cittadinanza = "XXX";
        }
    }

    /// <summary>
    /// The comuneType captured per picker in RenderComuniComboBox lets this single handler serve
    /// all five pickers.
    /// </summary>
    public async Task HandleSelectedComune(ComuniDTO comune, CittadinoComuniEnum comuneType)
    {
        await OnSelectedComune.InvokeAsync((comune, comuneType));
    }

    #endregion

    #region FormInfo

    /// <summary>
    /// Picking TipoData.DataInvalida clears the birth date and disables the date editor. The early
    /// return keeps the previous mask in that case.
    /// </summary>
    public void OnDateTypeSelected(EnumMapper<TipoData> selected)
    {
        if (selected.Value == TipoData.DataInvalida)
        {
            IsDataSconosciuta = true;
            Model.NascitaData = null;
            return;
        }

        // Moving away from DataInvalida re-enables the date editor.
        IsDataSconosciuta = false;

        // The mask follows the chosen type; picking Data again gives back the mask the property
        // starts with.
        DateTimeMask = CustomUtils.GetDateTimeMaskName(selected.Value);
    }

    /// <summary>
    /// Calls the server only when Nome, Cognome and Cittadinanza are non-empty, NascitaComune is
    /// set and not 0, Sesso is not NonDefinito, and NascitaData is set. Otherwise control falls
    /// through to the popup. For example, NascitaComune = 0 counts as missing and opens the popup
    /// even with the other five fields filled. Cittadinanza is checked but is not part of the
    /// request.
    /// </summary>
    private async Task GenerateCF()
    {
        if (!string.IsNullOrEmpty(Model.Nome)
            && !string.IsNullOrEmpty(Model.Cognome)
            && !string.IsNullOrEmpty(Model.Cittadinanza))
        {
            if (Model.NascitaComune != null && Model.NascitaComune != 0
                && Model.Sesso != TipoSesso.NonDefinito)
            {
                if (Model.NascitaData != null)
                {
                    var route = "/api/CittadiniAnagrafe/CodiceFiscale";

                    // The explicit casts unwrap nullable values that the checks above already
                    // found non-null. The response string becomes the fiscal code unchanged.
                    var result = await Apis.PostAndGetString(route, new GeneraCodiceFiscaleDTO
                    {
                        Cognome = Model.Cognome,
                        Nome = Model.Nome,
                        DataNascita = (DateTime)Model.NascitaData,
                        Sesso = Model.Sesso,
                        NascitaComune = (int)Model.NascitaComune,
                    });

                    // The textbox shows the new code on the re-render that follows this
                    // EventCallback handler.
                    Model.CodiceFiscale = result;

                    // Returning here keeps the popup closed on success.
                    return;
                }
            }
        }

        // Reached when any prerequisite is missing, whichever nesting level failed.
        HandleInfoCFPopUp(true);
    }

    protected void HandleInfoCFPopUp(bool isOpen)
    {
        IsCfInfoOpen = isOpen;
    }

    #endregion

    #region Cittadinanza

    
    /// <summary>
    /// The picker reports null when cleared, which empties Model.Cittadinanza; otherwise the row's
    /// Stato value is stored.
    /// </summary>
    public void OnCittadinanzaSelected(StatiCittadinanzaRowDTO stato)
    {
        if (stato != null)
        {
            Model.Cittadinanza = stato.Stato;
            StateHasChanged();
            return;
        }

        Model.Cittadinanza = null;
    }

    #endregion

    #region Input Handlers

    /// <summary>
    /// Turns a part typed as a digit into a Roman numeral: "1" becomes "I", "2" becomes "II", and
    /// anything else ("3", "I", null) is stored unchanged. The part boxes bind on lost focus, so
    /// the conversion runs once per finished entry rather than per keystroke.
    /// </summary>
    private void HandleParte(string input, bool isOriginale = false)
    {
        // isOriginale picks the target field: ParteOriginale when true, ParteTrascritto otherwise.
        if (isOriginale)
        {
            ModelAtto.ParteOriginale = input switch
            {
                "1" => "I",
                "2" => "II",
                _ => input
            };

            return;
        }

        ModelAtto.ParteTrascritto = input switch
        {
            "1" => "I",
            "2" => "II",
            _ => input
        };
    }

    /// <summary>
    /// A null input clears IdAnsc and the red border together. Any other text, including an empty
    /// string, is stored and leaves IsRed as it was.
    /// </summary>
    private void HandleIdANSCInput(string input)
    {
        if (input == null)
        {
            Model.IdAnsc = null;
            IsRed = false;
            return;
        }

        Model.IdAnsc = input;
    }

    #endregion

    /// <summary>
    /// Reached only through the EditForm's OnValidSubmit. When IsEditing is false no
    /// DataAnnotationsValidator is rendered, so no annotation rules are checked before the parent's
    /// SaveData runs.
    /// </summary>
    public async Task Save()
    {
        await SaveData.InvokeAsync();
    }

    #region Layout

    /// <summary>
    /// Sequence numbers are literal constants so the renderer can match frames between renders.
    /// Each helper opens a region, which is why numbering can restart at 0 inside it.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<EditForm>(0);
        builder.AddComponentParameter(1, "id", FormId);
        // The wrapper drops the EditContext argument, since Save takes none.
        builder.AddComponentParameter(2, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
        builder.AddComponentParameter(3, "Model", Model);
        // The EditContext given to ChildContent is ignored; the body is always RenderFormContent.
        builder.AddComponentParameter(4, "ChildContent", (RenderFragment<EditContext>)(_ => RenderFormContent));
        builder.CloseComponent();
    }

    private void RenderFormContent(RenderTreeBuilder builder)
    {
        if (IsEditing)
        {
            // With no validator outside edit mode, the ValidationMessage components below have
            // nothing to show.
            builder.OpenComponent<DataAnnotationsValidator>(0);
            builder.CloseComponent();
        }

        // Each layout has its own Data object, this one Model and the next ModelAtto. An item's
        // Field name is resolved against the Data object of the layout that contains it.
        builder.OpenComponent<DxFormLayout>(1);
        builder.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Vertical);
        builder.AddComponentParameter(3, "CssClass", "w-100");
        builder.AddComponentParameter(4, "Data", Model);
        builder.AddComponentParameter(5, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
        builder.AddComponentParameter(6, "ChildContent", (RenderFragment)RenderDatiCittadino);
        builder.CloseComponent();

        builder.OpenComponent<DxFormLayout>(7);
        builder.AddComponentParameter(8, "CaptionPosition", CaptionPosition.Vertical);
        builder.AddComponentParameter(9, "CssClass", "w-100");
        builder.AddComponentParameter(10, "Data", ModelAtto);
        builder.AddComponentParameter(11, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
        builder.AddComponentParameter(12, "ChildContent", (RenderFragment)RenderAtti);
        builder.CloseComponent();
    }

    /// <summary>
    /// Lays out the personal fields in a fixed order. Items default to 4 of 12 medium columns, so
    /// up to three default items share a row unless beginRow starts a new one.
    /// </summary>
    private void RenderDatiCittadino(RenderTreeBuilder builder)
    {
        // Both strings are empty when read-only. For example the caption is "Cognome *" while
        // editing and "Cognome " while viewing.
        var requiredCss = IsEditing ? "Required" : "";
        var requiredMark = IsEditing ? "*" : "";

        // This checkbox only flips local state, so no Model field changes.
        RenderItem(builder, 0,
            b => RenderCheckBox(b, 0, "cittadinoIsCittadinanzaScon", IsSimplifiedInsert,
                value => IsSimplifiedInsert = value, () => IsSimplifiedInsert),
            "Usa Inserimento Ridotto", beginRow: true, captionPosition: CaptionPosition.Horizontal);

        RenderItem(builder, 1, b =>
            {
                b.OpenComponent<DatiAnagraficiTextBox>(0);
                b.AddComponentParameter(1, "IsEnabled", IsEditing);
                b.AddComponentParameter(2, "Id", "cittadinoLastName");
                b.AddComponentParameter(3, "Text", Model.Cognome);
                b.AddComponentParameter(4, "TextChanged", EventCallback.Factory.Create<string>(this, text => Model.Cognome = text));
                b.CloseComponent();
                RenderValidation(b, 5, () => Model.Cognome);
            },
            "Cognome " + requiredMark, "Cognome", beginRow: true, captionCssClass: requiredCss);

        RenderItem(builder, 2, b =>
            {
                b.OpenComponent<DatiAnagraficiTextBox>(0);
                b.AddComponentParameter(1, "IsEnabled", IsEditing);
                b.AddComponentParameter(2, "Id", "cittadinoName");
                b.AddComponentParameter(3, "Text", Model.Nome);
                b.AddComponentParameter(4, "TextChanged", EventCallback.Factory.Create<string>(this, text => Model.Nome = text));
                b.CloseComponent();
                RenderValidation(b, 5, () => Model.Nome);
            },
            "Nome " + requiredMark, "Nome", captionCssClass: requiredCss);

        RenderItem(builder, 3, b =>
            {
                b.OpenComponent<DxComboBox<EnumMapper<TipoSesso>, TipoSesso>>(0);
                b.AddComponentParameter(1, "Data", CustomUtils.GetEnumsDataForComboBox<TipoSesso>());
                b.AddComponentParameter(2, "Enabled", IsEditing);
                b.AddComponentParameter(3, "TextFieldName", "DisplayName");
                b.AddComponentParameter(4, "ValueFieldName", "Value");
                b.AddComponentParameter(5, "AllowUserInput", false);
                b.AddComponentParameter(6, "NullText", "Scegli Sesso");
                b.AddComponentParameter(7, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                b.AddComponentParameter(8, "InputId", "cittadinoSesso");
                b.AddComponentParameter(9, "Value", Model.Sesso);
                b.AddComponentParameter(10, "ValueChanged", EventCallback.Factory.Create<TipoSesso>(this, value => Model.Sesso = value));
                // ValueExpression tells validation which Model property the combo box edits; every
                // bound editor here passes such an expression.
                b.AddComponentParameter(11, "ValueExpression", (Expression<Func<TipoSesso>>)(() => Model.Sesso));
                b.CloseComponent();
                RenderValidation(b, 12, () => Model.Sesso);
            },
            "Sesso " + requiredMark, "Sesso");

        // The asterisk here also depends on IsSimplifiedInsert, unlike the Cognome and Nome marks.
        RenderItem(builder, 4, b =>
            {
                b.OpenComponent<DxDateEdit<DateTime?>>(0);
                b.AddComponentParameter(1, "DropDownVisible", IsDropDownVisible);
                // Calendar days before year 1800 are disabled: 31/12/1799 cannot be picked,
                // 01/01/1800 can.
                b.AddComponentParameter(2, "CustomDisabledDate",
                    (Action<CalendarCustomDisabledDateEventArgs>)(args => args.IsDisabled = args.Date.Year < 1800));
                b.AddComponentParameter(3, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                b.AddComponentParameter(4, "Mask", DateTimeMask);
                b.AddComponentParameter(5, "NullText", "");
                // Stays disabled after DataInvalida is chosen, even while editing.
                b.AddComponentParameter(6, "Enabled", IsEditing && !IsDataSconosciuta);
                b.AddComponentParameter(7, "InputId", "cittadinoDataNascita");
                b.AddComponentParameter(8, "Date", Model.NascitaData);
                b.AddComponentParameter(9, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => Model.NascitaData = value));
                b.AddComponentParameter(10, "DateExpression", (Expression<Func<DateTime?>>)(() => Model.NascitaData));
                b.CloseComponent();
                RenderValidation(b, 11, () => Model.NascitaData);
            },
            CustomUtils.GetDisplayName<CittadiniStatoCivileDTO>("NascitaData") + " " + (IsEditing && !IsSimplifiedInsert ? "*" : ""),
            "NascitaData");

        RenderItem(builder, 5, b =>
            {
                b.OpenComponent<DxComboBox<EnumMapper<TipoData>, TipoData>>(0);
                b.AddComponentParameter(1, "Data", CustomUtils.GetEnumsDataForComboBox<TipoData>());
                b.AddComponentParameter(2, "Enabled", IsEditing);
                b.AddComponentParameter(3, "TextFieldName", "DisplayName");
                b.AddComponentParameter(4, "ValueFieldName", "Value");
                b.AddComponentParameter(5, "AllowUserInput", false);
                // Picking an item raises both this and ValueChanged: this one updates the mask and
                // the unknown-date flag, and ValueChanged stores NascitaDataTipo.
                b.AddComponentParameter(6, "SelectedItemChanged", EventCallback.Factory.Create<EnumMapper<TipoData>>(this, OnDateTypeSelected));
                b.AddComponentParameter(7, "NullText", "Scegli Tipologia Data");
                // With no clear button and no typing allowed, a date type can be changed but not
                // removed.
                b.AddComponentParameter(8, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
                b.AddComponentParameter(9, "InputId", "cittadinoNascitaDataTipo");
                b.AddComponentParameter(10, "Value", Model.NascitaDataTipo);
                b.AddComponentParameter(11, "ValueChanged", EventCallback.Factory.Create<TipoData>(this, value => Model.NascitaDataTipo = value));
                b.AddComponentParameter(12, "ValueExpression", (Expression<Func<TipoData>>)(() => Model.NascitaDataTipo));
                b.CloseComponent();
                RenderValidation(b, 13, () => Model.NascitaDataTipo);
            },
            CustomUtils.GetDisplayName<CittadiniStatoCivileDTO>("NascitaDataTipo"), "NascitaDataTipo");

        RenderItem(builder, 6, b =>
            {
                RenderTextBox(b, 0, "cittadinoNascitaDataNote", Model.NascitaDataNote,
                    value => Model.NascitaDataNote = value, () => Model.NascitaDataNote, nullText: "");
                RenderValidation(b, 1, () => Model.NascitaDataNote);
            },
            CustomUtils.GetDisplayName<CittadiniStatoCivileDTO>("NascitaDataNote") ?? "", "NascitaDataNote");

        // The picker displays ComuneNascita while the message below validates Model.NascitaComune.
        // Both reach their values from the parent through OnSelectedComune.
        RenderItem(builder, 7, b =>
            {
                RenderComuniComboBox(b, 0, ComuneNascita, CittadinoComuniEnum.Nascita, "cittadinoNascitaComune");
                RenderValidation(b, 1, () => Model.NascitaComune);
            },
            CustomUtils.GetDisplayName<CittadiniStatoCivileDTO>("NascitaComune"), "NascitaComune", beginRow: true);

        RenderItem(builder, 8, b =>
            {
                b.OpenComponent<StatoCivileComboBox>(0);
                b.AddComponentParameter(1, "BindedValue", Model.IDStatoCivileAnagrafico);
                b.AddComponentParameter(2, "InputId", "cittadinoStatoCivile");
                b.AddComponentParameter(3, "IsEnabled", IsEditing);
                // A cleared selection arrives as null, and the ?. stores null instead of throwing.
                b.AddComponentParameter(4, "HandleSelect", EventCallback.Factory.Create<StatiCiviliRowDTO>(this,
                    statoCivile => Model.IDStatoCivileAnagrafico = statoCivile?.Codice));
                b.CloseComponent();
                RenderValidation(b, 5, () => Model.IDStatoCivileAnagrafico);
            },
            CustomUtils.GetDisplayName<CittadiniStatoCivileDTO>("IDStatoCivileAnagrafico") ?? "", "IDStatoCivileAnagrafico",
            captionCssClass: requiredCss);

        RenderItem(builder, 9, b =>
            {
                // Passing false keeps Codice read-only in both modes.
                RenderMaskedInput(b, 0, false, "cittadinoCodice", Model.Codice,
                    value => Model.Codice = value, () => Model.Codice);
                RenderValidation(b, 1, () => Model.Codice);
            },
            "Codice ", "Codice");

        // Checking the box writes "XXX" into Model.Cittadinanza through
        // HandleCittadinanzaSconosciuta.
        RenderItem(builder, 10,
            b => RenderCheckBox(b, 0, "cittadinoIsCittadinanzaScon", IsCittadinanzaSconosciuta,
                HandleCittadinanzaSconosciuta, () => IsCittadinanzaSconosciuta),
            "Cittadinanza sconosciuta", beginRow: true, captionPosition: CaptionPosition.Horizontal);

        RenderItem(builder, 11, b =>
            {
                b.OpenComponent<CittadinanzaComboBox>(0);
                b.AddComponentParameter(1, "BindedValue", Model.Cittadinanza);
                b.AddComponentParameter(2, "InputId", "cittadinoCittadinanza");
                b.AddComponentParameter(3, "HandleSelect", EventCallback.Factory.Create<StatiCittadinanzaRowDTO>(this, OnCittadinanzaSelected));
                // Disabled while citizenship is marked unknown, so the value set by the checkbox
                // cannot be changed here until it is unchecked.
                b.AddComponentParameter(4, "IsEnabled", IsEditing && !IsCittadinanzaSconosciuta);
                b.CloseComponent();
                RenderValidation(b, 5, () => Model.Cittadinanza);
            },
            "Cittadinanza " + (IsEditing && !IsCittadinanzaSconosciuta && !IsSimplifiedInsert ? "*" : ""), "Cittadinanza",
            beginRow: true, captionCssClass: requiredCss);

        // The editor button in this box calls GenerateCF, which overwrites whatever was typed.
        RenderItem(builder, 12, b =>
            {
                RenderTextBox(b, 0, "cittadinoCodiceFiscale", Model.CodiceFiscale,
                    value => Model.CodiceFiscale = value, () => Model.CodiceFiscale,
                    buttons: b2 => RenderEditorButton(b2, 0, "Genera Codice Fiscale",
                        EventCallback.Factory.Create<MouseEventArgs>(this, GenerateCF)));
                RenderValidation(b, 1, () => Model.CodiceFiscale);
            },
            CustomUtils.GetDisplayName<CittadiniStatoCivileDTO>("CodiceFiscale") + " ", "CodiceFiscale",
            captionCssClass: requiredCss);

        RenderItem(builder, 13, b =>
            {
                // HandleIdANSCInput is used in place of a plain setter so that null input also
                // clears the red border.
                RenderTextBox(b, 0, "cittadinoIdAnsc", Model.IdAnsc,
                    HandleIdANSCInput, () => Model.IdAnsc,
                    nullText: "",
                    cssClass: "FormItemCaption " + (IsRed ? "red-border" : ""),
                    buttons: b2 => RenderEditorButton(b2, 0, "Verifica",
                        EventCallback.Factory.Create<MouseEventArgs>(this, VerificaANPR)));
                RenderValidation(b, 1, () => Model.IdAnsc);
            },
            "IdAnsc ", "IdAnsc", captionCssClass: requiredCss);

        // The residence commune picker follows the same pattern as the birth one: its display
        // comes from ComuneResidenza and validation reads Model.ResidenzaComune.
        RenderItem(builder, 14, b =>
            {
                RenderComuniComboBox(b, 0, ComuneResidenza, CittadinoComuniEnum.Residenza, "cittadinoResidenzaComune");
                RenderValidation(b, 1, () => Model.ResidenzaComune);
            },
            CustomUtils.GetDisplayName<CittadiniStatoCivileDTO>("ResidenzaComune"), "ResidenzaComune", beginRow: true);

        RenderItem(builder, 15, b =>
            {
                RenderTextBox(b, 0, "cittadinoResidenzaIndirizzo", Model.ResidenzaIndirizzo,
                    value => Model.ResidenzaIndirizzo = value, () => Model.ResidenzaIndirizzo);
                RenderValidation(b, 1, () => Model.ResidenzaIndirizzo);
            },
            CustomUtils.GetDisplayName<CittadiniStatoCivileDTO>("ResidenzaIndirizzo") + " ", "ResidenzaIndirizzo",
            captionCssClass: requiredCss);

        // The AIRE commune picker shows ComuneAIRE and validates Model.AIREIscrizioneComune.
        RenderItem(builder, 16, b =>
            {
                RenderComuniComboBox(b, 0, ComuneAIRE, CittadinoComuniEnum.AIRE, "cittadinoAireComune");
                RenderValidation(b, 1, () => Model.AIREIscrizioneComune);
            },
            CustomUtils.GetDisplayName<CittadiniStatoCivileDTO>("AIREIscrizioneComune") + " ", "AIREIscrizioneComune",
            captionCssClass: requiredCss);
    }

    /// <summary>
    /// RenderGroup gives each group ColSpanMd 6, so the original and transcribed acts sit side by
    /// side.
    /// </summary>
    private void RenderAtti(RenderTreeBuilder builder)
    {
        RenderGroup(builder, 0, "Atto Originale", "FormItemCaption mt-5", RenderAttoOriginale);
        RenderGroup(builder, 1, "Atto Trascritto", "FormItemCaption  mt-5", RenderAttoTrascritto);

        // The fiscal code popup is rendered inside the act layout but is opened by GenerateCF.
        // While the flag is false it is kept out of the tree entirely.
        if (IsCfInfoOpen)
        {
            builder.OpenComponent<InfoPopUp>(2);
            builder.AddComponentParameter(3, "PopupVisible", IsCfInfoOpen);
            builder.AddComponentParameter(4, "Text", PopUpMessage);
            // Confirm resets the flag, and the popup disappears on the re-render that follows.
            builder.AddComponentParameter(5, "Confirm", EventCallback.Factory.Create(this, () => HandleInfoCFPopUp(false)));
            builder.CloseComponent();
        }
    }

    /// <summary>
    /// Widths are relative to the group: 12 fills it, 6 is half and 2 is a sixth. Number 6, part 2,
    /// series 2 and volume 2 therefore fill exactly one row.
    /// </summary>
    private void RenderAttoOriginale(RenderTreeBuilder builder)
    {
        var requiredCss = IsEditing ? "Required" : "";

        RenderItem(builder, 0,
            b => RenderComuniComboBox(b, 0, ComuneAttoOriginale, CittadinoComuniEnum.AttoOriginale, "cittadinoAttoOriginaleComune"),
            CustomUtils.GetDisplayName<AttoDTO>("ComuneOriginale") + " ", "ComuneOriginale", 12,
            captionCssClass: requiredCss);

        RenderItem(builder, 1,
            b => RenderCheckBox(b, 0, "cittadinoIsAttoOriginaleDigitale", IsAttoOriginaleDigitale,
                value => IsAttoOriginaleDigitale = value, () => IsAttoOriginaleDigitale),
            "Atto Digitale", colSpanMd: 12, beginRow: true, captionPosition: CaptionPosition.Horizontal);

        // When digital, the early return skips every paper-act field. Values already typed in
        // those fields stay in ModelAtto.
        if (IsAttoOriginaleDigitale)
        {
            RenderItem(builder, 2, b =>
                {
                    RenderTextBox(b, 0, "cittadinoDigitaleOriginale", ModelAtto.DigitaleOriginale,
                        value => ModelAtto.DigitaleOriginale = value, () => ModelAtto.DigitaleOriginale);
                    RenderValidation(b, 1, () => ModelAtto.DigitaleOriginale);
                },
                CustomUtils.GetDisplayName<AttoDTO>("DigitaleOriginale") + " ", "DigitaleOriginale", 12);
            return;
        }

        // Enabled follows IsEditing here, unlike the Codice input.
        RenderItem(builder, 3,
            b => RenderMaskedInput(b, 0, IsEditing, "cittadinoAttoOriginale", ModelAtto.AttoOriginale,
                value => ModelAtto.AttoOriginale = value, () => ModelAtto.AttoOriginale),
            CustomUtils.GetDisplayName<AttoDTO>("AttoOriginale") + " ", "AttoOriginale", 6, beginRow: true);

        // For example, typing "2" and leaving the box stores "II".
        RenderItem(builder, 4,
            b => RenderTextBox(b, 0, "cittadinoParteOriginale", ModelAtto.ParteOriginale,
                input => HandleParte(input, true), () => ModelAtto.ParteOriginale,
                showClearButton: false, bindValueMode: BindValueMode.OnLostFocus),
            CustomUtils.GetDisplayName<AttoDTO>("ParteOriginale") + " ", "ParteOriginale", 2);

        RenderItem(builder, 5,
            b => RenderTextBox(b, 0, "cittadinoSerieOriginale", ModelAtto.SerieOriginale,
                value => ModelAtto.SerieOriginale = value, () => ModelAtto.SerieOriginale, showClearButton: false),
            CustomUtils.GetDisplayName<AttoDTO>("SerieOriginale") + " ", "SerieOriginale", 2);

        RenderItem(builder, 6,
            b => RenderTextBox(b, 0, "cittadinoVolumeOriginale", ModelAtto.VolumeOriginale,
                value => ModelAtto.VolumeOriginale = value, () => ModelAtto.VolumeOriginale, showClearButton: false),
            CustomUtils.GetDisplayName<AttoDTO>("VolumeOriginale") + " ", "VolumeOriginale", 2);

        // Collects the messages for the four narrow inputs above on one full-width item. The item
        // has no caption and, since cssClass is null, no FormItemCaption class.
        RenderItem(builder, 7, b =>
            {
                RenderValidation(b, 0, () => ModelAtto.AttoOriginale);
                RenderValidation(b, 1, () => ModelAtto.ParteOriginale);
                RenderValidation(b, 2, () => ModelAtto.SerieOriginale);
                RenderValidation(b, 3, () => ModelAtto.VolumeOriginale);
            },
            colSpanMd: 12, cssClass: null);

        RenderItem(builder, 8, b =>
            {
                RenderTextBox(b, 0, "cittadinoUfficioOriginale", ModelAtto.UfficioOriginale,
                    value => ModelAtto.UfficioOriginale = value, () => ModelAtto.UfficioOriginale);
                RenderValidation(b, 1, () => ModelAtto.UfficioOriginale);
            },
            CustomUtils.GetDisplayName<AttoDTO>("UfficioOriginale") + " ", "UfficioOriginale", 6);

        // The year uses the numeric whole-number mask from RenderMaskedInput.
        RenderItem(builder, 9, b =>
            {
                RenderMaskedInput(b, 0, IsEditing, "cittadinoAnnoOriginale", ModelAtto.AnnoOriginale,
                    value => ModelAtto.AnnoOriginale = value, () => ModelAtto.AnnoOriginale);
                RenderValidation(b, 1, () => ModelAtto.AnnoOriginale);
            },
            CustomUtils.GetDisplayName<AttoDTO>("AnnoOriginale") + " ", "AnnoOriginale", 6);
    }

    /// <summary>
    /// Follows RenderAttoOriginale item for item against the Trascritto properties of ModelAtto, so
    /// a layout change in one group normally needs the same change in the other.
    /// </summary>
    private void RenderAttoTrascritto(RenderTreeBuilder builder)
    {
        var requiredCss = IsEditing ? "Required" : "";

        RenderItem(builder, 0,
            b => RenderComuniComboBox(b, 0, ComuneAttoTrascritto, CittadinoComuniEnum.AttoTrascritto, "cittadinoAttoTrascrittoComune"),
            CustomUtils.GetDisplayName<AttoDTO>("ComuneTrascritto") + " ", "ComuneTrascritto", 12,
            captionCssClass: requiredCss);

        RenderItem(builder, 1,
            b => RenderCheckBox(b, 0, "cittadinoIsAttoTrascrittoDigitale", IsAttoTrascrittoDigitale,
                value => IsAttoTrascrittoDigitale = value, () => IsAttoTrascrittoDigitale),
            "Atto Digitale", colSpanMd: 12, beginRow: true, captionPosition: CaptionPosition.Horizontal);

        // As in the original group, the early return hides the paper fields while the digital
        // toggle is on.
        if (IsAttoTrascrittoDigitale)
        {
            RenderItem(builder, 2, b =>
                {
                    RenderTextBox(b, 0, "cittadinoDigitaleOriginale", ModelAtto.DigitaleTrascritto,
                        value => ModelAtto.DigitaleTrascritto = value, () => ModelAtto.DigitaleTrascritto);
                    RenderValidation(b, 1, () => ModelAtto.DigitaleTrascritto);
                },
                CustomUtils.GetDisplayName<AttoDTO>("DigitaleTrascritto") + " ", "DigitaleTrascritto", 12);
            return;
        }

        RenderItem(builder, 3,
            b => RenderMaskedInput(b, 0, IsEditing, "cittadinoAttoTrascritto", ModelAtto.AttoTrascritto,
                value => ModelAtto.AttoTrascritto = value, () => ModelAtto.AttoTrascritto),
            CustomUtils.GetDisplayName<AttoDTO>("AttoTrascritto") + " ", "AttoTrascritto", 6, beginRow: true);

        // Binds on lost focus so HandleParte converts the finished entry into ParteTrascritto.
        RenderItem(builder, 4,
            b => RenderTextBox(b, 0, "cittadinoParteTrascritto", ModelAtto.ParteTrascritto,
                input => HandleParte(input, false), () => ModelAtto.ParteTrascritto,
                showClearButton: false, bindValueMode: BindValueMode.OnLostFocus),
            CustomUtils.GetDisplayName<AttoDTO>("ParteTrascritto") + " ", "ParteTrascritto", 2);

        RenderItem(builder, 5,
            b => RenderTextBox(b, 0, "cittadinoSerieTrascritto", ModelAtto.SerieTrascritto,
                value => ModelAtto.SerieTrascritto = value, () => ModelAtto.SerieTrascritto, showClearButton: false),
            CustomUtils.GetDisplayName<AttoDTO>("SerieTrascritto") ?? "", "SerieTrascritto", 2);

        RenderItem(builder, 6,
            b => RenderTextBox(b, 0, "cittadinoVolumeTrascritto", ModelAtto.VolumeTrascritto,
                value => ModelAtto.VolumeTrascritto = value, () => ModelAtto.VolumeTrascritto, showClearButton: false),
            CustomUtils.GetDisplayName<AttoDTO>("VolumeTrascritto") + " ", "VolumeTrascritto", 2);

        RenderItem(builder, 7, b =>
            {
                RenderValidation(b, 0, () => ModelAtto.AttoTrascritto);
                RenderValidation(b, 1, () => ModelAtto.ParteTrascritto);
                RenderValidation(b, 2, () => ModelAtto.SerieTrascritto);
                RenderValidation(b, 3, () => ModelAtto.VolumeTrascritto);
            },
            colSpanMd: 12, cssClass: null);

        RenderItem(builder, 8, b =>
            {
                RenderTextBox(b, 0, "cittadinoUfficioTrascritto", ModelAtto.UfficioTrascritto,
                    value => ModelAtto.UfficioTrascritto = value, () => ModelAtto.UfficioTrascritto);
                RenderValidation(b, 1, () => ModelAtto.UfficioTrascritto);
            },
            CustomUtils.GetDisplayName<AttoDTO>("UfficioTrascritto") ?? "", "UfficioTrascritto", 6);

        RenderItem(builder, 9, b =>
            {
                RenderMaskedInput(b, 0, IsEditing, "cittadinoAnnoTrascritto", ModelAtto.AnnoTrascritto,
                    value => ModelAtto.AnnoTrascritto = value, () => ModelAtto.AnnoTrascritto);
                RenderValidation(b, 1, () => ModelAtto.AnnoTrascritto);
            },
            CustomUtils.GetDisplayName<AttoDTO>("AnnoTrascritto") ?? "", "AnnoTrascritto", 6);
    }

    /// <summary>
    /// Every group gets ColSpanMd 6 whatever the caller passes. The caller's fragment becomes the
    /// group's child content.
    /// </summary>
    private static void RenderGroup(RenderTreeBuilder builder, int sequence, string caption, string cssClass, RenderFragment content)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<DxFormLayoutGroup>(0);
        builder.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Vertical);
        builder.AddComponentParameter(2, "CssClass", cssClass);
        builder.AddComponentParameter(3, "Caption", caption);
        builder.AddComponentParameter(4, "ColSpanMd", 6);
        builder.AddComponentParameter(5, "ChildContent", content);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Optional settings are added only when given, so DevExpress defaults apply otherwise.
    /// ColSpanMd is always set, defaulting to 4. Passing cssClass null removes the FormItemCaption
    /// class instead of leaving it as the default.
    /// </summary>
    private static void RenderItem(RenderTreeBuilder builder, int sequence, RenderFragment content,
        string caption = null, string field = null, int colSpanMd = 4, bool beginRow = false,
        string captionCssClass = null, CaptionPosition? captionPosition = null, string cssClass = "FormItemCaption")
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<DxFormLayoutItem>(0);

        if (beginRow)
        {
            // Skipped parameters keep their fixed sequence numbers, so the frames stay comparable
            // between renders whichever options are used.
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

        if (captionCssClass != null)
        {
            builder.AddComponentParameter(6, "CaptionCssClass", captionCssClass);
        }

        if (caption != null)
        {
            builder.AddComponentParameter(7, "Caption", caption);
        }

        // The layout item's child content takes a context argument; the wrapper ignores it and
        // returns the caller's fragment.
        builder.AddComponentParameter(8, "ChildContent", (RenderFragment<object>)(_ => content));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Enabled always follows IsEditing. The clear button appears unless showClearButton is false,
    /// and the binding mode, null text, CSS class and buttons are added only when supplied.
    /// </summary>
    private void RenderTextBox(RenderTreeBuilder builder, int sequence, string inputId, string text,
        Action<string> textChanged, Expression<Func<string>> textExpression, bool showClearButton = true,
        string nullText = null, string cssClass = null, RenderFragment buttons = null, BindValueMode? bindValueMode = null)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<DxTextBox>(0);

        if (cssClass != null)
        {
            builder.AddComponentParameter(1, "CssClass", cssClass);
        }

        if (nullText != null)
        {
            builder.AddComponentParameter(2, "NullText", nullText);
        }

        if (showClearButton)
        {
            builder.AddComponentParameter(3, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        }

        builder.AddComponentParameter(4, "Enabled", IsEditing);
        builder.AddComponentParameter(5, "InputId", inputId);
        builder.AddComponentParameter(6, "Text", text);
        builder.AddComponentParameter(7, "TextChanged", EventCallback.Factory.Create<string>(this, textChanged));
        builder.AddComponentParameter(8, "TextExpression", textExpression);

        // Only the part fields pass a mode; every other box keeps the editor's default binding.
        if (bindValueMode.HasValue)
        {
            builder.AddComponentParameter(9, "BindValueMode", bindValueMode.Value);
        }

        if (buttons != null)
        {
            builder.AddComponentParameter(10, "Buttons", buttons);
        }

        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// The fiscal code and IdAnsc buttons share this icon class and differ only in tooltip and
    /// click handler.
    /// </summary>
    private static void RenderEditorButton(RenderTreeBuilder builder, int sequence, string tooltip, EventCallback<MouseEventArgs> click)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<DxEditorButton>(0);
        builder.AddComponentParameter(1, "IconCssClass", "galvitra-button refresh");
        builder.AddComponentParameter(2, "Tooltip", tooltip);
        builder.AddComponentParameter(3, "Click", click);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Enabled follows IsEditing, so none of the four toggles can change in view mode.
    /// </summary>
    private void RenderCheckBox(RenderTreeBuilder builder, int sequence, string inputId, bool value,
        Action<bool> checkedChanged, Expression<Func<bool>> checkedExpression)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<DxCheckBox<bool>>(0);
        builder.AddComponentParameter(1, "Enabled", IsEditing);
        builder.AddComponentParameter(2, "InputId", inputId);
        builder.AddComponentParameter(3, "Checked", value);
        builder.AddComponentParameter(4, "CheckedChanged", EventCallback.Factory.Create<bool>(this, checkedChanged));
        builder.AddComponentParameter(5, "CheckedExpression", checkedExpression);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Always uses a numeric whole-number mask. Enabled comes from the caller rather than
    /// IsEditing, which lets Codice stay disabled. T is inferred from the type of the bound
    /// property.
    /// </summary>
    private void RenderMaskedInput<T>(RenderTreeBuilder builder, int sequence, bool enabled, string inputId, T value,
        Action<T> valueChanged, Expression<Func<T>> valueExpression)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<DxMaskedInput<T>>(0);
        builder.AddComponentParameter(1, "NullText", "");
        builder.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        builder.AddComponentParameter(3, "Enabled", enabled);
        builder.AddComponentParameter(4, "InputId", inputId);
        builder.AddComponentParameter(5, "MaskMode", MaskMode.Numeric);
        builder.AddComponentParameter(6, "Mask", NumericMask.WholeNumber);
        builder.AddComponentParameter(7, "Value", value);
        builder.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<T>(this, valueChanged));
        builder.AddComponentParameter(9, "ValueExpression", valueExpression);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// The comuneType argument is captured in the lambda, so each picker's selection reaches
    /// HandleSelectedComune tagged with its own type. The bound value is passed as int? so the
    /// picker receives a nullable code.
    /// </summary>
    private void RenderComuniComboBox(RenderTreeBuilder builder, int sequence, ComuniRowDTOFiltro comune,
        CittadinoComuniEnum comuneType, string inputId)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<ComuniComboBox>(0);
        builder.AddComponentParameter(1, "BindedValue", (int?)comune.Codice);
        builder.AddComponentParameter(2, "BindedText", comune.Descrizione);
        builder.AddComponentParameter(3, "HandleSelect", EventCallback.Factory.Create<ComuniDTO>(this,
            (Func<ComuniDTO, Task>)(selected => HandleSelectedComune(selected, comuneType))));
        builder.AddComponentParameter(4, "InputId", inputId);
        builder.AddComponentParameter(5, "IsEnabled", IsEditing);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Shows the messages the EditContext holds for the field named by the expression. Messages
    /// from data annotations appear only when the validator is rendered, which happens only in edit
    /// mode.
    /// </summary>
    private static void RenderValidation<T>(RenderTreeBuilder builder, int sequence, Expression<Func<T>> field)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<ValidationMessage<T>>(0);
        builder.AddComponentParameter(1, "For", field);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    #endregion
}
