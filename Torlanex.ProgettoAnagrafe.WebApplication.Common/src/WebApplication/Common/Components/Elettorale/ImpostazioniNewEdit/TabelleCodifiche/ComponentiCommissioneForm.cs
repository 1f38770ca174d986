/*
 * A Blazor window shows one record fetched from the REST API as a detail form, and lets the user
 * edit it, create it, or step to neighbouring rows. GetData loads the record for Selected.Codice
 * and keeps two objects: Model, which the form binds to and edits, and Element, a separate copy
 * that HandleEdit restores Model from on cancel. Save sends Model by POST or PUT, depending on
 * Element.ID, then fires SaveData and Close. Navigate moves Selected.Codice along OrderedData and
 * reloads. BuildRenderTree reads IsEditing, IsLoading and Title on each render, so every state
 * change must be followed by a render.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.ResponsabiliArea;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using System.Linq.Expressions;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.ImpostazioniNewEdit.TabelleCodifiche;

public class ComponentiCommissioneForm : ComponentBase
{
    [Inject]
    private RestAPI Apis { get; set; }

    [Parameter]
    public List<TipoResponsabileRowDTO> OrderedData { get; set; } = new List<TipoResponsabileRowDTO>();

    [Parameter]
    public TipoResponsabileRowDTO Selected { get; set; }

    [Parameter]
    public bool IsVisible { get; set; }

    [Parameter]
    public EventCallback SaveData { get; set; }

    [Parameter]
    public EventCallback Close { get; set; }

    /// <summary>
    /// Snapshot of the last loaded record, kept apart from Model so a cancelled edit can be undone;
    /// only GetData replaces it, so in new-record mode it stays a fresh DTO.
    /// </summary>
    ResponsabileAreaDTO Element { get; set; } = new ResponsabileAreaDTO();
    /// <summary>
    /// Instance the EditForm and the DxFormLayout bind to; editors write into it directly, and
    /// OnItemUpdating may swap it for a new instance.
    /// </summary>
    protected ResponsabileAreaDTO Model = new ResponsabileAreaDTO();

    /// <summary>
    /// Default caption for new records; GetData overwrites it with the loaded person's details.
    /// </summary>
    protected string Title { get; set; } = "Componenti Commissione";

    public bool IsEditing { get; set; } = false;

    public bool IsLoading { get; set; } = false;

    public bool IsNew { get; set; } = false;

    /// <summary>
    /// Chooses the mode once at first initialization: a non-null Selected with a non-zero Codice
    /// loads that record read-only, otherwise the form opens empty and already editable.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        if (Selected != null && Selected.Codice != 0)
        {
            await GetData();
        }
        else
        {
            IsNew = true;
            IsEditing = true;
        }
    }

    /// <summary>
    /// Hands the current Model and the changed field-name/value pair to CustomUtils.OnItemUpdating
    /// and keeps whatever model it returns, then re-renders so the editors show it.
    /// </summary>
    private void OnItemUpdating(KeyValuePair<string, object> pair)
    {
        Model = CustomUtils.OnItemUpdating(Model, pair);
        StateHasChanged();
    }

    public void CloseModal()
    {
        // The returned task is not awaited, so the method returns before the parent's handler
        // finishes.
        Close.InvokeAsync();
    }

    /// <summary>
    /// Shared by the header's edit button and the form's cancel button, so one call toggles between
    /// three outcomes depending on state.
    /// </summary>
    public void HandleEdit()
    {
        // Read-only view: the first press only unlocks the editors.
        if (IsEditing == false)
        {
            IsEditing = true;
        }
        else if (Selected != null && Selected.Codice != 0)
        {
            Model.ID = Element.ID;
            Model.Area = Element.Area;
            Model.TitoloCortesia = Element.TitoloCortesia;
            Model.Cognome = Element.Cognome;
            Model.Nome = Element.Nome;
            Model.Indirizzo = Element.Indirizzo;
            Model.CAP = Element.CAP;
            Model.Citta = Element.Citta;
            Model.Telefono = Element.Telefono;
            Model.Cellulare = Element.Cellulare;
            Model.EMail = Element.EMail;
            Model.Utente = Element.Utente;
            Model.Tipologia = Element.Tipologia;
            IsEditing = false;
        } else
        {
            Close.InvokeAsync();
        }
        StateHasChanged();
    }

    /// <summary>
    /// Runs only from EditForm's OnValidSubmit, so the DataAnnotationsValidator (present while
    /// editing) must have passed first.
    /// </summary>
    public async Task Save(EditContext context)
    {
        IsLoading = true;

        // A zero ID on the snapshot means nothing was loaded, so the record is created; any loaded
        // record is updated.
        if (Element.ID == 0)
        {
            // Only new records are stamped with the CommissioneElettorale type; updates keep the
            // Tipologia already loaded into Model.
            Model.Tipologia = Torlanex.ProgettoAnagrafe.Common.Models.Base.TipologiaResponsabile.CommissioneElettorale;
            await Apis.Post<ResponsabileAreaDTO, ResponsabileAreaDTO>($"api/ResponsabiliArea",
                Model);
        } else
        {
            await Apis.Put<ResponsabileAreaDTO, ResponsabileAreaDTO>($"api/ResponsabiliArea",
                Model);
        }

        // Cleared before the callbacks, so the loader is already hidden when the parent reacts.
        IsLoading = false;

        // The parent gets the saved Model as the callback argument and is notified before the
        // window is closed.
        await SaveData.InvokeAsync(Model);
        await Close.InvokeAsync();
    }


    /// <summary>
    /// Fetches the record at api/ResponsabiliArea/{Codice} and sets up both Model and the Element
    /// snapshot from it; callers must make sure Selected is non-null.
    /// </summary>
    private async Task GetData()
    {
        IsLoading = true;
        // The local variable shadows the Element property; "this.Element" below refers to the
        // property.
        var Element = await Apis.Get<ResponsabileAreaDTO>(
                $"api/ResponsabiliArea/{Selected.Codice}");
        // A field-by-field copy, so edits made through Model cannot reach the snapshot used for
        // cancel.
        this.Element = new ResponsabileAreaDTO()
        {
            ID = Element.ID,
            Area = Element.Area,
            TitoloCortesia = Element.TitoloCortesia,
            Cognome = Element.Cognome,
            Nome = Element.Nome,
            Indirizzo = Element.Indirizzo,
            CAP = Element.CAP,
            Citta = Element.Citta,
            Telefono = Element.Telefono,
            Cellulare = Element.Cellulare,
            EMail = Element.EMail,
            Utente = Element.Utente,
            Tipologia = Element.Tipologia
        };

        // Model is the fetched object itself, not a copy.
        Model = Element;

        // For example, Area "Seggio 1", Nome "Anna", Cognome "Neri" gives "Responsabile Area -
        // Seggio 1 Anna Neri".
        Title = $"Responsabile Area - {Model.Area} {Model.Nome} {Model.Cognome}";

        IsLoading = false;
        // Needed because GetData also runs from OnInitializedAsync, outside any UI event.
        StateHasChanged();
    }

    /// <summary>
    /// A null Selected counts as both first and last, which hides both navigation arrows;
    /// OrderedData.Last() is only reached when the list is non-empty, because AddNavigationItem
    /// calls this only when Count &gt; 0.
    /// </summary>
    protected bool IsLast()
    {
        return Selected == null || OrderedData.Last().Codice == Selected.Codice;
    }

    protected bool IsFirst()
    {
        return Selected == null || OrderedData.First().Codice == Selected.Codice;
    }
    /// <summary>
    /// With codes [5, 8, 12] and Selected.Codice 8, FindIndex gives 1 and NEXT picks index 2, so
    /// Codice becomes 12 and IsLast then hides the next arrow; the arrows are shown only when
    /// IsFirst/IsLast allow a move, which keeps the index inside the list.
    /// </summary>
    protected async Task Navigate(NavigationEnum nav)
    {
        var actualIndex = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
        var nextIndex = nav == NavigationEnum.NEXT ? actualIndex + 1 : actualIndex - 1;
        var next = OrderedData[nextIndex];

        // Writes into the object the parent passed in, so the parent sees the new Codice through
        // the same reference; the edit mode is left as it was.
        Selected.Codice = next.Codice;
        await GetData();
        StateHasChanged();
    }

    /// <summary>
    /// Sequence numbers are fixed literals per source position, so Blazor's diffing can match nodes
    /// between renders; any insertion needs a number unique within its builder.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxWindow>(0);
        builder.AddAttribute(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
        builder.AddAttribute(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
        builder.AddAttribute(3, "Width", "100vw");
        builder.AddAttribute(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
        builder.AddAttribute(5, "style", "transform: translate(0px, 72px);}");
        builder.AddAttribute(6, "CssClass", "ModuleBaseWindow");
        builder.AddAttribute(7, "ShowFooter", false);
        builder.AddAttribute(8, "ShowHeader", false);
        builder.AddAttribute(9, "Visible", IsVisible);
        // Keeps the local IsVisible in sync when the window closes itself; the parent's own value
        // is not updated by this.
        builder.AddAttribute(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => { IsVisible = value; }));
        builder.AddAttribute(11, "ChildContent", (RenderFragment)(windowContent =>
        {
            windowContent.OpenComponent<DxGridLayout>(12);
            windowContent.AddAttribute(13, "CssClass", "DetailView");
            windowContent.AddAttribute(14, "RowSpacing", "20px");
            // Three rows: header, body, and a footer that fills the rest of the height.
            windowContent.AddAttribute(15, "Rows", (RenderFragment)(layoutRows =>
            {
                layoutRows.OpenComponent<DxGridLayoutRow>(16);
                layoutRows.AddAttribute(17, "Height", "auto");
                layoutRows.CloseComponent();
                layoutRows.OpenComponent<DxGridLayoutRow>(19);
                layoutRows.AddAttribute(20, "Height", "auto");
                layoutRows.CloseComponent();
                layoutRows.OpenComponent<DxGridLayoutRow>(22);
                layoutRows.AddAttribute(23, "Height", "minmax(0, 1fr)");
                layoutRows.CloseComponent();
            }));
            windowContent.AddAttribute(24, "Items", (RenderFragment)(layoutItems =>
            {
                layoutItems.OpenComponent<DxGridLayoutItem>(25);
                layoutItems.AddAttribute(26, "Row", 0);
                layoutItems.AddAttribute(27, "Template", (RenderFragment)(headerTemplate =>
                {
                    headerTemplate.OpenComponent<Loader.Loader>(28);
                    headerTemplate.AddAttribute(29, "IsLoading", IsLoading);
                    headerTemplate.CloseComponent();
                    // The back button closes without saving, whatever the edit state.
                    headerTemplate.OpenComponent<DxButton>(31);
                    headerTemplate.AddAttribute(32, "RenderStyle", ButtonRenderStyle.Primary);
                    headerTemplate.AddAttribute(33, "CssClass", "back-button");
                    headerTemplate.AddAttribute(34, "Click", EventCallback.Factory.Create<Microsoft.AspNetCore.Components.Web.MouseEventArgs>(this, CloseModal));
                    headerTemplate.AddAttribute(35, "Attributes", new Dictionary<string, object>() { ["title"] = "Indietro" });
                    headerTemplate.CloseComponent();
                    headerTemplate.OpenComponent<Modal.DetailViewHeader.DetailViewHeader>(37);
                    headerTemplate.AddAttribute(38, "Title", Title);
                    headerTemplate.AddAttribute(39, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
                    // Computed from Selected rather than from the IsNew property, so it tracks
                    // Navigate's changes to Codice.
                    headerTemplate.AddAttribute(40, "IsNew", Selected == null || Selected.Codice == 0);
                    headerTemplate.CloseComponent();
                }));
                layoutItems.CloseComponent();

                layoutItems.OpenComponent<DxGridLayoutItem>(42);
                layoutItems.AddAttribute(43, "Row", 1);
                layoutItems.AddAttribute(44, "Template", (RenderFragment)(bodyTemplate =>
                {
                    bodyTemplate.OpenComponent<DxGridLayout>(45);
                    bodyTemplate.AddAttribute(46, "Rows", (RenderFragment)(bodyRows =>
                    {
                        bodyRows.OpenComponent<DxGridLayoutRow>(47);
                        bodyRows.AddAttribute(48, "Height", "minmax(0, 1fr)");
                        bodyRows.CloseComponent();
                    }));
                    // The fixed 150px side columns hold the previous/next arrows and the middle
                    // column takes the remaining width.
                    bodyTemplate.AddAttribute(49, "Columns", (RenderFragment)(bodyColumns =>
                    {
                        bodyColumns.OpenComponent<DxGridLayoutColumn>(50);
                        bodyColumns.AddAttribute(51, "Width", "150px");
                        bodyColumns.CloseComponent();
                        bodyColumns.OpenComponent<DxGridLayoutColumn>(53);
                        bodyColumns.AddAttribute(54, "Width", "minmax(0,1fr)");
                        bodyColumns.CloseComponent();
                        bodyColumns.OpenComponent<DxGridLayoutColumn>(56);
                        bodyColumns.AddAttribute(57, "Width", "150px");
                        bodyColumns.CloseComponent();
                    }));
                    bodyTemplate.AddAttribute(58, "Items", (RenderFragment)(bodyItems =>
                    {
                        // Sequence 59 opens a region, so the helper's inner numbers restart at 0
                        // and cannot clash with the 70s that follow.
                        AddNavigationItem(bodyItems, 59, 0, () => !IsFirst(), NavigationEnum.PREV, "previous-record-button");

                        bodyItems.OpenComponent<DxGridLayoutItem>(70);
                        bodyItems.AddAttribute(71, "Row", 0);
                        bodyItems.AddAttribute(72, "Column", 1);
                        bodyItems.AddAttribute(73, "CssClass", "DetailViewModelContent");
                        bodyItems.AddAttribute(74, "Template", (RenderFragment)(contentTemplate =>
                        {
                            contentTemplate.OpenElement(75, "div");
                            // The backdrop and the "overlayed" container class are toggled
                            // together by IsEditing to mark edit mode visually.
                            contentTemplate.AddAttribute(76, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
                            contentTemplate.CloseElement();
                            contentTemplate.OpenElement(78, "div");
                            contentTemplate.AddAttribute(79, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
                            contentTemplate.OpenComponent<EditForm>(80);
                            contentTemplate.AddAttribute(81, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
                            contentTemplate.AddAttribute(82, "Model", Model);
                            contentTemplate.AddAttribute(83, "ChildContent", (RenderFragment<EditContext>)(editContext => formContent =>
                            {
                                // The validator exists only while editing, so data annotations are
                                // enforced only while editing.
                                if (IsEditing)
                                {
                                    formContent.OpenComponent<DataAnnotationsValidator>(84);
                                    formContent.CloseComponent();
                                }
                                formContent.OpenComponent<DxFormLayout>(85);
                                formContent.AddAttribute(86, "CaptionPosition", CaptionPosition.Vertical);
                                formContent.AddAttribute(87, "CssClass", "w-100");
                                formContent.AddAttribute(88, "Data", Model);
                                formContent.AddAttribute(89, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
                                formContent.AddAttribute(90, "ChildContent", (RenderFragment)(layoutContent =>
                                {
                                    layoutContent.OpenComponent<DxFormLayoutItem>(91);
                                    layoutContent.AddAttribute(92, "CssClass", "FormItemCaption");
                                    layoutContent.AddAttribute(93, "Field", "ID");
                                    layoutContent.AddAttribute(94, "ColSpanMd", 2);
                                    layoutContent.AddAttribute(95, "Caption", "ID " + (IsEditing ? "*" : ""));
                                    // ID is shown but never editable, since the masked input is
                                    // disabled; the binding only keeps the EditContext field
                                    // identifier valid.
                                    layoutContent.AddAttribute(96, "ChildContent", (RenderFragment<object>)(context => idContent =>
                                    {
                                        idContent.OpenComponent<DxMaskedInput<int>>(97);
                                        idContent.AddAttribute(98, "CssClass", "");
                                        idContent.AddAttribute(99, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                        idContent.AddAttribute(100, "Enabled", false);
                                        idContent.AddAttribute(101, "InputId", "responsabileID");
                                        idContent.AddAttribute(102, "MaskMode", MaskMode.Numeric);
                                        idContent.AddAttribute(103, "Mask", NumericMask.WholeNumber);
                                        idContent.AddAttribute(104, "Value", Model.ID);
                                        idContent.AddAttribute(105, "ValueChanged", EventCallback.Factory.Create<int>(this, value => { Model.ID = value; }));
                                        idContent.AddAttribute(106, "ValueExpression", (Expression<Func<int>>)(() => Model.ID));
                                        idContent.CloseComponent();
                                        idContent.OpenComponent<ValidationMessage<int>>(108);
                                        idContent.AddAttribute(109, "For", (Expression<Func<int>>)(() => Model.ID));
                                        idContent.CloseComponent();
                                    }));
                                    layoutContent.CloseComponent();

                                    // Each field uses its own region starting at the given
                                    // sequence, and the helper needs numbers 0–16 inside it, so
                                    // outer sequences are spaced 18 or 19 apart.
                                    AddTextField(layoutContent, 111, "Area", 6, "Area", "responsabileDescrizione",
                                        () => Model.Area, value => Model.Area = value, () => Model.Area);
                                    AddTextField(layoutContent, 129, "TitoloCortesia", 4, "Titolo di Cortesia", "responsabileTitoloCortesia",
                                        () => Model.TitoloCortesia, value => Model.TitoloCortesia = value, () => Model.TitoloCortesia, beginRow: true);
                                    AddTextField(layoutContent, 148, "Cognome", 4, "Cognome " + (IsEditing ? "*" : ""), "responsabileCognome",
                                        () => Model.Cognome, value => Model.Cognome = value, () => Model.Cognome);
                                    AddTextField(layoutContent, 166, "Nome", 4, "Nome " + (IsEditing ? "*" : ""), "responsabileNome",
                                        () => Model.Nome, value => Model.Nome = value, () => Model.Nome);
                                    AddTextField(layoutContent, 184, "Indirizzo", 6, "Indirizzo", "responsabileIndirizzo",
                                        () => Model.Indirizzo, value => Model.Indirizzo = value, () => Model.Indirizzo);
                                    AddTextField(layoutContent, 202, "CAP", 2, "CAP", "responsabileCAP",
                                        () => Model.CAP, value => Model.CAP = value, () => Model.CAP);
                                    AddTextField(layoutContent, 220, "Citta", 4, "Città", "responsabileCitta",
                                        () => Model.Citta, value => Model.Citta = value, () => Model.Citta);
                                    AddTextField(layoutContent, 238, "Telefono", 4, "Telefono", "responsabileTelefono",
                                        () => Model.Telefono, value => Model.Telefono = value, () => Model.Telefono);
                                    AddTextField(layoutContent, 256, "Cellulare", 4, "Cellulare", "responsabileCellulare",
                                        () => Model.Cellulare, value => Model.Cellulare = value, () => Model.Cellulare);
                                    AddTextField(layoutContent, 274, "EMail", 4, "EMail", "responsabileEMail",
                                        () => Model.EMail, value => Model.EMail = value, () => Model.EMail);

                                    layoutContent.OpenComponent<Generics.CancelConfirmButtons>(292);
                                    layoutContent.AddAttribute(293, "SubmitOnClick", true);
                                    // AddMultipleAttributes ignores null, so a record with ID 0
                                    // keeps the component's default confirm text and saved records
                                    // get "Salva Modifiche".
                                    layoutContent.AddMultipleAttributes(294, Model.ID == 0
                                        ? null
                                        : new Dictionary<string, object>() { ["ConfirmButtonText"] = "Salva Modifiche" });
                                    // Both buttons exist only in edit mode, so a submit, and thus
                                    // Save, can only start while editing.
                                    layoutContent.AddAttribute(295, "FirstButtonVisible", IsEditing);
                                    layoutContent.AddAttribute(296, "SecondButtonVisible", IsEditing);
                                    // Cancel goes through HandleEdit, which either restores the
                                    // snapshot or closes the window for a new record.
                                    layoutContent.AddAttribute(297, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
                                    layoutContent.CloseComponent();
                                }));
                                formContent.CloseComponent();
                            }));
                            contentTemplate.CloseComponent();
                            contentTemplate.CloseElement();
                        }));
                        bodyItems.CloseComponent();

                        // The next arrow uses sequence 299 and column 2, mirroring the previous
                        // arrow in column 0.
                        AddNavigationItem(bodyItems, 299, 2, () => !IsLast(), NavigationEnum.NEXT, "next-record-button");
                    }));
                    bodyTemplate.CloseComponent();
                }));
                layoutItems.CloseComponent();

                layoutItems.OpenComponent<DxGridLayoutItem>(310);
                layoutItems.AddAttribute(311, "Row", 2);
                layoutItems.AddAttribute(312, "Area", "footer");
                layoutItems.AddAttribute(313, "CssClass", "TablesDetailViewContent");
                // The footer row is rendered with an empty template and only reserves the flexible
                // space.
                layoutItems.AddAttribute(314, "Template", (RenderFragment)(footerTemplate => { }));
                layoutItems.CloseComponent();
            }));
            windowContent.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Builds one side arrow inside its own region; show is called at render time, so visibility
    /// follows the current Selected.
    /// </summary>
    private void AddNavigationItem(RenderTreeBuilder builder, int sequence, int column, Func<bool> show, NavigationEnum navEnum, string cssClass)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<DxGridLayoutItem>(0);
        builder.AddAttribute(1, "Row", 0);
        builder.AddAttribute(2, "Column", column);
        builder.AddAttribute(3, "CssClass", "DetailViewNavigation");
        builder.AddAttribute(4, "Template", (RenderFragment)(navigationTemplate =>
        {
            // Skipping the arrow for an empty list also avoids calling First()/Last() on an empty
            // OrderedData, which would throw.
            if (OrderedData.Count > 0)
            {
                navigationTemplate.OpenComponent<Modal.Navigation.DetailViewNavigation>(5);
                navigationTemplate.AddAttribute(6, "Show", show());
                navigationTemplate.AddAttribute(7, "NavEnum", navEnum);
                // Both arrows share Navigate; the NavEnum passed in decides the direction.
                navigationTemplate.AddAttribute(8, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                navigationTemplate.AddAttribute(9, "CssClass", cssClass);
                navigationTemplate.CloseComponent();
            }
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }

    /// <summary>
    /// Builds one bound text editor and its validation message; getValue is read on each render,
    /// setValue runs on every text change, and valueExpression names the same property so the
    /// editor and ValidationMessage share one EditContext field.
    /// </summary>
    private void AddTextField(RenderTreeBuilder builder, int sequence, string field, int colSpan, string caption, string inputId,
        Func<string> getValue, Action<string> setValue, Expression<Func<string>> valueExpression, bool beginRow = false)
    {
        builder.OpenRegion(sequence);
        builder.OpenComponent<DxFormLayoutItem>(0);
        // The BeginRow attribute is added only when asked for; otherwise the layout default
        // applies, and attribute number 1 is just skipped.
        if (beginRow)
        {
            builder.AddAttribute(1, "BeginRow", true);
        }
        builder.AddAttribute(2, "CssClass", "FormItemCaption");
        builder.AddAttribute(3, "Field", field);
        builder.AddAttribute(4, "ColSpanMd", colSpan);
        // While editing, every text field gets the "Required" caption class, whether or not its
        // property is actually required.
        builder.AddAttribute(5, "CaptionCssClass", IsEditing ? "Required" : "");
        builder.AddAttribute(6, "Caption", caption);
        builder.AddAttribute(7, "ChildContent", (RenderFragment<object>)(context => itemContent =>
        {
            itemContent.OpenComponent<DxTextBox>(8);
            itemContent.AddAttribute(9, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            // Editors are disabled outside edit mode, which makes the read-only view.
            itemContent.AddAttribute(10, "Enabled", IsEditing);
            itemContent.AddAttribute(11, "InputId", inputId);
            // The value is read through the delegate at render time rather than passed as a
            // captured value, so each render shows the current Model, even after OnItemUpdating
            // replaces it.
            itemContent.AddAttribute(12, "Text", getValue());
            itemContent.AddAttribute(13, "TextChanged", EventCallback.Factory.Create<string>(this, setValue));
            itemContent.AddAttribute(14, "TextExpression", valueExpression);
            itemContent.CloseComponent();
            itemContent.OpenComponent<ValidationMessage<string>>(15);
            itemContent.AddAttribute(16, "For", valueExpression);
            itemContent.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseRegion();
    }
}
