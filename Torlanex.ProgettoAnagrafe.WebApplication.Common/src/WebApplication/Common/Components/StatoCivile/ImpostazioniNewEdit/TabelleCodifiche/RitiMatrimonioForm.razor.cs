/*
 * Shows one marriage-rite record in a full-width DevExpress window, loads it from the REST API,
 * lets the user edit it and saves it back with POST for a new record or PUT for an existing one.
 * Element keeps a separate copy of the loaded record while Model is the object the form binds to,
 * so leaving edit mode can put the loaded values back. On start the component loads the row named
 * by Selected, or opens in edit mode when Selected has no code. Navigate moves Selected along
 * OrderedData and reloads. The render methods build the window, header, previous/next arrows and
 * form by hand, each in its own block of sequence numbers, and after a save the parent is told
 * through SaveData and then Close.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.TabelleCodifiche;

/// <summary>
/// Renders in C# through BuildRenderTree rather than markup; the visible state is IsEditing,
/// IsLoading, Title and Model, changed by the lifecycle method and the handlers wired into the
/// render tree.
/// </summary>
public class RitiMatrimonioForm : ComponentBase
{
    /// <summary>
    /// Used for the GET that loads a record and for the POST or PUT that saves it, all on the
    /// /api/RitiMatrimonio path.
    /// </summary>
    [Inject]
    private RestAPI Apis { get; set; }
    [Parameter]
    public RitiMatrimonioRowDTO Selected { get; set; } = default!;
    [Parameter]
    public bool IsVisible { get; set; } = default!;
    [Parameter]
    public List<RitiMatrimonioRowDTO> OrderedData { get; set; } = new();
    [Parameter]
    public EventCallback SaveData { get; set; } = default!;
    [Parameter]
    public EventCallback Close { get; set; } = default!;
    /// <summary>
    /// Copy of the record as last read by GetRito, built field by field so it is a different object
    /// from Model. A blank Codice here marks the record as new: Save then posts, and the Codice
    /// editor stays enabled.
    /// </summary>
    private RitiMatrimonioDTO Element { get; set; } = new();
    /// <summary>
    /// Object the form edits; after GetRito it is the API response itself, and cancelling copies
    /// Element's values back into it.
    /// </summary>
    protected RitiMatrimonioDTO Model = new();
    protected string Title { get; set; } = "Riti Matrimonio";
    /// <summary>
    /// False shows the record read-only; true enables the editors, the validator and the
    /// cancel/confirm buttons.
    /// </summary>
    public bool IsEditing { get; set; } = false;
    /// <summary>
    /// Passed to the Loader in the header while GetRito or Save waits on the API.
    /// </summary>
    public bool IsLoading { get; set; } = false;

    /// <summary>
    /// With a code there is a saved record to load; without one the form starts empty and already
    /// in edit mode, since there is nothing to view.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        if (Selected != null && !string.IsNullOrWhiteSpace(Selected.Codice))
            await GetRito();
        else
            IsEditing = true;
    }

    /// <summary>
    /// Receives each field change reported by the DxFormLayout, replaces Model with what
    /// CustomUtils.OnItemUpdating returns, and re-renders so the editors show the new value.
    /// </summary>
    private void OnItemUpdating(KeyValuePair<string, object> pair)
    {
        Model = CustomUtils.OnItemUpdating(Model, pair);
        StateHasChanged();
    }

    /// <summary>
    /// The task from Close is not awaited, so this returns once the parent's handler has started.
    /// </summary>
    public void CloseModal()
        => Close.InvokeAsync();

    /// <summary>
    /// Serves both as the header edit button and as the cancel action of the form buttons, with
    /// three cases: from view mode it only turns editing on; while editing an existing record it
    /// drops the user's changes by copying Element's saved values into Model and returns to view;
    /// while editing a new record there is nothing to return to, so the window is closed.
    /// </summary>
    public void HandleEdit()
    {
        if (!IsEditing)
        {
            IsEditing = true;
        }
        else if (!string.IsNullOrWhiteSpace(Selected?.Codice))
        {
            // The copy goes field by field, so Model and Element stay separate objects and later
            // edits to Model do not reach the saved copy.
            Model.Codice = Selected.Codice;
            Model.Celebrante = Element.Celebrante;
            Model.LetturaArticoliCC = Element.LetturaArticoliCC;
            Model.Culto = Element.Culto;
            Model.Descrizione = Element.Descrizione;
            Model.Tipologia = Element.Tipologia;
            IsEditing = false;
        }
        else
        {
            Close.InvokeAsync();
        }
        // Needed in every branch so the header, editors and buttons pick up the new IsEditing
        // value.
        StateHasChanged();
    }

    /// <summary>
    /// Called by the EditForm only after a valid submit. Model's fields are copied into a new DTO
    /// for the request. Element's Codice decides the verb: blank means no record was loaded, so
    /// POST creates it; otherwise PUT updates it on the same path. The parent is then told to
    /// refresh and to close the window, in that order.
    /// </summary>
    public async Task Save(EditContext context)
    {
        var modelDTO = new RitiMatrimonioDTO()
        {
            Codice = Model.Codice,
            Celebrante = Model.Celebrante,
            LetturaArticoliCC = Model.LetturaArticoliCC,
            Culto = Model.Culto,
            Descrizione = Model.Descrizione,
            Tipologia = Model.Tipologia,
        };
        IsLoading = true;
        if (string.IsNullOrWhiteSpace(Element.Codice))
        {
            await Apis.Post<RitiMatrimonioDTO, RitiMatrimonioDTO>("/api/RitiMatrimonio", modelDTO);
        }
        else
        {
            await Apis.Put<RitiMatrimonioDTO,RitiMatrimonioDTO>("/api/RitiMatrimonio", modelDTO);
        }
        IsLoading = false;
        await SaveData.InvokeAsync();
        await Close.InvokeAsync();
    }

    /// <summary>
    /// Loads the record whose code is appended to the path; for example, code 12 gives GET
    /// /api/RitiMatrimonio/12. Element gets a field-by-field copy while Model takes the response
    /// object itself, so the form edits Model and Element keeps the values HandleEdit restores on
    /// cancel.
    /// </summary>
    private async Task GetRito()
    {
        IsLoading = true;
        var response = await Apis.Get<RitiMatrimonioDTO>("/api/RitiMatrimonio/" + Selected.Codice);
        Element = new()
        {
            Codice = response.Codice,
            Celebrante = response.Celebrante,
            LetturaArticoliCC = response.LetturaArticoliCC,
            Culto = response.Culto,
            Descrizione = response.Descrizione,
            Tipologia = response.Tipologia,
        };
        Model = response;
        // The title shows the loaded description after the fixed prefix.
        Title = "Riti Matrimonio - " + Model.Descrizione;
        IsLoading = false;

        // Needed because GetRito also runs from Navigate, after the first render.
        StateHasChanged();
    }

    /// <summary>
    /// True when Selected has no code, which hides the next arrow for a new record, or when its
    /// code is that of the last row. The render path calls it only after checking that OrderedData
    /// is not empty, since Last needs at least one row.
    /// </summary>
    protected bool IsLast()
        => string.IsNullOrWhiteSpace(Selected?.Codice) || OrderedData.Last().Codice == Selected.Codice;

    /// <summary>
    /// Same rule for the previous arrow, compared against the first row.
    /// </summary>
    protected bool IsFirst()
        => string.IsNullOrWhiteSpace(Selected?.Codice) || OrderedData.First().Codice == Selected.Codice;

    /// <summary>
    /// Runs when the Tipologia combo box selects an item. Choosing Religioso forces Culto to
    /// Cattolico, and the Culto combo box is disabled for that type, so the value stays fixed. Any
    /// other type leaves Culto unchanged.
    /// </summary>
    protected void HandleCulto(EnumMapper<TipoRito> tipoRito)
    {
        if (tipoRito.Value == TipoRito.Religioso)
        {
            Model.Culto = TipoCulto.Cattolico;
        }
    }
    protected async Task Navigate(NavigationEnum nav)
    {
        // If the current code is not in OrderedData, nothing happens. The navigation buttons are hidden at the ends
        // through IsFirst and IsLast, so when they are reached from the UI newIndex stays in
        // range.
        int index = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
        if (index < 0)
            return;
        // Example: with Selected at index 3, NEXT goes to index 4 and PREV to index 2.
        int newIndex = nav == NavigationEnum.NEXT ? index + 1 : index - 1;
        // Selected is pointed at the neighbouring row, because GetRito reads the code from
        // Selected. No row of OrderedData is changed.
        Selected = OrderedData[newIndex];
        // The reload makes Element, Model and Title match the new row; IsEditing is left
        // unchanged.
        await GetRito();
        StateHasChanged();
    }

    /// <summary>
    /// Outer DxWindow sized to the page width and to the height left under the popup margin.
    /// Sequence numbers are constants for each position in the code, because the renderer matches
    /// frames by them between renders; each render method keeps to its own numbers so none repeat.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxWindow>(0);
        builder.AddComponentParameter(1, "VerticalAlignment", VerticalAlignment.Top);
        builder.AddComponentParameter(2, "HorizontalAlignment", HorizontalAlignment.Center);
        builder.AddComponentParameter(3, "Width", "100vw");
        builder.AddComponentParameter(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
        builder.AddComponentParameter(5, "style", "transform: translate(0px, 72px);}");
        builder.AddComponentParameter(6, "CssClass", "ModuleBaseWindow");
        builder.AddComponentParameter(7, "ShowFooter", false);
        builder.AddComponentParameter(8, "ShowHeader", false);
        builder.AddComponentParameter(9, "Visible", IsVisible);
        // Stores the window's own visibility changes in IsVisible; the parent overwrites it
        // whenever it passes the parameter again.
        builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
        builder.AddAttribute(11, "ChildContent", (RenderFragment)RenderWindowContent);
        builder.CloseComponent();
    }

    /// <summary>
    /// Three-row grid: the header and the detail take their natural height, and an empty footer row
    /// takes the remaining space.
    /// </summary>
    private void RenderWindowContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxGridLayout>(12);
        builder.AddComponentParameter(13, "CssClass", "DetailView");
        builder.AddComponentParameter(14, "RowSpacing", "20px");
        builder.AddAttribute(15, "Rows", (RenderFragment)(rows =>
        {
            rows.OpenComponent<DxGridLayoutRow>(16);
            rows.AddComponentParameter(17, "Height", "auto");
            rows.CloseComponent();
            rows.AddMarkupContent(18, "\n");
            rows.OpenComponent<DxGridLayoutRow>(19);
            rows.AddComponentParameter(20, "Height", "auto");
            rows.CloseComponent();
            rows.AddMarkupContent(21, "\n");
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
            items.AddMarkupContent(41, "\n");
            items.OpenComponent<DxGridLayoutItem>(42);
            items.AddComponentParameter(43, "Row", 1);
            items.AddAttribute(44, "Template", (RenderFragment)RenderDetail);
            items.CloseComponent();
            items.AddMarkupContent(229, "\n");
            items.OpenComponent<DxGridLayoutItem>(230);
            items.AddComponentParameter(231, "Row", 2);
            items.AddComponentParameter(232, "Area", "footer");
            items.AddComponentParameter(233, "CssClass", "TablesDetailViewContent");
            items.AddAttribute(234, "Template", (RenderFragment)(footer => { }));
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Loader, a back button that closes through CloseModal, and the title header whose edit button
    /// calls HandleEdit. IsNew is computed from Model.Codice, so it turns false as soon as a code
    /// is typed into a new record.
    /// </summary>
    private void RenderHeader(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Loader.Loader>(28);
        builder.AddComponentParameter(29, "IsLoading", IsLoading);
        builder.CloseComponent();
        builder.AddMarkupContent(30, "\n");
        builder.OpenComponent<DxButton>(31);
        builder.AddComponentParameter(32, "RenderStyle", ButtonRenderStyle.Secondary);
        builder.AddComponentParameter(33, "CssClass", "back-button");
        builder.AddComponentParameter(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
        builder.AddComponentParameter(35, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
        builder.CloseComponent();
        builder.AddMarkupContent(36, "\n");
        builder.OpenComponent<Modal.DetailViewHeader.DetailViewHeader>(37);
        builder.AddComponentParameter(38, "Title", Title);
        builder.AddComponentParameter(39, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
        builder.AddComponentParameter(40, "IsNew", string.IsNullOrWhiteSpace(Model.Codice));
        builder.CloseComponent();
    }

    /// <summary>
    /// Three columns: the previous arrow, the form and the next arrow. The arrows are left out when
    /// OrderedData is empty and are otherwise hidden at the ends through IsFirst and IsLast.
    /// </summary>
    private void RenderDetail(RenderTreeBuilder builder)
    {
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
            columns.AddMarkupContent(52, "\n");
            columns.OpenComponent<DxGridLayoutColumn>(53);
            columns.AddComponentParameter(54, "Width", "minmax(0,1fr)");
            columns.CloseComponent();
            columns.AddMarkupContent(55, "\n");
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
            items.AddAttribute(63, "Template", (RenderFragment)(previous =>
            {
                if (OrderedData.Count > 0)
                {
                    previous.OpenComponent<DetailViewNavigation>(64);
                    // False at the first row or for a new record, so this button never asks
                    // Navigate for an index below 0.
                    previous.AddComponentParameter(65, "Show", !IsFirst());
                    previous.AddComponentParameter(66, "NavEnum", NavigationEnum.PREV);
                    previous.AddComponentParameter(67, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                    previous.AddComponentParameter(68, "CssClass", "previous-record-button");
                    previous.CloseComponent();
                }
            }));
            items.CloseComponent();
            items.AddMarkupContent(69, "\n");
            items.OpenComponent<DxGridLayoutItem>(70);
            items.AddComponentParameter(71, "Row", 0);
            items.AddComponentParameter(72, "Column", 1);
            items.AddComponentParameter(73, "CssClass", "DetailViewModelContent");
            items.AddAttribute(74, "Template", (RenderFragment)RenderForm);
            items.CloseComponent();
            items.AddMarkupContent(218, "\n");
            items.OpenComponent<DxGridLayoutItem>(219);
            items.AddComponentParameter(220, "Row", 0);
            items.AddComponentParameter(221, "Column", 2);
            items.AddComponentParameter(222, "CssClass", "DetailViewNavigation");
            items.AddAttribute(223, "Template", (RenderFragment)(next =>
            {
                if (OrderedData.Count > 0)
                {
                    next.OpenComponent<DetailViewNavigation>(224);
                    // False at the last row or for a new record, so this button never asks
                    // Navigate for an index past the end.
                    next.AddComponentParameter(225, "Show", !IsLast());
                    next.AddComponentParameter(226, "NavEnum", NavigationEnum.NEXT);
                    next.AddComponentParameter(227, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                    next.AddComponentParameter(228, "CssClass", "next-record-button");
                    next.CloseComponent();
                }
            }));
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The backdrop and container classes switch on IsEditing to overlay the form while it is
    /// editable. The EditForm binds to Model and calls Save only on a valid submit; the edit
    /// context handed to the child content is not used.
    /// </summary>
    private void RenderForm(RenderTreeBuilder builder)
    {
        builder.OpenElement(75, "div");
        builder.AddAttribute(76, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
        builder.CloseElement();
        builder.AddMarkupContent(77, "\n");
        builder.OpenElement(78, "div");
        builder.AddAttribute(79, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
        builder.OpenComponent<EditForm>(80);
        builder.AddComponentParameter(81, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
        builder.AddComponentParameter(82, "Model", Model);
        builder.AddAttribute(83, "ChildContent", (RenderFragment<EditContext>)(editContext => RenderFormContent));
        builder.CloseComponent();
        builder.CloseElement();
    }

    private void RenderFormContent(RenderTreeBuilder builder)
    {
        // Added only in edit mode, so the data annotations on Model are checked and reported only
        // while the form can be submitted.
        if (IsEditing)
        {
            builder.OpenComponent<DataAnnotationsValidator>(84);
            builder.CloseComponent();
        }
        builder.OpenComponent<DxFormLayout>(85);
        builder.AddComponentParameter(86, "CaptionPosition", CaptionPosition.Horizontal);
        builder.AddComponentParameter(87, "CssClass", "w-100");
        builder.AddComponentParameter(88, "Data", Model);
        // Field changes reported by the layout go through OnItemUpdating; each editor also has its
        // own change callback that writes into Model.
        builder.AddComponentParameter(89, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
        builder.AddAttribute(90, "ChildContent", (RenderFragment)RenderFormItems);
        builder.CloseComponent();
    }

    /// <summary>
    /// Each editor is enabled only while IsEditing, and Codice and Descrizione show a required
    /// marker then. The sequence blocks leave room for the helpers: AddEnumComboBox takes up to
    /// twelve numbers from its start and AddValidationMessage takes two.
    /// </summary>
    private void RenderFormItems(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxFormLayoutItem>(91);
        builder.AddComponentParameter(92, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(93, "Field", "Codice");
        builder.AddComponentParameter(94, "ColSpanMd", 3);
        builder.AddComponentParameter(95, "CaptionCssClass", IsEditing ? "Required" : "");
        builder.AddComponentParameter(96, "Caption", "Codice " + (IsEditing ? "*" : ""));
        builder.AddAttribute(97, "ChildContent", (RenderFragment<object>)(context => RenderCodice));
        builder.CloseComponent();
        builder.AddMarkupContent(111, "\n");

        builder.OpenComponent<DxFormLayoutItem>(112);
        builder.AddComponentParameter(113, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(114, "Field", "Descrizione");
        builder.AddComponentParameter(115, "ColSpanMd", 9);
        builder.AddComponentParameter(116, "CaptionCssClass", IsEditing ? "Required" : "");
        builder.AddComponentParameter(117, "Caption", "Descrizione " + (IsEditing ? "*" : ""));
        builder.AddAttribute(118, "ChildContent", (RenderFragment<object>)(context => editor =>
        {
            editor.OpenComponent<DxTextBox>(119);
            editor.AddComponentParameter(120, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            editor.AddComponentParameter(121, "Enabled", IsEditing);
            editor.AddComponentParameter(122, "InputId", "ritoDescrizione");
            editor.AddComponentParameter(123, "Text", Model.Descrizione);
            editor.AddComponentParameter(124, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Descrizione = value));
            editor.AddComponentParameter(125, "TextExpression", (Expression<Func<string>>)(() => Model.Descrizione));
            editor.CloseComponent();
            editor.AddMarkupContent(126, "\n");
            // Takes sequence numbers 127 and 128.
            AddValidationMessage(editor, 127, () => Model.Descrizione);
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(129, "\n");

        builder.OpenComponent<DxFormLayoutItem>(130);
        builder.AddComponentParameter(131, "BeginRow", true);
        builder.AddComponentParameter(132, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(133, "Field", "Tipologia");
        builder.AddComponentParameter(134, "ColSpanMd", 4);
        builder.AddComponentParameter(135, "Caption", "Tipologia");
        builder.AddAttribute(136, "ChildContent", (RenderFragment<object>)(context => editor =>
        {
            // This is the only combo box given a selection handler, so picking a type can change
            // Culto through HandleCulto.
            AddEnumComboBox(editor, 137, IsEditing, "Scegli Tipologia di Rito", "ritoTipoRito",
                Model.Tipologia, value => Model.Tipologia = value, () => Model.Tipologia,
                tipoRito => HandleCulto(tipoRito));
            editor.AddMarkupContent(150, "\n");
            AddValidationMessage(editor, 151, () => Model.Tipologia);
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(153, "\n");

        builder.OpenComponent<DxFormLayoutItem>(154);
        builder.AddComponentParameter(155, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(156, "Field", "Culto");
        builder.AddComponentParameter(157, "ColSpanMd", 4);
        builder.AddComponentParameter(158, "Caption", "Culto");
        builder.AddAttribute(159, "ChildContent", (RenderFragment<object>)(context => editor =>
        {
            // Disabled for Religioso because HandleCulto fixes Culto to Cattolico for that type.
            AddEnumComboBox(editor, 160, IsEditing && Model.Tipologia != TipoRito.Religioso, "Scegli Tipologia di Rito", "ritoTipoCulto",
                Model.Culto, value => Model.Culto = value, () => Model.Culto);
            editor.AddMarkupContent(172, "\n");
            AddValidationMessage(editor, 173, () => Model.Culto);
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(175, "\n");

        builder.OpenComponent<DxFormLayoutItem>(176);
        builder.AddComponentParameter(177, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(178, "Field", "Celebrante");
        builder.AddComponentParameter(179, "ColSpanMd", 4);
        builder.AddComponentParameter(180, "Caption", "Celebrante");
        builder.AddAttribute(181, "ChildContent", (RenderFragment<object>)(context => editor =>
        {
            AddEnumComboBox(editor, 182, IsEditing, "Scegli Celebrante", "ritoTipoCelebrante",
                Model.Celebrante, value => Model.Celebrante = value, () => Model.Celebrante);
            editor.AddMarkupContent(194, "\n");
            AddValidationMessage(editor, 195, () => Model.Celebrante);
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(197, "\n");

        builder.OpenComponent<DxFormLayoutItem>(198);
        builder.AddComponentParameter(199, "CaptionPosition", CaptionPosition.Vertical);
        builder.AddComponentParameter(200, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(201, "Field", "LetturaArticoliCC");
        builder.AddComponentParameter(202, "ColSpanMd", 6);
        // The caption is taken from CustomUtils.GetDisplayName for the LetturaArticoliCC property
        // of the DTO.
        builder.AddComponentParameter(203, "Caption", CustomUtils.GetDisplayName<RitiMatrimonioDTO>("LetturaArticoliCC"));
        builder.AddAttribute(204, "ChildContent", (RenderFragment<object>)(context => editor =>
        {
            editor.OpenComponent<DxCheckBox<bool>>(205);
            editor.AddComponentParameter(206, "Enabled", IsEditing);
            editor.AddComponentParameter(207, "InputId", "ritoLetturaArticoliCC");
            editor.AddComponentParameter(208, "Checked", Model.LetturaArticoliCC);
            editor.AddComponentParameter(209, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.LetturaArticoliCC = value));
            editor.AddComponentParameter(210, "CheckedExpression", (Expression<Func<bool>>)(() => Model.LetturaArticoliCC));
            editor.CloseComponent();
        }));
        builder.CloseComponent();
        builder.AddMarkupContent(211, "\n");

        builder.OpenComponent<CancelConfirmButtons>(212);
        // With a null dictionary AddMultipleAttributes adds nothing, so the buttons keep their
        // default confirm text while Model.Codice is null. Any non-null code, including one typed
        // into a new record, switches the text to Salva Modifiche.
        Dictionary<string, object>? confirmAttributes = Model.Codice == null
            ? null
            : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" };
        builder.AddMultipleAttributes(213, confirmAttributes);
        builder.AddComponentParameter(214, "SubmitOnClick", true);
        // Both buttons appear only in edit mode; confirm submits the EditForm and cancel runs
        // HandleEdit.
        builder.AddComponentParameter(215, "FirstButtonVisible", IsEditing);
        builder.AddComponentParameter(216, "SecondButtonVisible", IsEditing);
        builder.AddComponentParameter(217, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
        builder.CloseComponent();
    }

    /// <summary>
    /// Codice is entered as a whole number held in a string. It is editable only while Element has
    /// no code, so the UI cannot change an existing record's key, and Save's POST or PUT choice
    /// stays tied to the loaded record.
    /// </summary>
    private void RenderCodice(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxMaskedInput<string>>(98);
        builder.AddComponentParameter(99, "NullText", "");
        builder.AddComponentParameter(100, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        builder.AddComponentParameter(101, "Enabled", IsEditing && string.IsNullOrWhiteSpace(Element?.Codice));
        builder.AddComponentParameter(102, "InputId", "ritoCodice");
        builder.AddComponentParameter(103, "MaskMode", MaskMode.Numeric);
        builder.AddComponentParameter(104, "Mask", NumericMask.WholeNumber);
        builder.AddComponentParameter(105, "Value", Model.Codice);
        builder.AddComponentParameter(106, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Model.Codice = value));
        builder.AddComponentParameter(107, "ValueExpression", (Expression<Func<string>>)(() => Model.Codice));
        builder.CloseComponent();
        builder.AddMarkupContent(108, "\n");
        AddValidationMessage(builder, 109, () => Model.Codice);
    }

    /// <summary>
    /// Builds a DxComboBox whose data comes from CustomUtils.GetEnumsDataForComboBox, showing
    /// DisplayName, binding Value and not allowing typed input. It uses sequence through
    /// sequence+11: nine fixed slots, then SelectedItemChanged only when a handler is given, then
    /// Value, ValueChanged and ValueExpression. Starting at 137 with a handler, these four take 146
    /// to 149; starting at 160 without one, the last three take 169 to 171.
    /// </summary>
    private void AddEnumComboBox<TEnum>(RenderTreeBuilder builder, int sequence, bool enabled, string nullText, string inputId,
        TEnum value, Action<TEnum> valueChanged, Expression<Func<TEnum>> valueExpression,
        Action<EnumMapper<TEnum>>? selectedItemChanged = null)
        where TEnum : struct, Enum
    {
        builder.OpenComponent<DxComboBox<EnumMapper<TEnum>, TEnum>>(sequence);
        builder.AddComponentParameter(sequence + 1, "Data", CustomUtils.GetEnumsDataForComboBox<TEnum>());
        builder.AddComponentParameter(sequence + 2, "Enabled", enabled);
        builder.AddComponentParameter(sequence + 3, "TextFieldName", "DisplayName");
        builder.AddComponentParameter(sequence + 4, "ValueFieldName", "Value");
        builder.AddComponentParameter(sequence + 5, "AllowUserInput", false);
        builder.AddComponentParameter(sequence + 6, "NullText", nullText);
        builder.AddComponentParameter(sequence + 7, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
        builder.AddComponentParameter(sequence + 8, "InputId", inputId);
        int next = sequence + 9;
        // Each call site either always or never passes a handler, so the numbers after this point
        // stay the same for that position from one render to the next.
        if (selectedItemChanged != null)
        {
            builder.AddComponentParameter(next++, "SelectedItemChanged", EventCallback.Factory.Create<EnumMapper<TEnum>>(this, selectedItemChanged));
        }
        builder.AddComponentParameter(next++, "Value", value);
        builder.AddComponentParameter(next++, "ValueChanged", EventCallback.Factory.Create<TEnum>(this, valueChanged));
        builder.AddComponentParameter(next, "ValueExpression", valueExpression);
        builder.CloseComponent();
    }

    /// <summary>
    /// Adds a ValidationMessage for the given field at sequence and sequence+1; it shows only
    /// messages produced by a validator inside the surrounding EditForm.
    /// </summary>
    private static void AddValidationMessage<TValue>(RenderTreeBuilder builder, int sequence, Expression<Func<TValue>> field)
    {
        builder.OpenComponent<ValidationMessage<TValue>>(sequence);
        builder.AddComponentParameter(sequence + 1, "For", field);
        builder.CloseComponent();
    }
}
