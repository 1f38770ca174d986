/*
 * Renders a read-only panel of an earlier card record (OldModel) inside the issuing form. It also
 * lets the user pick a revocation reason and open a renewal dialog. Initialization may fetch a
 * profession description over the REST API and seeds the chosen reason from Model.Motivo.
 * BuildRenderTree lays out a three-column grid: RenderDatiVecchiaCarta fills the first column from
 * OldModel and VecchiDati, and RenderOpzioniVecchiaCarta fills the second. A reason change updates
 * local state, then notifies the parent through SetMotivoRevoca and HandleCheckDuplicato in that
 * order. The Rinnova button sets a flag that mounts the renewal component, which hides again
 * through CloseRinnova.
 */
using Blazored.LocalStorage;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Professioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Documenti;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.CartaIdentita;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Linq.Expressions;
using System.Net.Http.Headers;
using System.Text.Json;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Certificazione.FormEmettiCartaIdentita.TableView;

/// <summary>
/// Form - tableView - Vecchia carta di Identità
/// </summary>
public class VecchiaCI : ComponentBase
{
    // INJECTIONS
    [Inject] private RestAPI Apis { get; set; }

    // PARAMETERS
    [Parameter] public CartaIdentitaDTO Model { get; set; } = new CartaIdentitaDTO();
    /// <summary>
    /// Source of nearly every displayed value. Its Numero is also handed to the renewal component,
    /// and its Professione code builds the description lookup URL.
    /// </summary>
    [Parameter] public CartaIdentitaDTO OldModel { get; set; } = new CartaIdentitaDTO();
    /// <summary>
    /// Only Stato is read from this object, and only when IsVecchioStatoVisible is true.
    /// </summary>
    [Parameter] public DatiCartaIdentitaDTO VecchiDati { get; set; } = new DatiCartaIdentitaDTO();
    /// <summary>
    /// Raised after every reason change. It receives false when a non-default reason is held,
    /// otherwise the current DuplicatoDisponibile value.
    /// </summary>
    [Parameter] public EventCallback<bool> HandleCheckDuplicato { get; set; }
    /// <summary>
    /// Receives the chosen reason converted by underlying value to MotiviRevoca, or null when the
    /// choice is cleared back to NullText.
    /// </summary>
    [Parameter] public EventCallback<MotiviRevoca?> SetMotivoRevoca { get; set; }
    /// <summary>
    /// Read on each render, so toggling it from the parent adds or removes the Stato item without
    /// reinitializing.
    /// </summary>
    [Parameter] public bool IsVecchioStatoVisible { get; set; } = false;
    /// <summary>
    /// Gates the reason combo box and its validation message. When false, the reason can still come
    /// from Model.Motivo at initialization.
    /// </summary>
    [Parameter] public bool IsMotivazioniVisible { get; set; } = false;
    /// <summary>
    /// Only enables or disables the Rinnova button. The dialog itself is gated by isRinnovaVisible.
    /// </summary>
    [Parameter] public bool IsRinnovaEnabled { get; set; } = false;
    /// <summary>
    /// Shown as text in the options column. It does not come from OldModel.
    /// </summary>
    [Parameter] public string DichiarazioneOrgani { get; set; } = "";
    /// <summary>
    /// Forwarded to HandleCheckDuplicato only when the selected reason equals the enum default.
    /// </summary>
    [Parameter] public bool DuplicatoDisponibile { get; set; } = false;

    // PROPERTIES
    protected bool isLoading { get; set; } = false!;
    /// <summary>
    /// NullText stands for no reason chosen. The combo box, its ValueChanged handler and the
    /// validation message all bind to this property.
    /// </summary>
    protected MotivoRevocaFE MotivoRevoca { get; set; } = MotivoRevocaFE.NullText;
    /// <summary>
    /// Starts as an empty row, so the profession box renders blank until GetProfessione replaces
    /// it.
    /// </summary>
    protected ProfessioniSimpleRowDTO SelectedProfessione { get; set; } = new ProfessioniSimpleRowDTO();
    /// <summary>
    /// True while the renewal component is mounted. It is set by Rinnova and cleared by the Close
    /// callback.
    /// </summary>
    protected bool isRinnovaVisible { get; set; } = false!;

