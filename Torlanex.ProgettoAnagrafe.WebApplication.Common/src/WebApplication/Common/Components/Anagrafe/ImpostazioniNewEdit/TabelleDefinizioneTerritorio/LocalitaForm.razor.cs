/*
 * Displays one Località record in a full-screen DevExpress window, lets the user edit it, and
 * saves it through the REST API. On start it either loads the selected record or opens an empty
 * form in edit mode for a new one. GetData fills two objects: Model, which the form binds to and
 * edits, and Element, a separate copy kept so HandleEdit can roll back a cancelled edit. Save
 * sends Model with POST or PUT, depending on whether a record was loaded, then tells the parent
 * through SaveData and Close. Previous/next buttons move through the parent's OrderedData list by
 * reloading the record with the adjacent Codice.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Localita;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using BlazorBootstrap;
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleDefinizioneTerritorio;

/// <summary>
/// Builds its markup by hand in BuildRenderTree, so every value that can change (IsEditing,
/// IsLoading, Model, Title) is read again on each render, and every handler that changes state
/// calls StateHasChanged.
/// </summary>
public class
    LocalitaForm : ComponentBase
{
    /// <summary>
    /// Client used for the GET, POST and PUT calls on /api/Localita.
    /// </summary>
    [Inject]
    private RestAPI Apis { get; set; }

    /// <summary>
    /// Row picked in the parent list. Null or Codice 0 means a new record. Navigate overwrites its
    /// Codice in place.
    /// </summary>
    [Parameter]
    public LocalitaRowDTO Selected { get; set; }

    [Parameter]
    public bool IsVisible { get; set; }

    [Parameter]
    public EventCallback SaveData { get; set; }

    [Parameter]
    public EventCallback Close { get; set; }

    /// <summary>
    /// The parent's rows in display order. Only Codice is read, to find the current position and
    /// the neighbours for the previous/next buttons.
    /// </summary>
    [Parameter]
    public List<LocalitaRowDTO> OrderedData { get; set; } = new List<LocalitaRowDTO>();

    /// <summary>
    /// Snapshot of the loaded record's Codice and Descrizione. Only GetData replaces it, so until a
    /// record is loaded it stays the instance created here. Save picks POST when its Codice is 0.
    /// </summary>
    private GestioneLocalitaDTO Element { get; set; } = new GestioneLocalitaDTO();
    /// <summary>
    /// Object the EditForm and DxFormLayout bind to. After GetData it is the instance the API
    /// returned, and user edits change it directly.
    /// </summary>
    protected GestioneLocalitaDTO Model = new GestioneLocalitaDTO();
    protected string Title { get; set; } = "Località";
    public bool IsEditing { get; set; }
    public bool IsLoading { get; set; }
    public bool IsNew { get; set; }

    /// <summary>
    /// Pattern `{ Codice: not 0 }` needs Selected to be non-null with a non-zero code. For example,
    /// a null Selected or one with Codice 0 skips the API call and opens the form already editable.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        if (Selected is { Codice: not 0 })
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
    /// DxFormLayout reports each field change as a name/value pair. The helper's returned object
    /// replaces Model, and the re-render shows the new value.
    /// </summary>
    private void OnItemUpdating(KeyValuePair<string, object> pair)
    {
        Model = CustomUtils.OnItemUpdating(Model, pair);
        StateHasChanged();
    }

    /// <summary>
    /// Starts the parent's Close callback without awaiting it.
    /// </summary>
    public void CloseModal()
    {
        Close.InvokeAsync();
    }

    /// <summary>
    /// Shared by the header's edit button and the form's cancel button. When not editing it turns
    /// editing on. When editing it acts as cancel.
    /// </summary>
    public void HandleEdit()
    {
        if (!IsEditing)
        {
            IsEditing = true;
        }
        else
        {
            // A new record has no snapshot to go back to, so cancelling it closes the window
            // instead.
            if (Selected is null or { Codice: 0 })
            {
                Close.InvokeAsync();
            }
            else
            {
                // Copies the two fields back from the Element snapshot, undoing any edits typed
                // into Model since the last load.
                Model.Codice = Element.Codice;
                Model.Descrizione = Element.Descrizione;

                IsEditing = false;
            }
        }

        StateHasChanged();
    }


    /// <summary>
    /// Runs only on a valid submit of the EditForm. While editing, the DataAnnotationsValidator is
    /// in the form, so the DTO's data annotations decide whether it is valid.
    /// </summary>
    public async Task Save(EditContext context)
    {
        IsLoading = true;

        // Element.Codice is non-zero only after GetData loaded an existing record, so loaded
        // records are updated with PUT and new ones created with POST. The value in Model.Codice
        // is not what decides this.
        if (Element.Codice == 0)
        {
            await Apis.Post<GestioneLocalitaDTO, GestioneLocalitaDTO>($"/api/Localita", Model);
        }
        else
        {
            await Apis.Put<GestioneLocalitaDTO, GestioneLocalitaDTO>($"/api/Localita", Model);
        }

        IsLoading = false;
        // The parent gets the submitted Model as the callback argument, and then the window asks
        // to be closed. The API response is not used.
        await SaveData.InvokeAsync(Model);
        await Close.InvokeAsync();
    }

    /// <summary>
    /// Loads the record for Selected.Codice. It is called from OnInitializedAsync and from Navigate
    /// after Selected.Codice has been changed.
    /// </summary>
    private async Task GetData()
    {
        IsLoading = true;

        // The response goes straight into Model. Element gets a separate new object with the same
        // two values, so later form edits on Model leave the snapshot untouched.
        GestioneLocalitaDTO temp = await Apis.Get<GestioneLocalitaDTO>($"/api/Localita/{Selected.Codice}");
        Element = new GestioneLocalitaDTO()
        {
            Codice = temp.Codice,
            Descrizione = temp.Descrizione,
        };
        Model = temp;
        // The title shows the loaded description, for example "Località - " followed by the
        // Descrizione text.
        Title = "Località - " + Model.Descrizione;

        IsLoading = false;
        StateHasChanged();
    }

    /// <summary>
    /// True when Selected is null or has the same Codice as the last row. For example, with codes
    /// [3, 7, 9] and Selected 9 it is true and the next button is hidden. Last() needs a non-empty
    /// list, and rendering calls this only inside the OrderedData.Count &gt; 0 check.
    /// </summary>
    protected bool IsLast()
    {
        return Selected is null || OrderedData.Last().Codice ==
               Selected.Codice;
    }

    /// <summary>
    /// Mirror of IsLast for the first row. With codes [3, 7, 9] and Selected 3 the previous button
    /// is hidden. It also needs a non-empty list.
    /// </summary>
    protected bool IsFirst()
    {
        return Selected is null || OrderedData.First().Codice ==
               Selected.Codice;
    }

    /// <summary>
    /// Moves to the neighbouring row by changing Selected.Codice and loading that record again.
    /// </summary>
    protected async Task Navigate(NavigationEnum nav)
    {
        // Finds the row by Codice, not by reference. For example, with codes [3, 7, 9], Selected 7
        // and NEXT, index 1 gives newIndex 2, Codice becomes 9, and GetData fetches record 9.
        int index = OrderedData.FindIndex(d => d.Codice ==
                                               Selected.Codice);
        // Stepping past either end is prevented only by the navigation buttons: "Show" is false on
        // the first record for PREV and on the last for NEXT. A record missing from the list, such
        // as a new one, is not moved.
        int newIndex = nav == NavigationEnum.NEXT ? index + 1 : index - 1;
        if (index < 0)
        {
            return;
        }
        Selected.Codice = OrderedData[newIndex].Codice;


        // Reloading replaces Model, Element and Title. Any unsaved edits in Model are dropped.
        await GetData();

        StateHasChanged();
    }

    /// <summary>
    /// Renders a window with a three-row grid: a header row, a body row and a stretching footer
    /// row. The body row holds a three-column grid with the previous button, the form and the next
    /// button.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxWindow>(0);
        builder.AddComponentParameter(1, "VerticalAlignment", DevExpress.Blazor.VerticalAlignment.Top);
        builder.AddComponentParameter(2, "HorizontalAlignment", DevExpress.Blazor.HorizontalAlignment.Center);
        builder.AddComponentParameter(3, "Width", "100vw");
        builder.AddComponentParameter(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
        builder.AddComponentParameter(5, "style", "transform: translate(0px, 72px);}");
        builder.AddComponentParameter(6, "CssClass", "ModuleBaseWindow");
        builder.AddComponentParameter(7, "ShowFooter", false);
        builder.AddComponentParameter(8, "ShowHeader", false);
        builder.AddComponentParameter(9, "Visible", IsVisible);
        // Keeps the window's own visibility changes in IsVisible, so the next render passes the
        // same value back.
        builder.AddComponentParameter(10, "VisibleChanged",
            EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
        builder.AddAttribute(11, "ChildContent", (RenderFragment)(windowBuilder =>
        {
            windowBuilder.OpenComponent<DxGridLayout>(12);
            windowBuilder.AddComponentParameter(13, "CssClass", "DetailView");
            windowBuilder.AddComponentParameter(14, "RowSpacing", "20px");
            windowBuilder.AddAttribute(15, "Rows", (RenderFragment)(rowsBuilder =>
            {
                rowsBuilder.OpenComponent<DxGridLayoutRow>(16);
                rowsBuilder.AddComponentParameter(17, "Height", "auto");
                rowsBuilder.CloseComponent();
                rowsBuilder.OpenComponent<DxGridLayoutRow>(19);
                rowsBuilder.AddComponentParameter(20, "Height", "auto");
                rowsBuilder.CloseComponent();
                rowsBuilder.OpenComponent<DxGridLayoutRow>(22);
                rowsBuilder.AddComponentParameter(23, "Height", "minmax(0, 1fr)");
                rowsBuilder.CloseComponent();
            }));
            windowBuilder.AddAttribute(24, "Items", (RenderFragment)(itemsBuilder =>
            {
                itemsBuilder.OpenComponent<DxGridLayoutItem>(25);
                itemsBuilder.AddComponentParameter(26, "Row", 0);
                // Header row: a loading indicator bound to IsLoading, a back button that closes
                // the window, and the DetailViewHeader with the title and the edit toggle.
                itemsBuilder.AddAttribute(27, "Template", (RenderFragment)(headerBuilder =>
                {
                    headerBuilder.OpenComponent<Loader.Loader>(28);
                    headerBuilder.AddComponentParameter(29, "IsLoading", IsLoading);
                    headerBuilder.CloseComponent();
                    headerBuilder.OpenComponent<DxButton>(31);
                    headerBuilder.AddComponentParameter(32, "RenderStyle", ButtonRenderStyle.Secondary);
                    headerBuilder.AddComponentParameter(33, "CssClass", "back-button");
                    headerBuilder.AddComponentParameter(34, "Click",
                        EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
                    headerBuilder.AddComponentParameter(35, "Attributes",
                        new Dictionary<string, object> { ["title"] = "Indietro" });
                    headerBuilder.CloseComponent();
                    headerBuilder.OpenComponent<DetailViewHeader>(37);
                    headerBuilder.AddComponentParameter(38, "Title", Title);
                    headerBuilder.AddComponentParameter(39, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
                    // The header works out whether the record is new from Selected directly, with
                    // the same null-or-zero rule as OnInitializedAsync.
                    headerBuilder.AddComponentParameter(40, "IsNew", Selected == null || Selected.Codice == 0);
                    headerBuilder.CloseComponent();
                }));
                itemsBuilder.CloseComponent();

                itemsBuilder.OpenComponent<DxGridLayoutItem>(42);
                itemsBuilder.AddComponentParameter(43, "Row", 1);
                itemsBuilder.AddAttribute(44, "Template", (RenderFragment)(bodyBuilder =>
                {
                    bodyBuilder.OpenComponent<DxGridLayout>(45);
                    bodyBuilder.AddAttribute(46, "Rows", (RenderFragment)(bodyRowsBuilder =>
                    {
                        bodyRowsBuilder.OpenComponent<DxGridLayoutRow>(47);
                        bodyRowsBuilder.AddComponentParameter(48, "Height", "minmax(0, 1fr)");
                        bodyRowsBuilder.CloseComponent();
                    }));
                    // Two fixed 150px side columns hold the navigation buttons, and the middle
                    // column takes the rest of the width.
                    bodyBuilder.AddAttribute(49, "Columns", (RenderFragment)(columnsBuilder =>
                    {
                        columnsBuilder.OpenComponent<DxGridLayoutColumn>(50);
                        columnsBuilder.AddComponentParameter(51, "Width", "150px");
                        columnsBuilder.CloseComponent();
                        columnsBuilder.OpenComponent<DxGridLayoutColumn>(53);
                        columnsBuilder.AddComponentParameter(54, "Width", "minmax(0,1fr)");
                        columnsBuilder.CloseComponent();
                        columnsBuilder.OpenComponent<DxGridLayoutColumn>(56);
                        columnsBuilder.AddComponentParameter(57, "Width", "150px");
                        columnsBuilder.CloseComponent();
                    }));
                    bodyBuilder.AddAttribute(58, "Items", (RenderFragment)(bodyItemsBuilder =>
                    {
                        bodyItemsBuilder.OpenComponent<DxGridLayoutItem>(59);
                        bodyItemsBuilder.AddComponentParameter(60, "Row", 0);
                        bodyItemsBuilder.AddComponentParameter(61, "Column", 0);
                        bodyItemsBuilder.AddComponentParameter(62, "CssClass", "DetailViewNavigation");
                        bodyItemsBuilder.AddAttribute(63, "Template", (RenderFragment)(prevBuilder =>
                        {
                            // With an empty OrderedData no button is rendered, so IsFirst and
                            // IsLast are never called on an empty list.
                            if (OrderedData.Count > 0)
                            {
                                prevBuilder.OpenComponent<DetailViewNavigation>(64);
                                prevBuilder.AddComponentParameter(65, "Show", !IsFirst());
                                prevBuilder.AddComponentParameter(66, "NavEnum", NavigationEnum.PREV);
                                prevBuilder.AddComponentParameter(67, "Navigate",
                                    EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                                prevBuilder.AddComponentParameter(68, "CssClass", "previous-record-button");
                                prevBuilder.CloseComponent();
                            }
                        }));
                        bodyItemsBuilder.CloseComponent();

                        bodyItemsBuilder.OpenComponent<DxGridLayoutItem>(70);
                        bodyItemsBuilder.AddComponentParameter(71, "Row", 0);
                        bodyItemsBuilder.AddComponentParameter(72, "Column", 1);
                        bodyItemsBuilder.AddComponentParameter(73, "CssClass", "DetailViewModelContent");
                        bodyItemsBuilder.AddAttribute(74, "Template", (RenderFragment)(contentBuilder =>
                        {
                            contentBuilder.OpenElement(75, "div");
                            // While editing, the backdrop becomes visible and the form container
                            // gets the "overlayed" class, putting the form above the rest of the
                            // view.
                            contentBuilder.AddAttribute(76, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
                            contentBuilder.CloseElement();
                            contentBuilder.OpenElement(78, "div");
                            contentBuilder.AddAttribute(79, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
                            contentBuilder.OpenComponent<EditForm>(80);
                            contentBuilder.AddComponentParameter(81, "OnValidSubmit",
                                EventCallback.Factory.Create<EditContext>(this, Save));
                            contentBuilder.AddComponentParameter(82, "Model", Model);
                            contentBuilder.AddAttribute(83, "ChildContent", (RenderFragment<EditContext>)(editContext => formBuilder =>
                            {
                                // The validator is added only in edit mode, so validation messages
                                // appear only while the user can change the fields.
                                if (IsEditing)
                                {
                                    formBuilder.OpenComponent<DataAnnotationsValidator>(84);
                                    formBuilder.CloseComponent();
                                }

                                formBuilder.OpenComponent<DxFormLayout>(85);
                                formBuilder.AddComponentParameter(86, "CaptionPosition", CaptionPosition.Vertical);
                                formBuilder.AddComponentParameter(87, "CssClass", "w-100");
                                // The same Model is given to both EditForm and DxFormLayout, so
                                // field updates and validation refer to one object.
                                formBuilder.AddComponentParameter(88, "Data", Model);
                                formBuilder.AddComponentParameter(89, "ItemUpdating",
                                    EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
                                formBuilder.AddAttribute(90, "ChildContent", (RenderFragment)(layoutBuilder =>
                                {
                                    layoutBuilder.OpenComponent<DxFormLayoutItem>(91);
                                    layoutBuilder.AddComponentParameter(92, "CssClass", "FormItemCaption");
                                    layoutBuilder.AddComponentParameter(93, "Field", "Codice");
                                    layoutBuilder.AddComponentParameter(94, "ColSpanMd", 2);
                                    layoutBuilder.AddComponentParameter(95, "Caption", "Codice " + (IsEditing ? "*" : ""));
                                    layoutBuilder.AddAttribute(96, "ChildContent", (RenderFragment<object>)(context => codiceBuilder =>
                                    {
                                        codiceBuilder.OpenComponent<DxMaskedInput<int>>(97);
                                        codiceBuilder.AddComponentParameter(98, "NullText", "");
                                        codiceBuilder.AddComponentParameter(99, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                        // Codice is always shown read-only. It changes only
                                        // through loading a record or the ValueChanged binding,
                                        // never by typing.
                                        codiceBuilder.AddComponentParameter(100, "Enabled", false);
                                        codiceBuilder.AddComponentParameter(101, "InputId", "localitaCodice");
                                        codiceBuilder.AddComponentParameter(102, "MaskMode", MaskMode.Numeric);
                                        codiceBuilder.AddComponentParameter(103, "Mask", NumericMask.WholeNumber);
                                        codiceBuilder.AddComponentParameter(104, "Value", Model.Codice);
                                        codiceBuilder.AddComponentParameter(105, "ValueChanged",
                                            EventCallback.Factory.Create<int>(this, value => Model.Codice = value));
                                        // The ValueExpression lets ValidationMessage and the
                                        // EditContext link errors to Model.Codice.
                                        codiceBuilder.AddComponentParameter(106, "ValueExpression",
                                            (System.Linq.Expressions.Expression<Func<int>>)(() => Model.Codice));
                                        codiceBuilder.CloseComponent();
                                        codiceBuilder.OpenComponent<ValidationMessage<int>>(108);
                                        codiceBuilder.AddComponentParameter(109, "For",
                                            (System.Linq.Expressions.Expression<Func<int>>)(() => Model.Codice));
                                        codiceBuilder.CloseComponent();
                                    }));
                                    layoutBuilder.CloseComponent();

                                    layoutBuilder.OpenComponent<DxFormLayoutItem>(111);
                                    layoutBuilder.AddComponentParameter(112, "CssClass", "FormItemCaption");
                                    layoutBuilder.AddComponentParameter(113, "Field", "Descrizione");
                                    layoutBuilder.AddComponentParameter(114, "ColSpanMd", 10);
                                    layoutBuilder.AddComponentParameter(115, "CaptionCssClass", IsEditing ? "Required" : "");
                                    layoutBuilder.AddComponentParameter(116, "Caption", "Descrizione " + (IsEditing ? "*" : ""));
                                    layoutBuilder.AddAttribute(117, "ChildContent", (RenderFragment<object>)(context => descrizioneBuilder =>
                                    {
                                        descrizioneBuilder.OpenComponent<DxTextBox>(118);
                                        descrizioneBuilder.AddComponentParameter(119, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                                        // Descrizione can be typed into only while editing, and
                                        // input is limited to 150 characters.
                                        descrizioneBuilder.AddComponentParameter(120, "Enabled", IsEditing);
                                        descrizioneBuilder.AddComponentParameter(121, "InputId", "localitaDescrizione");
                                        descrizioneBuilder.AddComponentParameter(122, "maxlength", "150");
                                        descrizioneBuilder.AddComponentParameter(123, "Text", Model.Descrizione);
                                        descrizioneBuilder.AddComponentParameter(124, "TextChanged",
                                            EventCallback.Factory.Create<string>(this, value => Model.Descrizione = value));
                                        descrizioneBuilder.AddComponentParameter(125, "TextExpression",
                                            (System.Linq.Expressions.Expression<Func<string>>)(() => Model.Descrizione));
                                        descrizioneBuilder.CloseComponent();
                                        descrizioneBuilder.OpenComponent<ValidationMessage<string>>(127);
                                        descrizioneBuilder.AddComponentParameter(128, "For",
                                            (System.Linq.Expressions.Expression<Func<string>>)(() => Model.Descrizione));
                                        descrizioneBuilder.CloseComponent();
                                    }));
                                    layoutBuilder.CloseComponent();

                                    layoutBuilder.OpenComponent<CancelConfirmButtons>(130);
                                    layoutBuilder.AddComponentParameter(131, "SubmitOnClick", true);
                                    // When Model.Codice is 0 no extra attribute is added, so the
                                    // component keeps its default confirm text. A loaded record
                                    // shows "Salva Modifiche" instead.
                                    layoutBuilder.AddMultipleAttributes(132, Model.Codice == 0
                                        ? null
                                        : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" });
                                    // Both buttons appear only while editing. With SubmitOnClick
                                    // set, confirm submits the EditForm, which leads to Save.
                                    layoutBuilder.AddComponentParameter(133, "FirstButtonVisible", IsEditing);
                                    layoutBuilder.AddComponentParameter(134, "SecondButtonVisible", IsEditing);
                                    // Cancel goes through HandleEdit: a new record closes, and a
                                    // loaded one reverts to the Element snapshot.
                                    layoutBuilder.AddComponentParameter(135, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
                                    layoutBuilder.CloseComponent();
                                }));
                                formBuilder.CloseComponent();
                            }));
                            contentBuilder.CloseComponent();
                            contentBuilder.CloseElement();
                        }));
                        bodyItemsBuilder.CloseComponent();

                        bodyItemsBuilder.OpenComponent<DxGridLayoutItem>(137);
                        bodyItemsBuilder.AddComponentParameter(138, "Row", 0);
                        bodyItemsBuilder.AddComponentParameter(139, "Column", 2);
                        bodyItemsBuilder.AddComponentParameter(140, "CssClass", "DetailViewNavigation");
                        bodyItemsBuilder.AddAttribute(141, "Template", (RenderFragment)(nextBuilder =>
                        {
                            if (OrderedData.Count > 0)
                            {
                                nextBuilder.OpenComponent<DetailViewNavigation>(142);
                                // Hidden on the last row, so Navigate never gets NEXT at the end
                                // of the list through this button.
                                nextBuilder.AddComponentParameter(143, "Show", !IsLast());
                                nextBuilder.AddComponentParameter(144, "NavEnum", NavigationEnum.NEXT);
                                nextBuilder.AddComponentParameter(145, "Navigate",
                                    EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                                nextBuilder.AddComponentParameter(146, "CssClass", "next-record-button");
                                nextBuilder.CloseComponent();
                            }
                        }));
                        bodyItemsBuilder.CloseComponent();
                    }));
                    bodyBuilder.CloseComponent();
                }));
                itemsBuilder.CloseComponent();

                itemsBuilder.OpenComponent<DxGridLayoutItem>(148);
                itemsBuilder.AddComponentParameter(149, "Row", 2);
                itemsBuilder.AddComponentParameter(150, "Area", "footer");
                itemsBuilder.AddComponentParameter(151, "CssClass", "TablesDetailViewContent");
                // Footer row has an empty template. It only fills the remaining height of the
                // grid.
                itemsBuilder.AddAttribute(152, "Template", (RenderFragment)(footerBuilder => { }));
                itemsBuilder.CloseComponent();
            }));
            windowBuilder.CloseComponent();
        }));
        builder.CloseComponent();
    }
}
