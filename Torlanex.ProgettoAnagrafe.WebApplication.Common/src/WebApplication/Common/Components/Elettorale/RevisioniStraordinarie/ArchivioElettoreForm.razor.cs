/*
 * Renders a full-screen DevExpress window with a form for adding a citizen to an additional
 * electoral list ("liste aggiunte") and posts the result to the Elettori API. The citizen and
 * list-type combo boxes feed their selections into `SelectedCittadino`, `SelectedLista` and the
 * shared `Model`, and the list type decides whether the two cancellation date pickers are enabled.
 * Submitting the `EditForm` runs `Save`, which first calls `Validate`. `Save` then builds a
 * request in which missing dates become `default(DateTime)` and shows any error text in an info
 * pop-up. It calls the `SaveData` and `Close` callbacks only when the save is not rejected. The
 * render tree is built by hand through nested `Build*` methods, each filling one template of the
 * enclosing DevExpress layout.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.RevisioniStraordinarie;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.RevisioniStraordinarie;

public class ArchivioElettoreForm : ComponentBase
{

    [Parameter] public ListeAggiunteRowDTO Selected { get; set; } = new();
    [Parameter] public List<ListeAggiunteRowDTO> OrderedData { get; set; } = [];
    /// <summary>
    /// Holds the citizen picked in the combo box; `Validate` treats a `Codice` of 0, as in this
    /// default instance, as no citizen chosen.
    /// </summary>
    protected CittadinoAnagrafeSimpleRowDTO SelectedCittadino { get; set; } = new();
    /// <summary>
    /// Holds the list type picked in the combo box; `Validate` reads its `Tipo`, so an empty `Tipo`
    /// on this default instance counts as no list chosen.
    /// </summary>
    public TipoListaRowDTO SelectedLista { get; set; } = new();
    private ListaAggiunteRequestDTO Element { get; set; } = new();
    /// <summary>
    /// Form data shared by the `EditContext`, the `DxFormLayout` and `Save`; `OnItemUpdating`
    /// reassigns it, while the `EditContext` keeps the instance it was built on.
    /// </summary>
    protected ListaAggiunteRequestDTO Model = new();

    private EditContext _editContext;
    private ValidationMessageStore _messageStore;

    [Inject] private RestAPI Apis { get; set; }
    [Inject] private NavigationManager NavigationManager { get; set; }

    [Parameter]
    public bool IsVisible { get; set; }

    [Parameter]
    public EventCallback SaveData { get; set; }

    [Parameter]
    public EventCallback Close { get; set; }

    public bool IsEditing { get; set; }

    public bool IsLoading { get; set; }

    public bool IsEmigrazioneEnabled { get; set; }
    public bool IsDataFineEnabled { get; set; }


    /// <summary>
    /// Passed to `DetailViewHeader` as its title; nothing shown changes it.
    /// </summary>
    protected string Title = "Inserisci Elettore";
    public bool IsPopUpVisible { get; set; }
    /// <summary>
    /// Text shown in the info pop-up; `Validate` resets it to empty on every save attempt, and
    /// `Save` uses a non-empty value as the signal to stop.
    /// </summary>
    public string? PopUpMessage { get; set; }

    protected override async Task OnInitializedAsync()
    {
        // The context and message store are created once, around the `Model` instance present at
        // this point.
        _editContext = new EditContext(Model);
        _messageStore = new ValidationMessageStore(_editContext);
        // Both dates are cleared only when both are non-null and in year 1, the value `Save` sends
        // for a missing date. If either is null, `?.Year` gives null and the condition is false.
        if (Model.CancellazioneDataFineListe?.Year == 1 && Model.CancellazioneDataEmigrazione?.Year == 1)
        {
            Model.CancellazioneDataFineListe = null;
            Model.CancellazioneDataEmigrazione = null;
        }
        await base.OnInitializedAsync();
    }
    /// <summary>
    /// Handles `ItemUpdating` from `DxFormLayout`: the helper returns the model to keep for the
    /// changed field, and the forced render shows it.
    /// </summary>
    private void OnItemUpdating(KeyValuePair<string, object> pair)
    {
        Model = CustomUtils.OnItemUpdating(Model, pair);
        
        StateHasChanged();
    }

    /// <summary>
    /// Raises `Close` without awaiting it; used by the back button and the cancel button.
    /// </summary>
    public void CloseModal()
    {
        Close.InvokeAsync();
    }

    /// <summary>
    /// Called from the citizen combo box. A null selection leaves the previous citizen and
    /// `Model.IDCittadino` unchanged. `IsLoading` is set and cleared in the same synchronous call,
    /// so it is false again when the handler returns.
    /// </summary>
    public void HandleSelectedCittadino(CittadinoAnagrafeSimpleRowDTO cittadino)
    {
        IsLoading = true;
        if (cittadino is not null)
        {
            SelectedCittadino = cittadino;
            Model.IDCittadino = SelectedCittadino.Codice;
        }
        IsLoading = false;
    }

    /// <summary>
    /// Maps the chosen list type onto `Model.Lista` and toggles the date pickers. For example, ID 2
    /// enables both dates and sets `AELettoriRICS`, while ID 3 disables them and sets
    /// `AELettoriCICS`. Dates already typed stay in `Model` when the pickers are disabled.
    /// </summary>
    public void HandleSelectedTipo(TipoListaRowDTO tipo)
    {
        SelectedLista = tipo;
        // Only IDs 1, 2 and 5 enable both cancellation dates; every other ID disables both
        // together.
        if(SelectedLista.ID == 1 || SelectedLista.ID == 2 || SelectedLista.ID == 5)
        {
            IsDataFineEnabled = true;
            IsEmigrazioneEnabled = true;
        }
        else
        {
            IsDataFineEnabled = false;
            IsEmigrazioneEnabled = false;
        }
        switch (SelectedLista.ID)
        {
            case 0:
                Model.Lista = TipoLista.ListaNormale;
                break;
            case 1:
                Model.Lista = TipoLista.AELettoriITA;
                break;
            case 2:
                Model.Lista = TipoLista.AELettoriRICS;
                break;
            case 3:
                Model.Lista = TipoLista.AELettoriCICS;
                break;
            case 4:
                Model.Lista = TipoLista.AETirocinantiAstensi;
                break;
            case 5:
                Model.Lista = TipoLista.AETraIscrittiAIRE;
                break;
            // Any ID outside 0–5 falls back to `ListaNormale`, the value `Validate` rejects as no
            // list chosen.
            default:
                Model.Lista = TipoLista.ListaNormale;
                break;
        }
    }

    /// <summary>
    /// Runs as the `EditForm`'s `OnValidSubmit` handler. The steps are: validate, stop on a
    /// message, post, then either show the server's message or notify the parent and close.
    /// `SaveData` is awaited before `Close`, so the parent handles the saved data before the form
    /// is closed.
    /// </summary>
    public async Task Save(EditContext context)
    {
        IsLoading = true;
        Validate();
        // `Validate` has already set the pop-up as visible with the message, so this only clears
        // the loader.
        if (!string.IsNullOrEmpty(PopUpMessage))
        {
            IsLoading = false;
            return;
        }
        // A fresh request is sent rather than `Model` itself. Null dates are replaced with
        // `default(DateTime)`, the year-1 value `OnInitializedAsync` turns back into null.
        ListaAggiunteRequestDTO request = new ListaAggiunteRequestDTO()
        {
            CancellazioneDataEmigrazione = Model.CancellazioneDataEmigrazione != null
                    ? Model.CancellazioneDataEmigrazione
                    : default(DateTime),
            CancellazioneDataFineListe = Model.CancellazioneDataFineListe != null
                    ? Model.CancellazioneDataFineListe
                    : default(DateTime),
            Lista = Model.Lista,
            IDCittadino = Model.IDCittadino
        };

        var ElettoriResult = await Apis.Post<ListaAggiunteRequestDTO, ResponseInfoDTO>(
            $"api/Elettori/ListeAggiunte", request);

        // A null result is not treated as a failure and continues to the success path; only a
        // non-null result with `Eseguito` false shows `CodaMessaggi` and keeps the window open.
        if (ElettoriResult is not null && !ElettoriResult.Eseguito)
        {
            IsPopUpVisible = true;
            PopUpMessage = ElettoriResult.CodaMessaggi;
            IsLoading = false;
            return;
        }

        IsLoading = false;
        await SaveData.InvokeAsync();
        await Close.InvokeAsync();
    }

    /// <summary>
    /// Checks the two required fields in order and reports only the first one missing. For example,
    /// with no list type and no citizen the message is "Campo Obbligatorio: Liste Aggiunte". The
    /// citizen is reported only once a valid list is set.
    /// </summary>
    public void Validate()
    {
        string missingField = "";
        PopUpMessage = "";

        // A list counts as missing if the mapped enum is `ListaNormale` or the combo selection has
        // no `Tipo`, so an unmapped ID is caught even when `Tipo` is set.
        if (Model.Lista == TipoLista.ListaNormale || string.IsNullOrEmpty(SelectedLista.Tipo))
        {
            missingField = "Liste Aggiunte";
        }
        else if (SelectedCittadino.Codice == 0)
        {
            missingField = "Cittadino";
        }

        if (!string.IsNullOrEmpty(missingField))
        {
            IsPopUpVisible = true;
            PopUpMessage = $"Campo Obbligatorio: {missingField}";
        }
    }

    /// <summary>
    /// The window's visibility comes from the `IsVisible` parameter; `VisibleChanged` writes the
    /// new value back only into this component's copy. The window body is produced by
    /// `BuildLayout`.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxWindow>(0);
        builder.AddComponentParameter(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
        builder.AddComponentParameter(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
        builder.AddComponentParameter(3, "Width", "100vw");
        builder.AddComponentParameter(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
        // Shifts the window 72px down from its top alignment.
        builder.AddComponentParameter(5, "style", "transform: translate(0px, 72px);}");
        builder.AddComponentParameter(6, "CssClass", "ModuleBaseWindow");
        builder.AddComponentParameter(7, "ShowFooter", false);
        builder.AddComponentParameter(8, "ShowHeader", false);
        builder.AddComponentParameter(9, "Visible", IsVisible);
        builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, (bool value) => { IsVisible = value; }));
        builder.AddAttribute(11, "ChildContent", (RenderFragment)BuildLayout);
        builder.CloseComponent();
    }

    /// <summary>
    /// Splits the window into three rows. The header and content rows size to their contents, and
    /// the last row takes the remaining height with an empty footer template.
    /// </summary>
    private void BuildLayout(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxGridLayout>(12);
        builder.AddComponentParameter(13, "CssClass", "DetailView");
        builder.AddComponentParameter(14, "RowSpacing", "20px");
        builder.AddAttribute(15, "Rows", (RenderFragment)(rows =>
        {
            rows.OpenComponent<DxGridLayoutRow>(16);
            rows.AddComponentParameter(17, "Height", "auto");
            rows.CloseComponent();
            rows.OpenComponent<DxGridLayoutRow>(19);
            rows.AddComponentParameter(20, "Height", "auto");
            rows.CloseComponent();
            rows.OpenComponent<DxGridLayoutRow>(22);
            rows.AddComponentParameter(23, "Height", "minmax(0, 1fr)");
            rows.CloseComponent();
        }));
        builder.AddAttribute(24, "Items", (RenderFragment)(items =>
        {
            items.OpenComponent<DxGridLayoutItem>(25);
            items.AddComponentParameter(26, "Row", 0);
            items.AddAttribute(27, "Template", (RenderFragment)BuildHeader);
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(41);
            items.AddComponentParameter(42, "Row", 1);
            items.AddAttribute(43, "Template", (RenderFragment)BuildContent);
            items.CloseComponent();

            // Sequence numbers jump from 43 to 168 here because the content item's nested
            // fragments use the numbers in between.
            items.OpenComponent<DxGridLayoutItem>(168);
            items.AddComponentParameter(169, "Row", 2);
            items.AddComponentParameter(170, "Area", "footer");
            items.AddComponentParameter(171, "CssClass", "TablesDetailViewContent");
            items.AddAttribute(172, "Template", (RenderFragment)(footer => { }));
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Header row: a loader driven by `IsLoading`, a back button that calls `CloseModal`, and the
    /// detail header always shown in new-record mode.
    /// </summary>
    private void BuildHeader(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Loader.Loader>(28);
        builder.AddComponentParameter(29, "IsLoading", IsLoading);
        builder.CloseComponent();

        builder.OpenComponent<DxButton>(31);
        builder.AddComponentParameter(32, "RenderStyle", ButtonRenderStyle.Primary);
        builder.AddComponentParameter(33, "CssClass", "back-button");
        builder.AddComponentParameter(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
        builder.AddComponentParameter(35, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
        builder.CloseComponent();

        builder.OpenComponent<Modal.DetailViewHeader.DetailViewHeader>(37);
        builder.AddComponentParameter(38, "Title", Title);
        builder.AddComponentParameter(39, "IsNew", true);
        builder.CloseComponent();
    }

    /// <summary>
    /// Three columns: two fixed 150px side columns around a flexible middle. The left column is
    /// empty, the middle holds the form, and the right one hosts the pop-up.
    /// </summary>
    private void BuildContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxGridLayout>(44);
        builder.AddAttribute(45, "Rows", (RenderFragment)(rows =>
        {
            rows.OpenComponent<DxGridLayoutRow>(46);
            rows.AddComponentParameter(47, "Height", "minmax(0, 1fr)");
            rows.CloseComponent();
        }));
        builder.AddAttribute(48, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxGridLayoutColumn>(49);
            columns.AddComponentParameter(50, "Width", "150px");
            columns.CloseComponent();
            columns.OpenComponent<DxGridLayoutColumn>(52);
            columns.AddComponentParameter(53, "Width", "minmax(0,1fr)");
            columns.CloseComponent();
            columns.OpenComponent<DxGridLayoutColumn>(55);
            columns.AddComponentParameter(56, "Width", "150px");
            columns.CloseComponent();
        }));
        builder.AddAttribute(57, "Items", (RenderFragment)(items =>
        {
            items.OpenComponent<DxGridLayoutItem>(58);
            items.AddComponentParameter(59, "Row", 0);
            items.AddComponentParameter(60, "Column", 0);
            items.AddComponentParameter(61, "CssClass", "DetailViewNavigation");
            items.AddAttribute(62, "Template", (RenderFragment)(navigation => { }));
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(64);
            items.AddComponentParameter(65, "Row", 0);
            items.AddComponentParameter(66, "Column", 1);
            items.AddComponentParameter(67, "CssClass", "DetailViewModelContent");
            items.AddAttribute(68, "Template", (RenderFragment)BuildEditForm);
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(157);
            items.AddComponentParameter(158, "Row", 0);
            items.AddComponentParameter(159, "Column", 2);
            items.AddComponentParameter(160, "CssClass", "DetailViewNavigation");
            items.AddAttribute(161, "Template", (RenderFragment)BuildPopUp);
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The backdrop and container classes switch on `IsEditing`. The `EditForm` is given the
    /// prebuilt `_editContext` instead of a model, and its submit is routed to `Save`.
    /// </summary>
    private void BuildEditForm(RenderTreeBuilder builder)
    {
        builder.OpenElement(69, "div");
        builder.AddAttribute(70, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
        builder.CloseElement();

        builder.OpenElement(72, "div");
        builder.AddAttribute(73, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
        builder.OpenComponent<EditForm>(74);
        builder.AddComponentParameter(75, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
        builder.AddComponentParameter(76, "EditContext", _editContext);
        // The `EditContext` argument passed to the child content is ignored; the layout reads
        // `Model` and the component's own state directly.
        builder.AddAttribute(77, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildFormLayout));
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// The data-annotations validator is added only while `IsEditing` is true; the required-field
    /// check in `Validate` runs regardless.
    /// </summary>
    private void BuildFormLayout(RenderTreeBuilder builder)
    {
        if (IsEditing)
        {
            builder.OpenComponent<DataAnnotationsValidator>(78);
            builder.CloseComponent();
        }
        builder.OpenComponent<DxFormLayout>(79);
        builder.AddComponentParameter(80, "CaptionPosition", CaptionPosition.Horizontal);
        builder.AddComponentParameter(81, "CssClass", "w-100");
        builder.AddComponentParameter(82, "Data", Model);
        builder.AddComponentParameter(83, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
        builder.AddAttribute(84, "ChildContent", (RenderFragment)(form =>
        {
            form.OpenComponent<DxFormLayoutItem>(85);
            form.AddComponentParameter(86, "CssClass", "FormItemCaption");
            form.AddComponentParameter(87, "Field", "IDCittadino");
            form.AddComponentParameter(88, "ColSpanMd", 4);
            form.AddComponentParameter(89, "Caption", "Cittadino *");
            // The combo box is bound to `SelectedCittadino`, not to `Model`; the selection reaches
            // `Model.IDCittadino` only through `HandleSelectedCittadino`.
            form.AddAttribute(90, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<Inputs.CittadinoAnagrafeComboBox>(91);
                item.AddComponentParameter(92, "BindedValue", (int?)SelectedCittadino.Codice);
                item.AddComponentParameter(93, "BindedText", SelectedCittadino.Descrizione);
                item.AddComponentParameter(94, "InputId", "cittadino");
                item.AddComponentParameter(95, "HandleSelect", EventCallback.Factory.Create<CittadinoAnagrafeSimpleRowDTO>(this, HandleSelectedCittadino));
                item.AddComponentParameter(96, "IsEnabled", true);
                item.CloseComponent();
                item.OpenComponent<ValidationMessage<int>>(98);
                item.AddComponentParameter(99, "For", (Expression<Func<int>>)(() => Model.IDCittadino));
                item.CloseComponent();
            }));
            form.CloseComponent();

            form.OpenComponent<DxFormLayoutItem>(101);
            form.AddComponentParameter(102, "CssClass", "FormItemCaption");
            form.AddComponentParameter(103, "Field", "Lista");
            form.AddComponentParameter(104, "ColSpanMd", 3);
            form.AddComponentParameter(105, "Caption", "Lista Aggiunta *");
            form.AddAttribute(106, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                // The list-type combo box gets `SelectedLista` and reports changes through
                // `HandleSelectedTipo`, which also sets `Model.Lista`.
                item.OpenComponent<Inputs.TipoListaComboBox>(107);
                item.AddComponentParameter(108, "SelectedLista", SelectedLista);
                item.AddComponentParameter(109, "IsEnabled", true);
                item.AddComponentParameter(110, "HandleSelect", EventCallback.Factory.Create<TipoListaRowDTO>(this, HandleSelectedTipo));
                item.CloseComponent();
                item.OpenComponent<ValidationMessage<TipoLista>>(112);
                item.AddComponentParameter(113, "For", (Expression<Func<TipoLista>>)(() => Model.Lista));
                item.CloseComponent();
            }));
            form.CloseComponent();

            form.OpenComponent<DxFormLayoutGroup>(115);
            form.AddComponentParameter(116, "ColSpanMd", 4);
            form.AddComponentParameter(117, "Caption", "Trentino Alto Adige / Valle d'Aosta");
            form.AddComponentParameter(118, "CssClass", "FormItemCaption");
            form.AddComponentParameter(119, "CaptionCssClass", IsEditing ? "Required" : "");
            form.AddAttribute(120, "ChildContent", (RenderFragment)(group =>
            {
                group.OpenComponent<DxFormLayoutItem>(121);
                group.AddComponentParameter(122, "ColSpanMd", 6);
                group.AddComponentParameter(123, "Caption", "Data Emigrazione");
                // Each date picker writes straight into its `Model` property through the setter
                // lambda. The getter expression lets the picker link to that field of the form's
                // validation state.
                group.AddAttribute(124, "ChildContent", (RenderFragment<object>)(context => item =>
                    AddDateEdit(item, IsEmigrazioneEnabled, Model.CancellazioneDataEmigrazione,
                        value => { Model.CancellazioneDataEmigrazione = value; },
                        () => Model.CancellazioneDataEmigrazione)));
                group.CloseComponent();

                group.OpenComponent<DxFormLayoutItem>(136);
                group.AddComponentParameter(137, "ColSpanMd", 6);
                group.AddComponentParameter(138, "Caption", "Data Fine Lista");
                group.AddAttribute(139, "ChildContent", (RenderFragment<object>)(context => item =>
                    AddDateEdit(item, IsDataFineEnabled, Model.CancellazioneDataFineListe,
                        value => { Model.CancellazioneDataFineListe = value; },
                        () => Model.CancellazioneDataFineListe)));
                group.CloseComponent();
            }));
            form.CloseComponent();

            // `Save` is reached only through the `EditForm`'s submit; these buttons receive
            // `SubmitOnClick` and a cancel action wired to `CloseModal`.
            form.OpenComponent<Generics.CancelConfirmButtons>(151);
            form.AddComponentParameter(152, "SubmitOnClick", true);
            form.AddComponentParameter(153, "FirstButtonVisible", true);
            form.AddComponentParameter(154, "CancelButtonAction", EventCallback.Factory.Create(this, CloseModal));
            form.AddComponentParameter(155, "SecondButtonVisible", true);
            form.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Builds a nullable date picker, used for both cancellation dates. The same sequence numbers
    /// 125–134 can serve both calls because each call writes into its own item's fragment.
    /// </summary>
    private void AddDateEdit(RenderTreeBuilder builder, bool enabled, DateTime? date,
        Action<DateTime?> dateChanged, Expression<Func<DateTime?>> dateExpression)
    {
        builder.OpenComponent<DxDateEdit<DateTime?>>(125);
        builder.AddComponentParameter(126, "ReadOnly", false);
        // Dates before year 1800 are disabled in the calendar; for example, a date in 1799 cannot
        // be picked.
        builder.AddComponentParameter(127, "CustomDisabledDate", EventCallback.Factory.Create<CalendarCustomDisabledDateEventArgs>(this,
            (CalendarCustomDisabledDateEventArgs args) => { args.IsDisabled = args.Date.Year < 1800; }));
        builder.AddComponentParameter(128, "Mask", DateTimeMask.ShortDate);
        builder.AddComponentParameter(129, "NullText", "");
        builder.AddComponentParameter(130, "Enabled", enabled);
        builder.AddComponentParameter(131, "InputId", "dataIscrizionePerfez");
        builder.AddComponentParameter(132, "Date", date);
        builder.AddComponentParameter(133, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, dateChanged));
        builder.AddComponentParameter(134, "DateExpression", dateExpression);
        builder.CloseComponent();
    }

    /// <summary>
    /// The pop-up is added to the tree only while `IsPopUpVisible` is true. Both confirming and
    /// closing hide it, but leave `PopUpMessage` as it was until the next `Validate`.
    /// </summary>
    private void BuildPopUp(RenderTreeBuilder builder)
    {
        if (IsPopUpVisible)
        {
            builder.OpenComponent<Popups.InfoPopUp>(162);
            builder.AddComponentParameter(163, "PopupVisible", IsPopUpVisible);
            builder.AddComponentParameter(164, "Text", PopUpMessage);
            builder.AddComponentParameter(165, "Confirm", EventCallback.Factory.Create(this, () => { IsPopUpVisible = false; }));
            builder.AddComponentParameter(166, "PopUpClosed", EventCallback.Factory.Create(this, () => { IsPopUpVisible = false; }));
            builder.CloseComponent();
        }
    }
}
