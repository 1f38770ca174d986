/*
 * Shows a full-screen modal for viewing, creating or editing a register counter, building its
 * whole render tree by hand from DevExpress and Blazor form components. On initialization the
 * DatiRegistro filter decides the mode: a nonzero Anno loads the office and the existing counter
 * from the REST API and opens read-only, while Anno zero opens straight into editing as a new
 * counter. Edits go into Model, while Element keeps a separate snapshot of the loaded counter that
 * HandleEdit restores when editing is cancelled. A valid submit hands Model to the parent through
 * SaveData and then raises Close, and IsNewChanged tells the parent which mode was chosen.
 * Rendering nests window, three-row grid, header and body, then a three-column body whose middle
 * cell holds the EditForm and the field items.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile.StatoCivileRegistri;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.DefinizioneAtti;

/// <summary>
/// Form modale per la visualizzazione, la creazione e la modifica del numeratore
/// di un registro di stato civile.
/// </summary>
public class RegistriAttiNumeratoriForm : ComponentBase
{
    /// <summary>
    /// Client per le richieste API
    /// </summary>
    [Inject]
    private RestAPI Apis { get; set; }

    /// <summary>
    /// I registri ordinati
    /// </summary>
    [Parameter]
    public List<StatoCivileRegistroRowDTO> OrderedDataRegistri { get; set; } = new();

    /// <summary>
    /// Il filtro ricevuto in fase di selezione dalla griglia per la modal al fine di recuperare il numeratore
    /// </summary>
    [Parameter]
    public DatiRegistroPerNumeratoriFiltroDTO DatiRegistro { get; set; }


    /// <summary>
    /// Visibilità della finestra modale.
    /// </summary>
    [Parameter]
    public bool IsVisible { get; set; }

    /// <summary>
    /// Si occupa della richiesta API a salvataggio eseguita con l'InvokeAsync verso il metodo del Padre
    /// </summary>
    [Parameter]
    public EventCallback<NumeratoreDTO> SaveData { get; set; }

    /// <summary>
    /// Si occupa di chiudere la modale impostando la visibilità a false e
    /// di conseguenza viene anhce smontata dal Padre
    /// </summary>
    [Parameter]
    public EventCallback Close { get; set; }


    /// <summary>
    /// Indica se il numeratore è in creazione
    /// </summary>
    [Parameter]
    public bool IsNew { get; set; }

    /// <summary>
    /// Raised once, at the end of OnInitializedAsync, with the IsNew value that initialization
    /// derived from DatiRegistro.Anno, so a parent binding IsNew receives the mode actually chosen.
    /// </summary>
    [Parameter]
    public EventCallback<bool> IsNewChanged { get; set; }


    /// <summary>
    /// Visibilità del dropdown del date picker
    /// </summary>
    public bool IsDropDownVisible { get; set; }


    /// <summary>
    /// Di default visualizzazione.
    /// </summary>
    public bool IsEditing { get; set; }


    /// <summary>
    /// Component loader
    /// </summary>
    public bool IsLoading { get; set; }


    /// <summary>
    /// L'oggetto DTO RegistroAtti selezionato per alimentare la combobox
    /// </summary>
    public StatoCivileRegistroRowDTO SelectedRegistro { get; set; }

    /// <summary>
    /// Enum cache per comboboxes
    /// </summary>
    public TipoOcchiello SelectedUltimoOcchiello { get; set; }

    /// <summary>
    /// Enum cache per comboboxes
    /// </summary>
    public TipoPosizione SelectedUltimaPosizione { get; set; }

    /// <summary>
    /// L'oggetto DTO Uffici selezionato per alimentare la combobox
    /// </summary>
    public UfficiRowDTO SelectedUfficio { get; set; } = new();

    public UfficiRowDTO ModelUfficio { get; set; } = new();

    public List<TipoOcchiello> UltimoOcchielloList { get; set; } = new();

    public List<TipoPosizione> UltimaPosizioneList { get; set; } = new();


    /// <summary>
    /// Instanza prima dell'edit.
    /// </summary>
    private NumeratoreDTO Element { get; set; } = new();

    /// <summary>
    /// Instanza per edit.
    /// </summary>
    protected NumeratoreDTO Model = new();

    /// <summary>
    /// Default caption for a new counter; GetData replaces it with "Registro numeratore" once an
    /// existing counter has been loaded, and RenderHeader passes whichever value is current to the
    /// header.
    /// </summary>
    protected string Title = "Numeratore Registro Stato Civile";

    /// <summary>
    /// Main Setup
    /// </summary>
    /// <returns></returns>
    protected override async Task OnInitializedAsync()
    {
        // Anno equal to zero is the marker for a new counter, so there is no office to look up;
        // any nonzero year means the filter points to a stored counter whose office comes from
        // DatiRegistro.IDUfficio.
        if (DatiRegistro.Anno != 0)
        {
            // Loads the office before the counter so that SelectedUfficio is already filled when
            // the office combo box is rendered.
            await GetUfficio(DatiRegistro.IDUfficio);
        }

        // The register code from the filter is placed in the URL path, and the returned text is
        // used only as the label of the read-only register combo box.
        string description = await Apis.GetString($"api/StatoCivileRegistri/DataSetSimpleDescriptionByCode/{DatiRegistro.Registro}");

        // Built locally from the code and description rather than picked from OrderedDataRegistri,
        // so only Codice and Descrizione are set on this instance.
        SelectedRegistro = new()
        {
            Codice = DatiRegistro.Registro,
            Descrizione = description,
        };

        // Matters for the new-counter branch; for an existing counter GetData replaces Model
        // entirely with the server response, which carries its own register code.
        Model.CodiceRegistro = DatiRegistro.Registro;

        if (DatiRegistro.Anno != 0)
        {
            // GetData fills both Model and the Element snapshot, and sets the read-only title.
            await GetData();
            IsNew = false;
        }
        else
        {
            // A new counter has nothing to view, so the form opens directly in editing mode, which
            // enables the inputs, the validator and the cancel/confirm buttons.
            IsEditing = true;
            IsNew = true;
        }

        // Forces a render with the mode just decided, before the parent is notified of IsNew.
        StateHasChanged();
        await IsNewChanged.InvokeAsync(IsNew);
    }

    /// <summary>
    /// Handler per la selezione in combo del registro per la modal del numeratore
    /// </summary>
    /// <param name="registro"></param>
    private void HandleSelectedRegistro(StatoCivileRegistroRowDTO registro)
    {
        // A cleared combo box delivers null; resetting to an empty DTO and an empty code keeps
        // Model from holding the code of the previous selection.
        if (registro != null)
        {
            SelectedRegistro = registro;
            Model.CodiceRegistro = registro.Codice;
        }
        else
        {
            SelectedRegistro = new();
            Model.CodiceRegistro = string.Empty;
        }
    }

    /// <summary>
    /// Handler per la selezione dell'Ufficio
    /// </summary>
    /// <param name="ufficio"></param>
    private void HandleUffici(UfficiRowDTO ufficio)
    {
        // On null the office id falls back to 0, the same value Model holds before any office is
        // chosen, and SelectedUfficio becomes an empty row so the combo shows no selection.
        if (ufficio != null)
        {
            SelectedUfficio = ufficio;
            Model.IDUfficio = ufficio.ID;
        }
        else
        {
            SelectedUfficio = new();
            Model.IDUfficio = 0;
        }
    }


    /// <summary>
    /// Handler per l'effettivo handling del salvataggio del numeratore con close
    /// della modal e risulitati del remoto aggiornati in Parent view.
    /// </summary>
    /// <param name="context"></param>
    public void Save(EditContext context)
    {
        // Reached only through the EditForm's OnValidSubmit, so with the DataAnnotationsValidator
        // rendered the model must pass its annotations first; when the validator is not rendered
        // no rules are checked. The parent receives Model first and the close request second.
        SaveData.InvokeAsync(Model);
        Close.InvokeAsync();
    }


    /// <summary>
    /// Handler per l'update del model via EditForm.
    /// </summary>
    /// <param name="pair"></param>
    void OnItemUpdating(KeyValuePair<string, object> pair)
    {
        // The instance returned by the helper replaces Model, so later renders and the EditForm
        // work on whatever object it returns.
        Model = CustomUtils.OnItemUpdating(Model, pair);

        StateHasChanged();
    }


    /// <summary>
    /// Handler del recupero dell'ufficio in base all'id passato al componente
    /// dalla griglia.
    /// </summary>
    /// <param name="id"></param>
    /// <returns></returns>
    private async Task GetUfficio(int id)
    {
        // A null response falls back to an empty UfficiDTO, so the copy below cannot throw and
        // SelectedUfficio ends up with default values such as ID 0.
        UfficiDTO? ufficio = await Apis.Get<UfficiDTO>($"/api/Uffici/{id}") ?? new();

        // The combo box takes a row DTO, so the fields it needs are copied from the detail DTO
        // into a new row instance.
        SelectedUfficio = new()
        {
            ID = ufficio.ID,
            Descrizione = ufficio.Descrizione,
            Cittadinanza = ufficio.Cittadinanza,
            Matrimonio = ufficio.Matrimonio,
            Morte = ufficio.Morte,
            Nascita = ufficio.Nascita
        };
    }


    /// <summary>
    /// Handler del recupero dei dati del numeratore
    /// </summary>
    /// <returns></returns>
    private async Task GetData()
    {
        // Blazor renders once initialization first awaits, so the Loader in the header can show
        // while the request below is pending.
        IsLoading = true;

        // Posts the whole filter received from the grid; the response is the counter matching it.
        NumeratoreDTO? response = await Apis.Post<DatiRegistroPerNumeratoriFiltroDTO, NumeratoreDTO>(
            $"api/StatoCivileRegistri/RecuperaNumeratori", DatiRegistro);

        // A field-by-field copy rather than a reference to response, so edits made through Model
        // never reach the snapshot that HandleEdit restores from.
        Element = new()
        {
            CodiceRegistro = response.CodiceRegistro,
            Anno = response.Anno,
            IDUfficio = response.IDUfficio,
            UltimoNr = response.UltimoNr,
            UltimaData = response.UltimaData,
            InUso = response.InUso,
            UltimoOcchiello = response.UltimoOcchiello,
            UltimaPosizione = response.UltimaPosizione
        };

        // Model is the response object itself, so from here on the form edits that instance while
        // Element stays as loaded.
        Model = response;
        Title = "Registro numeratore";
        IsLoading = false;
        StateHasChanged();
    }


    /// <summary>
    /// Inoltra alla chiusura, <see cref="Close"/>, della modal.
    /// </summary>
    public void CloseModal()
    {
        Close.InvokeAsync();
    }


    /// <summary>
    /// Handler del reset del form <see cref="Model"/> per l'esecuzione delle
    /// modifiche con ripristino in caso di annullamento o indietro del form shell.
    /// 
    /// In caso di reciso indietro senza aver inizializzato un recupero dati
    /// viene inoltrato il close event per la modal
    /// </summary>
    public void HandleEdit()
    {
        // Three cases: from view mode it switches to editing; while editing an existing counter it
        // discards changes and returns to view; while editing a new counter it closes the modal.
        // For example, with Anno 2023 a first call enables editing, a second call restores Element
        // and disables it.
        if (!IsEditing)
        {
            IsEditing = true;
        }
        else if (DatiRegistro.Anno != 0)
        {
            // A fresh instance built from Element, so Element stays unchanged for any later cancel
            // and the EditForm receives a new Model object, which makes it create a new
            // EditContext and drop earlier validation messages.
            Model = new()
            {
                IDUfficio = Element.IDUfficio,
                Anno = Element.Anno,
                CodiceRegistro = Element.CodiceRegistro,
                InUso = Element.InUso,
                UltimaData = Element.UltimaData,
                UltimaPosizione = Element.UltimaPosizione,
                UltimoNr = Element.UltimoNr,
                UltimoOcchiello = Element.UltimoOcchiello
            };

            IsEditing = false;
        }
        else
        {
            // A new counter has no loaded snapshot to return to, so cancelling its editing closes
            // the modal instead.
            Close.InvokeAsync();
        }

        StateHasChanged();
    }

    /// <summary>
    /// Finestra principale con intestazione, form del numeratore e footer.
    /// </summary>
    /// <param name="builder"></param>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers here and in the other render methods are constants that the renderer
        // uses to diff successive renders, so each must stay unique and unchanged within its
        // builder when editing this code.
        builder.OpenComponent<DxWindow>(0);
        builder.AddComponentParameter(1, "VerticalAlignment", VerticalAlignment.Top);
        builder.AddComponentParameter(2, "HorizontalAlignment", HorizontalAlignment.Center);
        builder.AddComponentParameter(3, "Width", "100vw");
        builder.AddComponentParameter(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
        builder.AddAttribute(5, "style", "transform: translate(0px, 72px);}");
        builder.AddComponentParameter(6, "CssClass", "ModuleBaseWindow");
        builder.AddComponentParameter(7, "ShowFooter", false);
        builder.AddComponentParameter(8, "ShowHeader", false);
        builder.AddComponentParameter(9, "Visible", IsVisible);
        // The callback only updates the local IsVisible; closing through the parent goes via the
        // Close callback instead.
        builder.AddComponentParameter(10, "VisibleChanged",
            EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
        // The window body is produced by RenderWindowContent each time the window renders its
        // content.
        builder.AddAttribute(11, "ChildContent", (RenderFragment)RenderWindowContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// Layout a tre righe: intestazione, contenuto e footer.
    /// </summary>
    /// <param name="builder"></param>
    private void RenderWindowContent(RenderTreeBuilder builder)
    {
        // The first two rows size to their content and the third takes the remaining height with
        // minmax(0, 1fr), letting it shrink without overflowing the window.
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
            items.AddAttribute(27, "Template", (RenderFragment)RenderHeader);
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(42);
            items.AddComponentParameter(43, "Row", 1);
            items.AddAttribute(44, "Template", (RenderFragment)RenderBody);
            items.CloseComponent();

            // The footer cell is rendered with an empty template; the confirm and cancel buttons
            // are placed inside the form by RenderFormItems.
            items.OpenComponent<DxGridLayoutItem>(243);
            items.AddComponentParameter(244, "Row", 2);
            items.AddComponentParameter(245, "Area", "footer");
            items.AddComponentParameter(246, "CssClass", "TablesDetailViewContent");
            items.AddAttribute(247, "Template", (RenderFragment)(footer => { }));
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Loader, bottone indietro e intestazione del dettaglio.
    /// </summary>
    /// <param name="builder"></param>
    private void RenderHeader(RenderTreeBuilder builder)
    {
        // Shows the loader while IsLoading is true, which GetData sets during the counter request.
        builder.OpenComponent<Components.Loader.Loader>(28);
        builder.AddComponentParameter(29, "IsLoading", IsLoading);
        builder.CloseComponent();

        builder.OpenComponent<DxButton>(31);
        builder.AddComponentParameter(32, "RenderStyle", ButtonRenderStyle.Secondary);
        builder.AddComponentParameter(33, "CssClass", "back-button");
        // The back button closes the modal whatever the editing state, without restoring Element
        // into Model.
        builder.AddComponentParameter(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
        builder.AddComponentParameter(35, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
        builder.CloseComponent();

        builder.OpenComponent<Components.Modal.DetailViewHeader.DetailViewHeader>(37);
        builder.AddComponentParameter(38, "Title", Title);
        // Passing HandleEdit lets the header's edit action toggle between view and edit mode using
        // the same logic as the cancel button.
        builder.AddComponentParameter(39, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
        // Computed directly from DatiRegistro.Anno rather than from the IsNew property, matching
        // the test used throughout initialization.
        builder.AddComponentParameter(40, "IsNew", DatiRegistro.Anno == 0);
        builder.CloseComponent();
    }

    /// <summary>
    /// Corpo con colonne di navigazione laterali e form centrale.
    /// </summary>
    /// <param name="builder"></param>
    private void RenderBody(RenderTreeBuilder builder)
    {
        // One full-height row with two fixed 150px side columns around a flexible middle column
        // that holds the form; the side cells get no template.
        builder.OpenComponent<DxGridLayout>(45);
        builder.AddAttribute(46, "Rows", (RenderFragment)(rows =>
        {
            rows.OpenComponent<DxGridLayoutRow>(47);
            rows.AddComponentParameter(48, "Height", "minmax(0, 1fr)");
            rows.CloseComponent();
        }));
        builder.AddAttribute(49, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxGridLayoutColumn>(50);
            columns.AddComponentParameter(51, "Width", "150px");
            columns.CloseComponent();

            columns.OpenComponent<DxGridLayoutColumn>(53);
            columns.AddComponentParameter(54, "Width", "minmax(0,1fr)");
            columns.CloseComponent();

            columns.OpenComponent<DxGridLayoutColumn>(56);
            columns.AddComponentParameter(57, "Width", "150px");
            columns.CloseComponent();
        }));
        builder.AddAttribute(58, "Items", (RenderFragment)(items =>
        {
            items.OpenComponent<DxGridLayoutItem>(59);
            items.AddComponentParameter(60, "Row", 0);
            items.AddComponentParameter(61, "Column", 0);
            items.AddComponentParameter(62, "CssClass", "DetailViewNavigation");
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(64);
            items.AddComponentParameter(65, "Row", 0);
            items.AddComponentParameter(66, "Column", 1);
            items.AddComponentParameter(67, "CssClass", "DetailViewModelContent");
            items.AddAttribute(68, "Template", (RenderFragment)RenderEditForm);
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(238);
            items.AddComponentParameter(239, "Row", 0);
            items.AddComponentParameter(240, "Column", 2);
            items.AddComponentParameter(241, "CssClass", "DetailViewNavigation");
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Overlay di modifica ed EditForm del numeratore.
    /// </summary>
    /// <param name="builder"></param>
    private void RenderEditForm(RenderTreeBuilder builder)
    {
        builder.OpenElement(69, "div");
        // The backdrop gets the visible class only while editing, so the overlay appears exactly
        // when the inputs are enabled for an existing counter.
        builder.AddAttribute(70, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
        builder.CloseElement();

        builder.OpenElement(72, "div");
        builder.AddAttribute(73, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
        builder.OpenComponent<EditForm>(74);
        builder.AddComponentParameter(75, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
        // EditForm binds to the current Model instance, so when GetData or HandleEdit assigns a
        // new instance the form builds a fresh EditContext for it.
        builder.AddComponentParameter(76, "Model", Model);
        builder.AddAttribute(77, "id", "numeratoreForm");
        // The EditContext supplied by EditForm is ignored; the layout reads Model directly through
        // the component's fields.
        builder.AddAttribute(78, "ChildContent", (RenderFragment<EditContext>)(editContext => RenderFormLayout));
        builder.CloseComponent();
        builder.CloseElement();
    }

    /// <summary>
    /// Validatore e form layout con i campi del numeratore.
    /// </summary>
    /// <param name="builder"></param>
    private void RenderFormLayout(RenderTreeBuilder builder)
    {
        // The validator is rendered only while editing or creating, so in view mode the form
        // carries no data-annotation validation.
        if (IsEditing || IsNew)
        {
            builder.OpenComponent<DataAnnotationsValidator>(79);
            builder.CloseComponent();
        }

        builder.OpenComponent<DxFormLayout>(80);
        builder.AddComponentParameter(81, "CaptionPosition", CaptionPosition.Horizontal);
        builder.AddComponentParameter(82, "CssClass", "w-100");
        builder.AddComponentParameter(83, "Data", Model);
        // Updates raised by the form layout go through OnItemUpdating, which can replace Model and
        // re-render.
        builder.AddComponentParameter(84, "ItemUpdating",
            EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
        builder.AddAttribute(85, "ChildContent", (RenderFragment)RenderFormItems);
        builder.CloseComponent();
    }

    /// <summary>
    /// Campi del form: registro, anno, ufficio, ultimo numero, ultima data,
    /// in uso, ultimo occhiello, ultima posizione e bottoni di conferma.
    /// </summary>
    /// <param name="builder"></param>
    private void RenderFormItems(RenderTreeBuilder builder)
    {
        // In view mode captions carry no asterisk and no Required class. For an existing counter
        // opened read-only, IsEditing and IsNew are false, so enabled is false; after HandleEdit,
        // IsEditing is true and the marks and most inputs switch on, while Anno and the office
        // stay locked because they depend on IsNew alone.
        string requiredCss = IsEditing ? "Required" : "";
        string requiredMark = IsEditing ? "*" : string.Empty;
        bool enabled = IsNew || IsEditing;

        // Registro
        builder.OpenComponent<DxFormLayoutItem>(86);
        builder.AddComponentParameter(87, "ColSpanMd", 12);
        builder.AddComponentParameter(88, "Caption",
            CustomUtils.GetDisplayName<DatiRegistroPerNumeratoriFiltroDTO>("Registro") ?? "");
        // The register is fixed by the filter, so its combo box is always disabled and shows the
        // SelectedRegistro built during initialization.
        builder.AddAttribute(89, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<RegistroAttiComboBox>(90);
            item.AddComponentParameter(91, "HandleSelect",
                EventCallback.Factory.Create<StatoCivileRegistroRowDTO>(this, HandleSelectedRegistro));
            item.AddComponentParameter(92, "InputId", "procedimentoIDRegistro");
            item.AddComponentParameter(93, "IsEnabled", false);
            item.AddComponentParameter(94, "SelectedRegistroAtti", SelectedRegistro);
            item.CloseComponent();
        }));
        builder.CloseComponent();

        // Anno
        builder.OpenComponent<DxFormLayoutItem>(96);
        builder.AddComponentParameter(97, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(98, "Field", "Anno");
        builder.AddComponentParameter(99, "ColSpanMd", 6);
        builder.AddComponentParameter(100, "CaptionCssClass", requiredCss);
        // String concatenation treats a null display name as empty, so the caption is at least the
        // space plus the mark; when not editing it ends with a trailing space.
        builder.AddComponentParameter(101, "Caption", CustomUtils.GetDisplayName<NumeratoreDTO>("Anno") + " " + requiredMark);
        builder.AddAttribute(102, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxMaskedInput<short>>(103);
            item.AddComponentParameter(104, "NullText", "");
            item.AddComponentParameter(105, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            // The year can be typed only for a new counter; for an existing one it stays as
            // loaded.
            item.AddComponentParameter(106, "Enabled", IsNew);
            item.AddComponentParameter(107, "InputId", "anno");
            item.AddComponentParameter(108, "Mask", NumericMask.WholeNumber);
            // Value, ValueChanged and ValueExpression together are the manual form of a two-way
            // binding; the expression lets validation link messages to Model.Anno.
            item.AddComponentParameter(109, "Value", Model.Anno);
            item.AddComponentParameter(110, "ValueChanged",
                EventCallback.Factory.Create<short>(this, value => Model.Anno = value));
            item.AddComponentParameter(111, "ValueExpression", (System.Linq.Expressions.Expression<Func<short>>)(() => Model.Anno));
            item.CloseComponent();

            item.OpenComponent<ValidationMessage<short>>(113);
            item.AddComponentParameter(114, "For", (System.Linq.Expressions.Expression<Func<short>>)(() => Model.Anno));
            item.CloseComponent();
        }));
        builder.CloseComponent();

        // Ufficio
        builder.OpenComponent<DxFormLayoutItem>(116);
        builder.AddComponentParameter(117, "Field", "IDUfficio");
        builder.AddComponentParameter(118, "ColSpanMd", 12);
        builder.AddComponentParameter(119, "CaptionCssClass", requiredCss);
        builder.AddComponentParameter(120, "Caption", CustomUtils.GetDisplayName<NumeratoreDTO>("IDUfficio") + " " + requiredMark);
        builder.AddAttribute(121, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<UfficiComboBox>(122);
            item.AddComponentParameter(123, "HandleSelect",
                EventCallback.Factory.Create<UfficiRowDTO>(this, HandleUffici));
            // The office can be chosen only for a new counter; the selection reaches
            // Model.IDUfficio through HandleUffici.
            item.AddComponentParameter(124, "IsEnabled", IsNew);
            item.AddComponentParameter(125, "SelectedUfficio", SelectedUfficio);
            item.CloseComponent();

            item.OpenComponent<ValidationMessage<int>>(127);
            item.AddComponentParameter(128, "For", (System.Linq.Expressions.Expression<Func<int>>)(() => Model.IDUfficio));
            item.CloseComponent();
        }));
        builder.CloseComponent();

        // Ultimo numero
        builder.OpenComponent<DxFormLayoutItem>(130);
        builder.AddComponentParameter(131, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(132, "Field", "UltimoNr");
        builder.AddComponentParameter(133, "ColSpanMd", 6);
        builder.AddComponentParameter(134, "CaptionCssClass", requiredCss);
        builder.AddComponentParameter(135, "Caption", CustomUtils.GetDisplayName<NumeratoreDTO>("UltimoNr") + " " + requiredMark);
        builder.AddAttribute(136, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            // A nullable int lets an empty input store null in UltimoNr instead of zero.
            item.OpenComponent<DxMaskedInput<int?>>(137);
            item.AddComponentParameter(138, "NullText", "");
            item.AddComponentParameter(139, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            item.AddComponentParameter(140, "Enabled", enabled);
            item.AddComponentParameter(141, "InputId", "ultimoNr");
            item.AddComponentParameter(142, "MaskMode", MaskMode.Numeric);
            item.AddComponentParameter(143, "Value", Model.UltimoNr);
            item.AddComponentParameter(144, "ValueChanged",
                EventCallback.Factory.Create<int?>(this, value => Model.UltimoNr = value));
            item.AddComponentParameter(145, "ValueExpression", (System.Linq.Expressions.Expression<Func<int?>>)(() => Model.UltimoNr));
            item.CloseComponent();

            item.OpenComponent<ValidationMessage<int?>>(147);
            item.AddComponentParameter(148, "For", (System.Linq.Expressions.Expression<Func<int?>>)(() => Model.UltimoNr));
            item.CloseComponent();
        }));
        builder.CloseComponent();

        // Ultima data
        builder.OpenComponent<DxFormLayoutItem>(150);
        builder.AddComponentParameter(151, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(152, "Field", "UltimaData");
        builder.AddComponentParameter(153, "ColSpanMd", 4);
        builder.AddComponentParameter(154, "CaptionCssClass", requiredCss);
        builder.AddComponentParameter(155, "Caption", CustomUtils.GetDisplayName<NumeratoreDTO>("UltimaData") + " " + requiredMark);
        builder.AddAttribute(156, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxDateEdit<DateTime?>>(157);
            item.AddComponentParameter(158, "DropDownVisible", IsDropDownVisible);
            item.AddComponentParameter(159, "CustomDisabledDate",
                EventCallback.Factory.Create<CalendarCustomDisabledDateEventArgs>(this,
                    args => args.IsDisabled = args.Date.Year < 1800));
            item.AddComponentParameter(160, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            item.AddComponentParameter(161, "NullText", "");
            item.AddComponentParameter(162, "InputId", "ultimaData");
            item.AddComponentParameter(163, "Enabled", enabled);
            item.AddComponentParameter(164, "Date", Model.UltimaData);
            item.AddComponentParameter(165, "DateChanged",
                EventCallback.Factory.Create<DateTime?>(this, value => Model.UltimaData = value));
            item.AddComponentParameter(166, "DateExpression", (System.Linq.Expressions.Expression<Func<DateTime?>>)(() => Model.UltimaData));
            item.CloseComponent();

            item.OpenComponent<ValidationMessage<DateTime?>>(168);
            item.AddComponentParameter(169, "For", (System.Linq.Expressions.Expression<Func<DateTime?>>)(() => Model.UltimaData));
            item.CloseComponent();
        }));
        builder.CloseComponent();

        // In uso
        builder.OpenComponent<DxFormLayoutItem>(171);
        builder.AddComponentParameter(172, "CaptionPosition", CaptionPosition.Vertical);
        builder.AddComponentParameter(173, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(174, "Field", "InUso");
        builder.AddComponentParameter(175, "ColSpanMd", 4);
        builder.AddComponentParameter(176, "Caption", CustomUtils.GetDisplayName<NumeratoreDTO>("InUso") ?? "");
        builder.AddAttribute(177, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxCheckBox<bool>>(178);
            item.AddComponentParameter(179, "InputId", "disattivo");
            item.AddComponentParameter(180, "Enabled", enabled);
            // The checkbox is bound directly to Model.InUso and has no validation message.
            item.AddComponentParameter(181, "Checked", Model.InUso);
            item.AddComponentParameter(182, "CheckedChanged",
                EventCallback.Factory.Create<bool>(this, value => Model.InUso = value));
            item.AddComponentParameter(183, "CheckedExpression", (System.Linq.Expressions.Expression<Func<bool>>)(() => Model.InUso));
            item.CloseComponent();
        }));
        builder.CloseComponent();

        // Ultimo occhiello
        builder.OpenComponent<DxFormLayoutItem>(185);
        builder.AddComponentParameter(186, "Field", "UltimoOcchiello");
        builder.AddComponentParameter(187, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(188, "CaptionCssClass", requiredCss);
        builder.AddComponentParameter(189, "ColSpanMd", 4);
        builder.AddComponentParameter(190, "Caption", CustomUtils.GetDisplayName<NumeratoreDTO>("UltimoOcchiello") + " " + requiredMark);
        builder.AddAttribute(191, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxComboBox<EnumMapper<TipoOcchiello>, TipoOcchiello>>(192);
            // Combo options come from the helper for the enum, shown through DisplayName and
            // stored through the Value field; AllowUserInput false restricts entry to those
            // options.
            item.AddComponentParameter(193, "Data", CustomUtils.GetEnumsDataForComboBox<TipoOcchiello>());
            item.AddComponentParameter(194, "TextFieldName", "DisplayName");
            item.AddComponentParameter(195, "ValueFieldName", "Value");
            item.AddComponentParameter(196, "AllowUserInput", false);
            item.AddComponentParameter(197, "Enabled", enabled);
            item.AddComponentParameter(198, "NullText", "Scegli Tipologia Occhiello");
            item.AddComponentParameter(199, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            item.AddComponentParameter(200, "InputId", "ultimoOcchiello");
            item.AddComponentParameter(201, "Value", Model.UltimoOcchiello);
            item.AddComponentParameter(202, "ValueChanged",
                EventCallback.Factory.Create<TipoOcchiello>(this, value => Model.UltimoOcchiello = value));
            item.AddComponentParameter(203, "ValueExpression", (System.Linq.Expressions.Expression<Func<TipoOcchiello>>)(() => Model.UltimoOcchiello));
            item.CloseComponent();

            item.OpenComponent<ValidationMessage<TipoOcchiello>>(205);
            item.AddComponentParameter(206, "For", (System.Linq.Expressions.Expression<Func<TipoOcchiello>>)(() => Model.UltimoOcchiello));
            item.CloseComponent();
        }));
        builder.CloseComponent();

        // Ultima posizione
        builder.OpenComponent<DxFormLayoutItem>(208);
        builder.AddComponentParameter(209, "Field", "UltimaPosizione");
        builder.AddComponentParameter(210, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(211, "CaptionCssClass", requiredCss);
        builder.AddComponentParameter(212, "ColSpanMd", 4);
        builder.AddComponentParameter(213, "Caption", CustomUtils.GetDisplayName<NumeratoreDTO>("UltimaPosizione") + " " + requiredMark);
        builder.AddAttribute(214, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxComboBox<EnumMapper<TipoPosizione>, TipoPosizione>>(215);
            // Same pattern as the occhiello combo, bound to Model.UltimaPosizione with its own
            // validation message.
            item.AddComponentParameter(216, "Data", CustomUtils.GetEnumsDataForComboBox<TipoPosizione>());
            item.AddComponentParameter(217, "TextFieldName", "DisplayName");
            item.AddComponentParameter(218, "ValueFieldName", "Value");
            item.AddComponentParameter(219, "AllowUserInput", false);
            item.AddComponentParameter(220, "NullText", "Scegli Tipologia Posizione");
            item.AddComponentParameter(221, "Enabled", enabled);
            item.AddComponentParameter(222, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            item.AddComponentParameter(223, "InputId", "ultimaPosizione");
            item.AddComponentParameter(224, "Value", Model.UltimaPosizione);
            item.AddComponentParameter(225, "ValueChanged",
                EventCallback.Factory.Create<TipoPosizione>(this, value => Model.UltimaPosizione = value));
            item.AddComponentParameter(226, "ValueExpression", (System.Linq.Expressions.Expression<Func<TipoPosizione>>)(() => Model.UltimaPosizione));
            item.CloseComponent();

            item.OpenComponent<ValidationMessage<TipoPosizione>>(228);
            item.AddComponentParameter(229, "For", (System.Linq.Expressions.Expression<Func<TipoPosizione>>)(() => Model.UltimaPosizione));
            item.CloseComponent();
        }));
        builder.CloseComponent();

        // Bottoni annulla / conferma
        Dictionary<string, object>? confirmAttributes = DatiRegistro.Anno == 0
            ? null
            : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" };

        // A new counter keeps the component's default confirm text, while an existing one gets the
        // "Salva Modifiche" label; a null dictionary adds no attributes.
        builder.OpenComponent<CancelConfirmButtons>(231);
        // The confirm button submits the enclosing EditForm, which leads to Save when validation
        // passes.
        builder.AddComponentParameter(232, "SubmitOnClick", true);
        builder.AddMultipleAttributes(233, confirmAttributes);
        // Both buttons are hidden in view mode, so saving requires entering edit mode first or
        // creating a new counter.
        builder.AddComponentParameter(234, "FirstButtonVisible", enabled);
        builder.AddComponentParameter(235, "SecondButtonVisible", enabled);
        // Cancel reuses HandleEdit, so it restores the snapshot for an existing counter or closes
        // the modal for a new one.
        builder.AddComponentParameter(236, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
        builder.CloseComponent();
    }

}
