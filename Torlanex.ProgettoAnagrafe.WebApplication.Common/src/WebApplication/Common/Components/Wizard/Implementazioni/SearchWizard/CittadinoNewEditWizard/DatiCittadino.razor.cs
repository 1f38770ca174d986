/*
 * Shows a citizen's registry data as a read-only form inside a wizard step. On initialization, a
 * nonzero Model.Codice first loads the birth comune and the last known civil status.
 * CreateCittadinoMask then queries non-resident data and the ANPR link record, and from them fills
 * the residence, provenance, registration and cancellation models, the residence group title and
 * the group visibility flags. BuildRenderTree builds the markup by hand: an EditForm whose submit
 * passes Model.Codice to OnFinish, containing a DevExpress layout whose editors are all disabled.
 * Rendering only reads the state that initialization has set.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard.Implementazioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Wizard.Implementazioni.SearchWizard.CittadinoNewEditWizard;
public class DatiCittadino : ComponentBase
{

    /// <summary>
    /// Every lookup in this component goes through this service's generic Get&lt;T&gt; with a
    /// relative API path.
    /// </summary>
    [Inject]
    private RestAPI Apis { get; set; } = null!;
    [Parameter] public CittadinoAnagrafeDTO Model { get; set; } = new();
    [Parameter] public string Title { get; set; } = "";
    [Parameter] public string FormId { get; set; } = "";

    /// <summary>
    /// These models start as empty instances because Blazor can render after the first await in
    /// OnInitializedAsync, before the loads finish, and the layout reads their members directly.
    /// </summary>
    protected ComuniRowDTOFiltro ComuneNascita { get; set; } = new();
    protected StatiCiviliRowDTO StatoCivile { get; set; } = new();
    protected CancellazioneModel CancellazioneModel { get; set; } = new();
    protected Iscrizione IscrizioneModel { get; set; } = new();
    protected ResidenzaProvenienza ProvenienzaModel { get; set; } = new();
    /// <summary>
    /// Comune is created here because the residence group is always rendered and reads
    /// ResidenzaModel.Comune.Codice even when no residence is found.
    /// </summary>
    protected ResidenzaProvenienza ResidenzaModel { get; set; } = new()
    {
        Comune = new()
    };
    protected string Indirizzo { get; set; } = "";
    /// <summary>
    /// Default caption; CreateCittadinoMask replaces it with one of the "Ultima Residenza
    /// conosciuta" titles depending on the ANPR link data.
    /// </summary>
    protected string GroupTitle { get; set; } = "Residenza Attuale";
    /// <summary>
    /// The three group flags stay false unless CreateCittadinoMask finds the matching data.
    /// </summary>
    protected bool IsGruppoIscrizioneVisible { get; set; } = false;
    protected bool IsGruppoCancellazioneVisible { get; set; } = false;
    protected bool IsGruppoProvenientedaVisible { get; set; } = false;

    /// <summary>
    /// Receives Model.Codice when the form is submitted.
    /// </summary>
    [Parameter]
    public EventCallback<int> OnFinish { get; set; }

    /// <summary>
    /// Gets true when CreateCittadinoMask starts and false after its last lookup.
    /// </summary>
    [Parameter]
    public EventCallback<bool> SetLoading { get; set; }



    protected override async Task OnInitializedAsync()
    {
        // A Codice of 0 skips the birth comune and civil status lookups, leaving both as empty
        // instances.
        if (this.Model.Codice != 0)
        {
            // The birth comune is reloaded by its code only when the nested object exists and has
            // a nonzero code; otherwise an empty DTO leaves the combo without a value.
            this.ComuneNascita = this.Model.NascitaComune != null && this.Model.NascitaComune.Codice != 0 ? await this.GetComuneByID(this.Model.NascitaComune.Codice) : new();
            this.StatoCivile = await this.Apis.Get<StatiCiviliRowDTO>($"/api/CittadiniAnagrafe/UltimoConosciuto/{this.Model.Codice}");


        }

        // Runs whatever the Codice, so the non-resident lookup is also made with Codice 0.
        await CreateCittadinoMask();
    }

    private async Task CreateCittadinoMask()
    {
        await this.SetLoading.InvokeAsync(true);

        // The non-resident record decides the first source of the residence: a nonzero
        // IDComuneResidenza wins over the ANPR data.
        DatiNonResidentiDTO datiNonResidenti = await Apis.Get<DatiNonResidentiDTO>($"/api/CittadiniAnagrafe/NonResidenti/{Model.Codice}");

        if (datiNonResidenti.IDComuneResidenza != 0)
        {
            this.ResidenzaModel.Comune = await this.GetComuneByID(datiNonResidenti.IDComuneResidenza);
            this.ResidenzaModel.Indirizzo = datiNonResidenti.Indirizzo;
        }
        else
        {
            // Fallback when there is no non-resident comune: the link endpoint is queried with
            // IDCittadino 0 and the model's ANPR id, and its residence fields are used only if its
            // comune code is nonzero.
            CittadinoRaccordoANPRDTO raccordoResidenza = await Apis.Get<CittadinoRaccordoANPRDTO>($"/api/CittadiniAnagrafe/RaccordoANPR?IDCittadino={0}&IdSchedaSoggettoANPR={this.Model.IdSchedaSoggettoANPR}");
            if (raccordoResidenza.ResidenzaIdComune != 0)
            {
                this.ResidenzaModel.Comune = await this.GetComuneByID(raccordoResidenza.ResidenzaIdComune);
                this.ResidenzaModel.Indirizzo = raccordoResidenza.ResidenzaToponimoDenominazione;
            }
        }

        // Only citizens with a nonzero ANPR id reach this block, which can overwrite the residence
        // set above and sets all the optional groups.
        if (this.Model.IdSchedaSoggettoANPR != 0)
        {
            CittadinoRaccordoANPRDTO raccordo = await Apis.Get<CittadinoRaccordoANPRDTO>($"/api/CittadiniAnagrafe/RaccordoANPR?IDCittadino={this.Model.Codice}&IdSchedaSoggettoANPR={this.Model.IdSchedaSoggettoANPR}");
            // A link record with Id 0 is treated as absent, so titles and flags keep their
            // defaults.
            if (raccordo.Id != 0)
            {

                // A non-empty cancellation motive code marks the citizen as cancelled and takes
                // this branch instead of the provenance one.
                if (!string.IsNullOrEmpty(raccordo.DataCancellazioneMotivoCancellazione))
                {
                    // Motive codes "5", "6" and "8" give the Italy title and "3" gives the ANPR
                    // title; any other code keeps "Residenza Attuale" unless the check below
                    // changes it.
                    switch (raccordo.DataCancellazioneMotivoCancellazione)
                    {
                        case "5":
                        case "6":
                        case "8":
                            GroupTitle = "Ultima Residenza conosciuta in Italia";
                            break;
                        case "3":
                            GroupTitle = "Ultima Residenza conosciuta in ANPR";
                            break;
                    }

                    // Applied after the switch, so it overrides it: for example, code "3" with a
                    // Residenza address type ends with "Ultima Residenza conosciuta in Italia".
                    if (raccordo.ResidenzaTipoIndirizzo == TipoResidenzaIndirizzo.Residenza)
                        GroupTitle = "Ultima Residenza conosciuta in Italia";


                    // The cancellation group shows the effective date and the motive's description
                    // text rather than its code.
                    CancellazioneModel.Data = raccordo.DataCancellazioneDataDecorrenzaCancellazione;
                    CancellazioneModel.Motivo = raccordo.DataCancellazioneMotivoCancellazioneDefinizione;
                    this.IsGruppoCancellazioneVisible = true;
                }
                else
                {
                    // Without a cancellation, only a Residenza address type changes anything: the
                    // provenance group appears and the residence is taken from the ANPR record.
                    if (raccordo.ResidenzaTipoIndirizzo == TipoResidenzaIndirizzo.Residenza)
                    {
                        GroupTitle = "Ultima Residenza conosciuta in Italia";
                        this.IsGruppoProvenientedaVisible = true;
                        // Provenance is filled only when a non-resident record exists (nonzero
                        // IDCittadino); otherwise the group shows with an empty model.
                        if (datiNonResidenti.IDCittadino != 0)
                        {
                            this.ProvenienzaModel.Indirizzo = datiNonResidenti.Indirizzo;
                            this.ProvenienzaModel.Comune = await this.GetComuneByID(datiNonResidenti.IDComuneResidenza);
                        }

                        // Overwrites the residence chosen earlier. Example: non-resident comune 10
                        // and ANPR comune 20 show provenance 10 and residence 20.
                        ResidenzaModel.Comune = await this.GetComuneByID(raccordo.ResidenzaIdComune);
                        ResidenzaModel.Indirizzo = raccordo.ResidenzaToponimoDenominazione;
                    }
                }

                // The registration group depends only on a non-empty comune name, so it can appear
                // alongside either the cancellation or the provenance group.
                if (raccordo.DataIscrizioneComuneNomeComune.Length > 0)
                {
                    this.IscrizioneModel.Comune = raccordo.DataIscrizioneComuneNomeComune;
                    this.IscrizioneModel.Data = raccordo.DataIscrizioneComuneDataIscrizione;
                    this.IsGruppoIscrizioneVisible = true;
                }
            }
        }
        await SetLoading.InvokeAsync(false);
    }

    /// <summary>
    /// Fetches one comune by numeric id; shared by the birth, residence and provenance lookups.
    /// </summary>
    private async Task<ComuniRowDTOFiltro> GetComuneByID(int id) => await Apis.Get<ComuniRowDTOFiltro>($"/api/Comuni/{id}");

    /// <summary>
    /// Saves nothing itself; it only hands the citizen code to the parent through OnFinish.
    /// </summary>
    private async Task Save()
    {
        await OnFinish.InvokeAsync(this.Model.Codice);
    }

    /// <summary>
    /// The EditForm carries FormId as its id and edits Model; the sequence numbers are fixed
    /// constants, as the render tree diff needs.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<EditForm>(0);
        builder.AddAttribute(1, "id", FormId);
        builder.AddAttribute(2, "Model", Model);
        // Both valid and invalid submit call Save, so a submit reaches OnFinish whatever the
        // validation result.
        builder.AddAttribute(3, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
        builder.AddAttribute(4, "OnInvalidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
        // The child content ignores the EditContext and always renders BuildLayout.
        builder.AddAttribute(5, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildLayout));
        builder.CloseComponent();
    }

    /// <summary>
    /// Wraps the items in a DevExpress form layout with horizontal captions, bound to Model.
    /// </summary>
    private void BuildLayout(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxFormLayout>(0);
        builder.AddAttribute(1, "CaptionPosition", CaptionPosition.Horizontal);
        builder.AddAttribute(2, "CssClass", "DetailViewColumn");
        builder.AddAttribute(3, "Data", Model);
        builder.AddAttribute(4, "ChildContent", (RenderFragment)BuildLayoutItems);
        builder.CloseComponent();
    }

    /// <summary>
    /// Each top-level item or group gets its own region sequence, 0 to 13, so the conditional
    /// groups can appear or disappear without clashing with the fixed items.
    /// </summary>
    private void BuildLayoutItems(RenderTreeBuilder builder)
    {
        // Captions come from the display names of the DTO properties, with an empty string when
        // none is found.
        AddFormItem(builder, 0, "CodiceFiscale", 6, CustomUtils.GetDisplayName<CittadinoAnagrafeDTO>("CodiceFiscale") ?? "",
            b => AddReadOnlyTextBox(b, "cittadinoCF", Model.CodiceFiscale, value => Model.CodiceFiscale = value, () => Model.CodiceFiscale));

        // beginRow makes Cognome start a new layout row.
        AddFormItem(builder, 1, "Cognome", 6, CustomUtils.GetDisplayName<CittadinoAnagrafeDTO>("Cognome") ?? "",
            b => AddReadOnlyTextBox(b, "cittadinoCognome", Model.Cognome, value => Model.Cognome = value, () => Model.Cognome),
            beginRow: true);

        AddFormItem(builder, 2, "Nome", 6, CustomUtils.GetDisplayName<CittadinoAnagrafeDTO>("Nome") ?? "",
            b => AddReadOnlyTextBox(b, "cittadinoNome", Model.Nome, value => Model.Nome = value, () => Model.Nome));

        AddFormItem(builder, 3, "Sesso", 4, "Sesso", AddSessoComboBox);

        AddFormItem(builder, 4, "NascitaComune", 4, CustomUtils.GetDisplayName<CittadinoAnagrafeDTO>("NascitaComune"),
            b => AddComuniComboBox(b, "cittadinoComune", ComuneNascita));

        AddFormItem(builder, 5, "NascitaData", 4, CustomUtils.GetDisplayName<CittadinoAnagrafeDTO>("NascitaData"),
            b => AddReadOnlyDateEdit<DateTime?>(b, "cittadinoDataNascita", Model.NascitaData, value => Model.NascitaData = value, () => Model.NascitaData));

        // Civil status and citizenship have no Field and are bound only by code to disabled
        // combos; the civil status code comes from the separately loaded StatoCivile.
        AddFormItem(builder, 6, null, 4, "Stato Civile", b =>
        {
            b.OpenComponent<StatoCivileComboBox>(0);
            b.AddAttribute(1, "BindedValue", this.StatoCivile.Codice);
            b.AddAttribute(2, "InputId", "cittadinoStatoCivile");
            b.AddAttribute(3, "IsEnabled", false);
            b.CloseComponent();
        });

        AddFormItem(builder, 7, null, 4, "Cittadinanza ", b =>
        {
            b.OpenComponent<CittadinanzaComboBox>(0);
            b.AddAttribute(1, "BindedValue", Model.Cittadinanza.Codice);
            b.AddAttribute(2, "InputId", "cittadinoCittadinanza");
            b.AddAttribute(3, "IsEnabled", false);
            b.CloseComponent();
        });

        // The type argument has to match the property type (long for the ANPR id, int for Codice)
        // because it also types the value expression.
        AddFormItem(builder, 8, "IdSchedaSoggettoANPR", 2, "In ANPR",
            b => AddReadOnlyNumberInput<long>(b, "cittadinoIDANPR", Model.IdSchedaSoggettoANPR, value => Model.IdSchedaSoggettoANPR = value, () => Model.IdSchedaSoggettoANPR));

        AddFormItem(builder, 9, "Codice", 2, "In Anagrafe",
            b => AddReadOnlyNumberInput<int>(b, "cittadinoCodice", Model.Codice, value => Model.Codice = value, () => Model.Codice));

        // Rendered only when CreateCittadinoMask found a Residenza-type ANPR address with no
        // cancellation.
        if (IsGruppoProvenientedaVisible)
        {
            AddFormGroup(builder, 10, "Provenienza", 12, group =>
            {
                AddFormItem(group, 0, null, 4, CustomUtils.GetDisplayName<ResidenzaProvenienza>("Comune"),
                    b => AddComuniComboBox(b, "provenienzaComune", ProvenienzaModel.Comune));
                AddFormItem(group, 1, null, 6, CustomUtils.GetDisplayName<ResidenzaProvenienza>("Indirizzo") ?? "",
                    b => AddReadOnlyTextBox(b, "provenienzaIndirizzo", ProvenienzaModel.Indirizzo, value => ProvenienzaModel.Indirizzo = value, () => ProvenienzaModel.Indirizzo));
            });
        }

        // The residence group is always rendered, and its caption depends on the ANPR data.
        AddFormGroup(builder, 11, GroupTitle, 12, group =>
        {
            AddFormItem(group, 0, null, 4, CustomUtils.GetDisplayName<ResidenzaProvenienza>("Comune"),
                b => AddComuniComboBox(b, "residenzaComune", ResidenzaModel.Comune));
            AddFormItem(group, 1, null, 6, CustomUtils.GetDisplayName<ResidenzaProvenienza>("Indirizzo") ?? "",
                b => AddReadOnlyTextBox(b, "provenienzaIndirizzo", ResidenzaModel.Indirizzo, value => ResidenzaModel.Indirizzo = value, () => ResidenzaModel.Indirizzo));
        });

        // Rendered only when the ANPR record has a registration comune name.
        if (IsGruppoIscrizioneVisible)
        {
            AddFormGroup(builder, 12, "Iscrizione", 6, group =>
            {
                AddFormItem(group, 0, null, 6, CustomUtils.GetDisplayName<Iscrizione>("Comune") ?? "",
                    b => AddReadOnlyTextBox(b, "iscrizioneComune", IscrizioneModel.Comune, value => IscrizioneModel.Comune = value, () => IscrizioneModel.Comune));
                // Registration and cancellation dates are non-nullable DateTime, unlike the
                // nullable birth date.
                AddFormItem(group, 1, null, 4, CustomUtils.GetDisplayName<Iscrizione>("Data"),
                    b => AddReadOnlyDateEdit<DateTime>(b, "iscrizioneData", IscrizioneModel.Data, value => IscrizioneModel.Data = value, () => IscrizioneModel.Data));
            });
        }

        // Rendered only when the ANPR record has a cancellation motive.
        if (IsGruppoCancellazioneVisible)
        {
            AddFormGroup(builder, 13, "Cancellazione", 6, group =>
            {
                AddFormItem(group, 0, null, 6, CustomUtils.GetDisplayName<CancellazioneModel>("Motivo") ?? "",
                    b => AddReadOnlyTextBox(b, "cancellazioneMotivo", CancellazioneModel.Motivo, value => CancellazioneModel.Motivo = value, () => CancellazioneModel.Motivo));
                AddFormItem(group, 1, null, 4, CustomUtils.GetDisplayName<CancellazioneModel>("Data"),
                    b => AddReadOnlyDateEdit<DateTime>(b, "cancellazioneData", CancellazioneModel.Data, value => CancellazioneModel.Data = value, () => CancellazioneModel.Data));
            });
        }
    }

    /// <summary>
    /// The region restarts the sequence numbers at 0 inside, so every group and item can reuse the
    /// same constants without colliding with its siblings.
    /// </summary>
    private static void AddFormGroup(RenderTreeBuilder builder, int sequence, string caption, int colSpan, RenderFragment content)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<DxFormLayoutGroup>(0);
        builder.AddAttribute(1, "Caption", caption);
        builder.AddAttribute(2, "ColSpanMd", colSpan);
        builder.AddAttribute(3, "ChildContent", content);
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// BeginRow and Field are added only when requested; their sequence slots simply go unused
    /// otherwise. The content is wrapped as a RenderFragment&lt;object&gt; that ignores the item's
    /// context.
    /// </summary>
    private static void AddFormItem(RenderTreeBuilder builder, int sequence, string? field, int colSpan, string? caption, RenderFragment content, bool beginRow = false)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<DxFormLayoutItem>(0);
        if (beginRow)
            builder.AddAttribute(1, "BeginRow", true);
        builder.AddAttribute(2, "CssClass", "FormItemCaption");
        if (field != null)
            builder.AddAttribute(3, "Field", field);
        builder.AddAttribute(4, "ColSpanMd", colSpan);
        builder.AddAttribute(5, "Caption", caption);
        builder.AddAttribute(6, "ChildContent", (RenderFragment<object>)(context => content));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Passes a value, a change callback and an expression like a two-way binding, but the box is
    /// disabled, so the user cannot edit the text.
    /// </summary>
    private void AddReadOnlyTextBox(RenderTreeBuilder builder, string inputId, string text, Action<string> setText, Expression<Func<string>> textExpression)
    {
        builder.OpenComponent<DxTextBox>(0);
        builder.AddAttribute(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        builder.AddAttribute(2, "Enabled", false);
        builder.AddAttribute(3, "InputId", inputId);
        builder.AddAttribute(4, "Text", text);
        builder.AddAttribute(5, "TextChanged", EventCallback.Factory.Create<string>(this, setText));
        builder.AddAttribute(6, "TextExpression", textExpression);
        builder.CloseComponent();
    }

    /// <summary>
    /// Passes both the code, cast to int?, and the description to a disabled ComuniComboBox, so it
    /// can show the name without the user choosing one.
    /// </summary>
    private static void AddComuniComboBox(RenderTreeBuilder builder, string inputId, ComuniRowDTOFiltro comune)
    {
        builder.OpenComponent<ComuniComboBox>(0);
        builder.AddAttribute(1, "BindedValue", (int?)comune.Codice);
        builder.AddAttribute(2, "BindedText", comune.Descrizione);
        builder.AddAttribute(3, "InputId", inputId);
        builder.AddAttribute(4, "IsEnabled", false);
        builder.CloseComponent();
    }

    /// <summary>
    /// Generic so it works with both DateTime? and DateTime properties; an empty NullText shows
    /// nothing when no date is set.
    /// </summary>
    private void AddReadOnlyDateEdit<TDate>(RenderTreeBuilder builder, string inputId, TDate date, Action<TDate> setDate, Expression<Func<TDate>> dateExpression)
    {
        builder.OpenComponent<DxDateEdit<TDate>>(0);
        builder.AddAttribute(1, "ShowValidationIcon", false);
        builder.AddAttribute(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        builder.AddAttribute(3, "NullText", "");
        builder.AddAttribute(4, "Enabled", false);
        builder.AddAttribute(5, "InputId", inputId);
        builder.AddAttribute(6, "Date", date);
        builder.AddAttribute(7, "DateChanged", EventCallback.Factory.Create<TDate>(this, setDate));
        builder.AddAttribute(8, "DateExpression", dateExpression);
        builder.CloseComponent();
    }

    /// <summary>
    /// A numeric masked input with a whole-number mask, disabled, used for the integer identifiers.
    /// </summary>
    private void AddReadOnlyNumberInput<TValue>(RenderTreeBuilder builder, string inputId, TValue value, Action<TValue> setValue, Expression<Func<TValue>> valueExpression)
    {
        builder.OpenComponent<DxMaskedInput<TValue>>(0);
        builder.AddAttribute(1, "NullText", "");
        builder.AddAttribute(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        builder.AddAttribute(3, "Enabled", false);
        builder.AddAttribute(4, "InputId", inputId);
        builder.AddAttribute(5, "MaskMode", MaskMode.Numeric);
        builder.AddAttribute(6, "Mask", NumericMask.WholeNumber);
        builder.AddAttribute(7, "Value", value);
        builder.AddAttribute(8, "ValueChanged", EventCallback.Factory.Create<TValue>(this, setValue));
        builder.AddAttribute(9, "ValueExpression", valueExpression);
        builder.CloseComponent();
    }

    /// <summary>
    /// The items come from the TipoSesso enum mapping, shown by DisplayName and bound by Value; the
    /// box is disabled, so "Scegli Sesso" appears only when no value matches.
    /// </summary>
    private void AddSessoComboBox(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxComboBox<EnumMapper<TipoSesso>, TipoSesso>>(0);
        builder.AddAttribute(1, "Data", CustomUtils.GetEnumsDataForComboBox<TipoSesso>());
        builder.AddAttribute(2, "ShowValidationIcon", false);
        builder.AddAttribute(3, "TextFieldName", "DisplayName");
        builder.AddAttribute(4, "ValueFieldName", "Value");
        builder.AddAttribute(5, "Enabled", false);
        builder.AddAttribute(6, "NullText", "Scegli Sesso");
        builder.AddAttribute(7, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        builder.AddAttribute(8, "InputId", "cittadinoSesso");
        builder.AddAttribute(9, "Value", Model.Sesso);
        builder.AddAttribute(10, "ValueChanged", EventCallback.Factory.Create<TipoSesso>(this, (Action<TipoSesso>)(value => Model.Sesso = value)));
        builder.AddAttribute(11, "ValueExpression", (Expression<Func<TipoSesso>>)(() => Model.Sesso));
        builder.CloseComponent();
    }
}