    /// <summary>
    /// Runs once per component instance. Because the profession lookup awaits, Blazor renders once
    /// with isLoading true before the call completes and renders again afterwards.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        // Zero is treated as no profession. The test reads Model.Professione, while GetProfessione
        // builds its URL from OldModel.Professione.
        if (Model.Professione != 0) await GetProfessione();

        // Converts between the two enum types by underlying numeric value, so the member names
        // need not match, only the numbers.
        if (Model.Motivo != null)
            MotivoRevoca = (MotivoRevocaFE)Model.Motivo.Value;
    }

    /// <summary>
    /// Fetches the description text for the old card's profession code and wraps it, together with
    /// the code, into the row shown by ProfessioneComboBox.
    /// </summary>
    private async Task GetProfessione()
    {
        // Drives the Loader rendered at the top of BuildRenderTree. It is reset after the row is
        // built.
        isLoading = true;

        // Ottieni la professione
        string professione = await Apis.GetString($"api/Professioni/Description/{OldModel.Professione}");
        // Example: OldModel.Professione 12 requests api/Professioni/Description/12 and yields a
        // row with Codice 12 and the returned text. The code is narrowed to short by the cast.
        SelectedProfessione = new ProfessioniSimpleRowDTO
        {
            Codice      = (short)OldModel.Professione,
            Descrizione = professione
        };

        isLoading = false;
    }

    /// <summary>
    /// Invoked from the combo box's SelectedItemChanged. It stores the reason, informs the parent
    /// of the revocation reason, then tells the parent whether a duplicate may still be offered.
    /// </summary>
    private async Task HandleMotivoRevoca(MotivoRevocaFE value)
    {
        MotivoRevoca = value;
        // Rerenders before awaiting the parent callbacks, so the combo box reflects the new value
        // even while the parent is still handling them.
        StateHasChanged();

        // NullText never reaches the parent as a reason. It is reported as null, and every other
        // member is cast by number to MotiviRevoca.
        if (value != MotivoRevocaFE.NullText)
            await SetMotivoRevoca.InvokeAsync((MotiviRevoca)value);
        else
            await SetMotivoRevoca.InvokeAsync(null);

        // Rerenders again in case the parent callback changed parameters that this component
        // displays.
        StateHasChanged();
        // default is the MotivoRevocaFE member with underlying value zero. If NullText is not that
        // member, clearing the choice also sends false rather than DuplicatoDisponibile.
        if (MotivoRevoca != default)
            await HandleCheckDuplicato.InvokeAsync(false);
        else
            await HandleCheckDuplicato.InvokeAsync(DuplicatoDisponibile);
    }

    /// <summary>
    /// Called through an EventCallback created with this component as receiver, so Blazor rerenders
    /// afterwards and the renewal component appears.
    /// </summary>
    private void Rinnova()
    {
        isRinnovaVisible = true;
    }

    /// <summary>
    /// Passed to the renewal component as its Close callback. Clearing the flag removes that
    /// component from the tree on the next render.
    /// </summary>
    private void CloseRinnova()
    {
        isRinnovaVisible = false;
    }

    /// <summary>
    /// Sequence numbers are fixed literals so the diffing algorithm can match frames across
    /// renders. The conditional renewal block keeps its own numbers whether or not it is emitted.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sits outside the EditForm, so it shows regardless of the form content.
        builder.OpenComponent<Loader.Loader>(0);
        builder.AddAttribute(1, "IsLoading", isLoading);
        builder.CloseComponent();

        // The EditContext is built from Model, while most fields below display OldModel.
        // Validation state is therefore tracked against Model.
        builder.OpenComponent<EditForm>(2);
        builder.AddAttribute(3, "Model", Model);
        builder.AddAttribute(4, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
        {
            // A single auto-height row with three columns holds the old data, the options and an
            // empty spacer.
            form.OpenComponent<DxGridLayout>(5);
            form.AddAttribute(6, "RowSpacing", "20px");
            form.AddAttribute(7, "ColumnSpacing", "20px");
            form.AddAttribute(8, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(9);
                rows.AddAttribute(10, "Height", "auto");
                rows.CloseComponent();
            }));
            form.AddAttribute(11, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(12);
                // The column widths are 40%, 25% and 30%, summing to 95%. The grid spacing of 20px
                // is added between them.
                columns.AddAttribute(13, "Width", "40%");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(14);
                columns.AddAttribute(15, "Width", "25%");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(16);
                columns.AddAttribute(17, "Width", "30%");
                columns.CloseComponent();
            }));
            form.AddAttribute(18, "Items", (RenderFragment)(items =>
            {
                // Column 0 holds the card data rendered by RenderDatiVecchiaCarta.
                items.OpenComponent<DxGridLayoutItem>(19);
                items.AddAttribute(20, "Row", 0);
                items.AddAttribute(21, "Column", 0);
                items.AddAttribute(22, "ColumnSpan", 1);
                items.AddAttribute(23, "Template", (RenderFragment)(template =>
                {
                    template.OpenComponent<DxFormLayout>(24);
                    template.AddAttribute(25, "CaptionPosition", CaptionPosition.Horizontal);
                    template.AddAttribute(26, "CssClass", "w-100");
                    // The form layout's Data is OldModel, matching the Field names set on the
                    // items inside it.
                    template.AddAttribute(27, "Data", OldModel);
                    template.AddAttribute(28, "ChildContent", (RenderFragment)RenderDatiVecchiaCarta);
                    template.CloseComponent();
                }));
                items.CloseComponent();

                // Column 1 holds the checkboxes rendered by RenderOpzioniVecchiaCarta.
                items.OpenComponent<DxGridLayoutItem>(29);
                items.AddAttribute(30, "Row", 0);
                items.AddAttribute(31, "Column", 1);
                items.AddAttribute(32, "ColumnSpan", 1);
                items.AddAttribute(33, "Template", (RenderFragment)(template =>
                {
                    template.OpenComponent<DxFormLayout>(34);
                    template.AddAttribute(35, "CaptionPosition", CaptionPosition.Horizontal);
                    template.AddAttribute(36, "CssClass", "w-100");
                    // Data is Model here, while the checkboxes inside read OldModel and the
                    // declaration text reads DichiarazioneOrgani.
                    template.AddAttribute(37, "Data", Model);
                    template.AddAttribute(38, "ChildContent", (RenderFragment)RenderOpzioniVecchiaCarta);
                    template.CloseComponent();
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(39);
                items.AddAttribute(40, "Row", 0);
                items.AddAttribute(41, "Column", 2);
                items.AddAttribute(42, "ColumnSpan", 1);
                // An empty template keeps the third grid column occupied so the layout keeps its
                // three columns.
                items.AddAttribute(43, "Template", (RenderFragment)(template => { }));
                items.CloseComponent();
            }));
            form.CloseComponent();

            // The renewal component exists in the tree only while the flag is true. Closing it
            // disposes the instance, so each reopening starts fresh.
            if (isRinnovaVisible)
            {
                form.OpenComponent<CartaIdentitaManutenzioneRinnova>(44);
                form.AddAttribute(45, "Close", EventCallback.Factory.Create(this, CloseRinnova));
                form.AddAttribute(46, "IsVisible", isRinnovaVisible);
                // The renewal component is identified only by the old card number.
                form.AddAttribute(47, "Numero", OldModel.Numero);
                form.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Renders into its own fragment builder, so its sequence numbers start again from 0
    /// independently of BuildRenderTree.
    /// </summary>
    private void RenderDatiVecchiaCarta(RenderTreeBuilder layout)
    {
        if (IsVecchioStatoVisible)
        {
            layout.OpenComponent<DxFormLayoutItem>(0);
            layout.AddAttribute(1, "CssClass", "FormItemCaption");
            layout.AddAttribute(2, "ColSpanMd", 8);
            layout.AddAttribute(3, "Caption", "Stato");
            layout.AddAttribute(4, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxTextBox>(5);
                item.AddAttribute(6, "NullText", "");
                item.AddAttribute(7, "Enabled", false);
                item.AddAttribute(8, "InputId", "oldStato");
                // Shows the enum or value name produced by ToString, not a localized label.
                item.AddAttribute(9, "Text", VecchiDati.Stato.ToString());
                item.CloseComponent();
            }));
            layout.CloseComponent();
        }

        if (IsMotivazioniVisible)
        {
            layout.OpenComponent<DxFormLayoutItem>(10);
            layout.AddAttribute(11, "CssClass", "FormItemCaption");
            layout.AddAttribute(12, "ColSpanMd", 8);
            layout.AddAttribute(13, "Caption", "Motivo Revoca");
            layout.AddAttribute(14, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                // Items come from CustomUtils.GetEnumsDataForComboBox; DisplayName is shown as
                // text and Value is stored.
                item.OpenComponent<DxComboBox<EnumMapper<MotivoRevocaFE>, MotivoRevocaFE>>(15);
                item.AddAttribute(16, "Data", CustomUtils.GetEnumsDataForComboBox<MotivoRevocaFE>());
                item.AddAttribute(17, "TextFieldName", "DisplayName");
                item.AddAttribute(18, "ValueFieldName", "Value");
                item.AddAttribute(19, "ShowValidationIcon", false);
                item.AddAttribute(20, "NullText", "Scegli Motivo");
                // A cleared selection arrives as null and is turned into NullText before
                // HandleMotivoRevoca runs. This is the path that notifies the parent.
                item.AddAttribute(21, "SelectedItemChanged", EventCallback.Factory.Create<EnumMapper<MotivoRevocaFE>>(this, selected => HandleMotivoRevoca(selected?.Value ?? MotivoRevocaFE.NullText)));
                item.AddAttribute(22, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                item.AddAttribute(23, "InputId", "motivoRevoca");
                item.AddAttribute(24, "Value", MotivoRevoca);
                // Only updates the local property. The parent callbacks fire through
                // SelectedItemChanged instead.
                item.AddAttribute(25, "ValueChanged", EventCallback.Factory.Create<MotivoRevocaFE>(this, value => MotivoRevoca = value));
                item.AddAttribute(26, "ValueExpression", (Expression<Func<MotivoRevocaFE>>)(() => MotivoRevoca));
                item.CloseComponent();

                // The For expression resolves to this component's MotivoRevoca property. Only
                // messages recorded for that field identifier in the EditContext are shown.
                item.OpenComponent<ValidationMessage<MotivoRevocaFE>>(27);
                item.AddAttribute(28, "For", (Expression<Func<MotivoRevocaFE>>)(() => MotivoRevoca));
                item.CloseComponent();
            }));
            layout.CloseComponent();
        }

        layout.OpenComponent<DxFormLayoutItem>(29);
        layout.AddAttribute(30, "CssClass", "FormItemCaption");
        layout.AddAttribute(31, "Field", "Numero");
        layout.AddAttribute(32, "ColSpanMd", 4);
        // The display name comes from metadata on CartaIdentitaDTO and gets a trailing space
        // appended.
        layout.AddAttribute(33, "Caption", CustomUtils.GetDisplayName<CartaIdentitaDTO>("Numero") + " ");
        layout.AddAttribute(34, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxTextBox>(35);
            item.AddAttribute(36, "NullText", "");
            item.AddAttribute(37, "Enabled", false);
            item.AddAttribute(38, "InputId", "numeroCI");
            // The box is disabled, so its TextChanged handler only keeps the two-way binding
            // shape. The value is not user-editable.
            item.AddAttribute(39, "Text", OldModel.Numero);
            item.AddAttribute(40, "TextChanged", EventCallback.Factory.Create<string>(this, value => OldModel.Numero = value));
            item.AddAttribute(41, "TextExpression", (Expression<Func<string>>)(() => OldModel.Numero));
            item.CloseComponent();
        }));
        layout.CloseComponent();

        layout.OpenComponent<DxFormLayoutItem>(42);
        layout.AddAttribute(43, "CssClass", "");
        layout.AddAttribute(44, "Field", "DataEmissione");
        layout.AddAttribute(45, "ColSpanMd", 4);
        layout.AddAttribute(46, "Caption", CustomUtils.GetDisplayName<CartaIdentitaDTO>("DataEmissione") ?? "");
        layout.AddAttribute(47, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxDateEdit<DateTime>>(48);
            item.AddAttribute(49, "ShowValidationIcon", false);
            // Calendar days in years before 1800 are marked disabled.
            item.AddAttribute(50, "CustomDisabledDate", new Action<CalendarCustomDisabledDateEventArgs>(args => args.IsDisabled = args.Date.Year < 1800));
            item.AddAttribute(51, "Mask", DateTimeMask.ShortDateTime);
            item.AddAttribute(52, "NullText", "");
            item.AddAttribute(53, "Enabled", false);
            item.AddAttribute(54, "InputId", "dataEmissione");
            // The property is a non-nullable DateTime, so an unset value shows as
            // DateTime.MinValue rather than empty.
            item.AddAttribute(55, "Date", OldModel.DataEmissione);
            item.AddAttribute(56, "DateChanged", EventCallback.Factory.Create<DateTime>(this, value => OldModel.DataEmissione = value));
            item.AddAttribute(57, "DateExpression", (Expression<Func<DateTime>>)(() => OldModel.DataEmissione));
            item.CloseComponent();
        }));
        layout.CloseComponent();

        layout.OpenComponent<DxFormLayoutItem>(58);
        layout.AddAttribute(59, "CssClass", "");
        layout.AddAttribute(60, "Field", "DataScadenza");
        layout.AddAttribute(61, "ColSpanMd", 4);
        layout.AddAttribute(62, "Caption", CustomUtils.GetDisplayName<CartaIdentitaDTO>("DataScadenza") ?? "");
        layout.AddAttribute(63, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxDateEdit<DateTime>>(64);
            item.AddAttribute(65, "ShowValidationIcon", false);
            item.AddAttribute(66, "CustomDisabledDate", new Action<CalendarCustomDisabledDateEventArgs>(args => args.IsDisabled = args.Date.Year < 1800));
            item.AddAttribute(67, "Mask", DateTimeMask.ShortDateTime);
            item.AddAttribute(68, "NullText", "");
            item.AddAttribute(69, "Enabled", false);
            item.AddAttribute(70, "InputId", "dataScadenza");
            item.AddAttribute(71, "Date", OldModel.DataScadenza);
            item.AddAttribute(72, "DateChanged", EventCallback.Factory.Create<DateTime>(this, value => OldModel.DataScadenza = value));
            item.AddAttribute(73, "DateExpression", (Expression<Func<DateTime>>)(() => OldModel.DataScadenza));
            item.CloseComponent();
        }));
        layout.CloseComponent();

        layout.OpenComponent<DxFormLayoutItem>(74);
        layout.AddAttribute(75, "ColSpanMd", 4);
        layout.AddAttribute(76, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxButton>(77);
            item.AddAttribute(78, "RenderStyle", ButtonRenderStyle.Primary);
            item.AddAttribute(79, "Text", "Rinnova");
            // Enablement comes from the parent. A click calls Rinnova, which mounts the renewal
            // component.
            item.AddAttribute(80, "Enabled", IsRinnovaEnabled);
            item.AddAttribute(81, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, Rinnova));
            item.AddAttribute(82, "Attributes", new Dictionary<string, object> { ["title"] = "Rinnova" });
            item.CloseComponent();
        }));
        layout.CloseComponent();

        layout.OpenComponent<DxFormLayoutItem>(83);
        layout.AddAttribute(84, "CssClass", "");
        layout.AddAttribute(85, "Field", "Statura");
        layout.AddAttribute(86, "ColSpanMd", 4);
        layout.AddAttribute(87, "Caption", CustomUtils.GetDisplayName<CartaIdentitaDTO>("Statura") + " ");
        layout.AddAttribute(88, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            // A numeric mask limited to whole numbers fits the short-typed Statura field.
            item.OpenComponent<DxMaskedInput<short>>(89);
            item.AddAttribute(90, "NullText", "");
            item.AddAttribute(91, "Enabled", false);
            item.AddAttribute(92, "InputId", "statura");
            item.AddAttribute(93, "MaskMode", MaskMode.Numeric);
            item.AddAttribute(94, "Mask", NumericMask.WholeNumber);
            item.AddAttribute(95, "Value", OldModel.Statura);
            item.AddAttribute(96, "ValueChanged", EventCallback.Factory.Create<short>(this, value => OldModel.Statura = value));
            item.AddAttribute(97, "ValueExpression", (Expression<Func<short>>)(() => OldModel.Statura));
            item.CloseComponent();
        }));
        layout.CloseComponent();

        layout.OpenComponent<DxFormLayoutItem>(98);
        layout.AddAttribute(99, "CssClass", "");
        layout.AddAttribute(100, "Field", "Capelli");
        layout.AddAttribute(101, "ColSpanMd", 4);
        layout.AddAttribute(102, "Caption", CustomUtils.GetDisplayName<CartaIdentitaDTO>("Capelli") + " ");
        layout.AddAttribute(103, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxTextBox>(104);
            item.AddAttribute(105, "NullText", "");
            item.AddAttribute(106, "Enabled", false);
            item.AddAttribute(107, "InputId", "oldCapelli");
            item.AddAttribute(108, "Text", OldModel.Capelli);
            item.AddAttribute(109, "TextChanged", EventCallback.Factory.Create<string>(this, value => OldModel.Capelli = value));
            item.AddAttribute(110, "TextExpression", (Expression<Func<string>>)(() => OldModel.Capelli));
            item.CloseComponent();
        }));
        layout.CloseComponent();

        layout.OpenComponent<DxFormLayoutItem>(111);
        layout.AddAttribute(112, "CssClass", "");
        layout.AddAttribute(113, "Field", "Occhi");
        layout.AddAttribute(114, "ColSpanMd", 4);
        layout.AddAttribute(115, "Caption", CustomUtils.GetDisplayName<CartaIdentitaDTO>("Occhi") + " ");
        layout.AddAttribute(116, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxTextBox>(117);
            item.AddAttribute(118, "NullText", "");
            item.AddAttribute(119, "Enabled", false);
            item.AddAttribute(120, "InputId", "OldOcchi");
            item.AddAttribute(121, "Text", OldModel.Occhi);
            item.AddAttribute(122, "TextChanged", EventCallback.Factory.Create<string>(this, value => OldModel.Occhi = value));
            item.AddAttribute(123, "TextExpression", (Expression<Func<string>>)(() => OldModel.Occhi));
            item.CloseComponent();
        }));
        layout.CloseComponent();

        layout.OpenComponent<DxFormLayoutItem>(124);
        layout.AddAttribute(125, "Field", "Professione");
        layout.AddAttribute(126, "ColSpanMd", 12);
        layout.AddAttribute(127, "Caption", CustomUtils.GetDisplayName<CartaIdentitaDTO>("Professione") + " ");
        layout.AddAttribute(128, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<ProfessioneComboBox>(129);
            item.AddAttribute(130, "IsEnabled", false);
            // Receives the row built by GetProfessione. Before that lookup finishes, or when it is
            // skipped, it gets the empty initial row.
            item.AddAttribute(131, "SelectedProfessione", SelectedProfessione);
            item.CloseComponent();
        }));
        layout.CloseComponent();

        layout.OpenComponent<DxFormLayoutItem>(132);
        layout.AddAttribute(133, "Field", "Note");
        layout.AddAttribute(134, "ColSpanMd", 12);
        layout.AddAttribute(135, "Caption", CustomUtils.GetDisplayName<CartaIdentitaDTO>("Note") + " ");
        layout.AddAttribute(136, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxTextBox>(137);
            item.AddAttribute(138, "Enabled", false);
            item.AddAttribute(139, "NullText", "");
            item.AddAttribute(140, "InputId", "note");
            item.AddAttribute(141, "Text", OldModel.Note);
            item.AddAttribute(142, "TextChanged", EventCallback.Factory.Create<string>(this, value => OldModel.Note = value));
            item.AddAttribute(143, "TextExpression", (Expression<Func<string>>)(() => OldModel.Note));
            item.CloseComponent();
        }));
        layout.CloseComponent();

        layout.OpenComponent<DxFormLayoutItem>(144);
        layout.AddAttribute(145, "Field", "Segni");
        layout.AddAttribute(146, "ColSpanMd", 12);
        layout.AddAttribute(147, "Caption", CustomUtils.GetDisplayName<CartaIdentitaDTO>("Segni") + " ");
        layout.AddAttribute(148, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            // Uses a five-row memo so multi-line text in Segni stays readable while disabled.
            item.OpenComponent<DxMemo>(149);
            item.AddAttribute(150, "NullText", "");
            item.AddAttribute(151, "Enabled", false);
            item.AddAttribute(152, "Rows", 5);
            item.AddAttribute(153, "InputId", "segniParticolari");
            item.AddAttribute(154, "Text", OldModel.Segni);
            item.AddAttribute(155, "TextChanged", EventCallback.Factory.Create<string>(this, value => OldModel.Segni = value));
            item.AddAttribute(156, "TextExpression", (Expression<Func<string>>)(() => OldModel.Segni));
            item.CloseComponent();
        }));
        layout.CloseComponent();
    }

    /// <summary>
    /// Renders three disabled checkboxes for the old card's flags, followed by the organ-donation
    /// declaration text.
    /// </summary>
    private void RenderOpzioniVecchiaCarta(RenderTreeBuilder layout)
    {
        layout.OpenComponent<DxFormLayoutItem>(0);
        layout.AddAttribute(1, "CaptionPosition", CaptionPosition.Vertical);
        layout.AddAttribute(2, "ColSpanMd", 12);
        layout.AddAttribute(3, "Caption", "Valida per l'Espatrio");
        layout.AddAttribute(4, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxCheckBox<bool>>(5);
            // Bound one way only: no CheckedChanged handler is supplied, unlike the two checkboxes
            // below.
            item.AddAttribute(6, "CheckedExpression", (Expression<Func<bool>>)(() => OldModel.ValidaEspatrio));
            item.AddAttribute(7, "Checked", OldModel.ValidaEspatrio);
            item.AddAttribute(8, "Enabled", false);
            item.AddAttribute(9, "InputId", "checkEspatrio");
            item.CloseComponent();
        }));
        layout.CloseComponent();

        layout.OpenComponent<DxFormLayoutItem>(10);
        layout.AddAttribute(11, "CaptionPosition", CaptionPosition.Vertical);
        layout.AddAttribute(12, "ColSpanMd", 12);
        layout.AddAttribute(13, "Caption", "Riporta Stato Civile");
        layout.AddAttribute(14, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxCheckBox<bool>>(15);
            item.AddAttribute(16, "Enabled", false);
            item.AddAttribute(17, "InputId", "checkRiportaStatoCivile");
            item.AddAttribute(18, "Checked", OldModel.RiportaStatoCivile);
            item.AddAttribute(19, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => OldModel.RiportaStatoCivile = value));
            item.AddAttribute(20, "CheckedExpression", (Expression<Func<bool>>)(() => OldModel.RiportaStatoCivile));
            item.CloseComponent();
        }));
        layout.CloseComponent();

        layout.OpenComponent<DxFormLayoutItem>(21);
        layout.AddAttribute(22, "CaptionPosition", CaptionPosition.Vertical);
        layout.AddAttribute(23, "ColSpanMd", 12);
        layout.AddAttribute(24, "Caption", "Riporta Cognome Marito");
        layout.AddAttribute(25, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxCheckBox<bool>>(26);
            item.AddAttribute(27, "Enabled", false);
            item.AddAttribute(28, "InputId", "checkRiportaCognomeMarito");
            item.AddAttribute(29, "Checked", OldModel.RiportaCognomeMarito);
            item.AddAttribute(30, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => OldModel.RiportaCognomeMarito = value));
            item.AddAttribute(31, "CheckedExpression", (Expression<Func<bool>>)(() => OldModel.RiportaCognomeMarito));
            item.CloseComponent();
        }));
        layout.CloseComponent();

        layout.OpenComponent<DxFormLayoutItem>(32);
        layout.AddAttribute(33, "ColSpanMd", 12);
        // The caption uses the DTO display name for DichiarazioneDonazioneOrgani, while the text
        // itself comes from the DichiarazioneOrgani parameter.
        layout.AddAttribute(34, "Caption", CustomUtils.GetDisplayName<CartaIdentitaDTO>("DichiarazioneDonazioneOrgani") + " ");
        layout.AddAttribute(35, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxTextBox>(36);
            item.AddAttribute(37, "Enabled", false);
            item.AddAttribute(38, "NullText", "");
            item.AddAttribute(39, "InputId", "note");
            item.AddAttribute(40, "Text", DichiarazioneOrgani);
            // The box is disabled. Its handler writes into the parameter property, which the
            // parent overwrites on its next render.
            item.AddAttribute(41, "TextChanged", EventCallback.Factory.Create<string>(this, value => DichiarazioneOrgani = value));
            item.AddAttribute(42, "TextExpression", (Expression<Func<string>>)(() => DichiarazioneOrgani));
            item.CloseComponent();
        }));
        layout.CloseComponent();
    }
}
