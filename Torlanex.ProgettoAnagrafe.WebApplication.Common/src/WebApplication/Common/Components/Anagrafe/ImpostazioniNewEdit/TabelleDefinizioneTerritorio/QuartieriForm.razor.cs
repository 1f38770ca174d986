/*
 * Shows one Quartiere record from the api/Quartieri endpoint in a full-screen window. The user can
 * view it, edit it, create a new one, or move to the previous or next entry of OrderedData. At
 * start, a Selected with a Codice loads the record through GetData and opens read-only; without
 * one, the form opens in editing mode for a new record. GetData keeps two objects: Model, which
 * the text boxes change, and Element, a snapshot of the loaded values that HandleEdit uses to undo
 * edits and Save uses to choose POST or PUT. The render tree nests window, grid layout, header,
 * navigation arrows and an EditForm whose valid submit reaches Save.
 */
using System.Linq.Expressions;
using BlazorBootstrap;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Quartieri;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using static Microsoft.AspNetCore.Components.Web.RenderMode;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleDefinizioneTerritorio;

public class QuartieriForm : ComponentBase
{
    [Inject]
    private RestAPI Apis { get; set; }
    /// <summary>
    /// Sibling records in display order; only Codice is read, to find the current position and the
    /// neighbour to load when navigating.
    /// </summary>
    [Parameter]
    public List<QuartiereRowDTO> OrderedData { get; set; } = new();
    /// <summary>
    /// Row chosen by the parent; a blank or missing Codice means a new record, and Navigate
    /// overwrites its Codice in place to move between records.
    /// </summary>
    [Parameter]
    public QuartiereRowDTO Selected { get; set; }
    [Parameter]
    public bool IsVisible { get; set; }
    [Parameter]
    public EventCallback SaveData { get; set; }
    [Parameter]
    public EventCallback Close { get; set; }

    protected string Title { get; set; } = "Quartiere";
    /// <summary>
    /// Snapshot of the loaded server values, kept as a separate instance so edits to Model never
    /// reach it; a blank Codice here means the record has not been saved yet.
    /// </summary>
    protected QuartiereDTO Element = new QuartiereDTO();
    /// <summary>
    /// Object bound to the form and sent by Save; after GetData it is the instance returned by the
    /// API call.
    /// </summary>
    protected QuartiereDTO Model = new();
    /// <summary>
    /// Switches the form between read-only view and editing: it enables inputs, validation and the
    /// confirm and cancel buttons, and shows the overlay.
    /// </summary>
    public bool IsEditing { get; set; }
    public bool IsLoading { get; set; }

    /// <summary>
    /// A record with a Codice opens read-only after loading, while a new one starts editable with
    /// an empty Model, because there is nothing to view yet.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        if (!string.IsNullOrWhiteSpace(Selected?.Codice))
            await GetData();
        else
            IsEditing = true;
    }

    private void OnItemUpdating(KeyValuePair<string, object> pair)
    {
        // Replaces Model with the helper's result, then re-renders so the bound text boxes show
        // the new instance.
        Model = CustomUtils.OnItemUpdating(Model, pair);
        StateHasChanged();
    }

    public void CloseModal()
    {
        Close.InvokeAsync();
    }

    /// <summary>
    /// Toggles the edit state and also acts as cancel. In view mode it only enables editing. In
    /// editing mode on an existing record it copies Element back into Model, so with Descrizione
    /// loaded as "Centro" and typed as "Centro storico", cancelling shows "Centro" again. On a new
    /// record there is nothing to return to, so it raises Close instead.
    /// </summary>
    public void HandleEdit()
    {
        if (!IsEditing) //IN VISUALIZZAZIONE 
        {
            IsEditing = true;
        }
        else //IN EDITING 
        {
            if (!string.IsNullOrWhiteSpace(Selected?.Codice))//STO EDITANDO 
            {
                Model.Codice = Element.Codice;
                Model.Descrizione = Element.Descrizione;
                IsEditing = false;
            }
            else//STO RENDENDO DA EDIT A NEW
            {
                Close.InvokeAsync();
            }
        }
        StateHasChanged();
    }

    /// <summary>
    /// Runs only after EditForm validation passes. The verb follows Element.Codice, not
    /// Model.Codice: a loaded record keeps its Codice in Element and goes through PUT, while a new
    /// one has a blank Element.Codice and goes through POST. Close is awaited before SaveData, and
    /// SaveData receives Model as its argument.
    /// </summary>
    public async Task Save(EditContext context)
    {
        IsLoading = true;
        if (string.IsNullOrWhiteSpace(Element.Codice))
            await Apis.Post<QuartiereDTO, QuartiereDTO>("api/Quartieri", Model);
        else
            await Apis.Put<QuartiereDTO, QuartiereDTO>("api/Quartieri", Model);
        IsLoading = false;
        await Close.InvokeAsync();
        await SaveData.InvokeAsync(Model);
    }

    /// <summary>
    /// Loads the record named by Selected.Codice. Element is built field by field, so it stays
    /// independent of Model, which becomes the response object itself. The title then shows the
    /// description, for example "Quartiere - Centro".
    /// </summary>
    private async Task GetData()
    {
        IsLoading = true;
        var res = await Apis.Get<QuartiereDTO>($"api/Quartieri/{Selected.Codice}");
        Element = new QuartiereDTO()
        {
            Codice = res.Codice,
            Descrizione = res.Descrizione
        };
        Model = res;
        Title = $"Quartiere - {Model.Descrizione}";
        IsLoading = false;
        StateHasChanged();
    }

    /// <summary>
    /// Compares codes rather than references. For codes [A, B, C] with C selected this returns true
    /// and the NEXT arrow is hidden. Callers must ensure OrderedData is not empty, because Last and
    /// First throw on an empty sequence.
    /// </summary>
    protected bool IsLast()
    {
        return OrderedData.Last().Codice == Selected?.Codice;
    }

    protected bool IsFirst()
    {
        return OrderedData.First().Codice == Selected?.Codice;
    }

    protected async Task Navigate(NavigationEnum nav)
    {
        // Only a record missing from the list is guarded here. The ends rely on the previous and
        // next buttons being hidden there. For example, with 3 items and the current record at
        // index 2, NEXT is hidden, so index 3 is never reached.
        var currentIndex = OrderedData.FindIndex(d => d.Codice == Selected?.Codice);
        if (currentIndex < 0)
            return;
        // From index 1, NEXT gives 2 and PREV gives 0.
        var nextIndex = nav == NavigationEnum.NEXT ? currentIndex + 1 : currentIndex - 1;
        // Overwriting the code on Selected, rather than replacing the object, lets GetData fetch
        // the neighbour, and lets IsFirst, IsLast and the header's IsNew flag follow the new
        // position on the next render.
        Selected.Codice = OrderedData[nextIndex].Codice;
        await GetData();
        StateHasChanged();
    }

    /// <summary>
    /// The window fills the viewport below a 72px offset. VisibleChanged writes back only to the
    /// local IsVisible, so closing from inside the window does not update the parent's parameter;
    /// the parent is told through Close.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxWindow>(0);
        builder.AddComponentParameter(1, "VerticalAlignment", (DevExpress.Blazor.VerticalAlignment?)DevExpress.Blazor.VerticalAlignment.Top);
        builder.AddComponentParameter(2, "HorizontalAlignment", (DevExpress.Blazor.HorizontalAlignment?)DevExpress.Blazor.HorizontalAlignment.Center);
        builder.AddComponentParameter(3, "Width", "100vw");
        builder.AddComponentParameter(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
        builder.AddComponentParameter(5, "style", "transform: translate(0px, 72px);}");
        builder.AddComponentParameter(6, "CssClass", "ModuleBaseWindow");
        builder.AddComponentParameter(7, "ShowFooter", false);
        builder.AddComponentParameter(8, "ShowHeader", false);
        builder.AddComponentParameter(9, "Visible", IsVisible);
        builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => { IsVisible = value; }));
        builder.AddComponentParameter(11, "ChildContent", (RenderFragment)BuildLayout);
        builder.CloseComponent();
    }

    /// <summary>
    /// Three grid rows: two auto-height rows for header and content, and a last row that takes the
    /// remaining height and holds an empty footer template.
    /// </summary>
    private void BuildLayout(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxGridLayout>(0);
        builder.AddComponentParameter(1, "CssClass", "DetailView");
        builder.AddComponentParameter(2, "RowSpacing", "20px");
        builder.AddComponentParameter(3, "Rows", (RenderFragment)(rows =>
        {
            rows.OpenComponent<DxGridLayoutRow>(0);
            rows.AddComponentParameter(1, "Height", "auto");
            rows.CloseComponent();
            rows.OpenComponent<DxGridLayoutRow>(2);
            rows.AddComponentParameter(3, "Height", "auto");
            rows.CloseComponent();
            rows.OpenComponent<DxGridLayoutRow>(4);
            rows.AddComponentParameter(5, "Height", "minmax(0, 1fr)");
            rows.CloseComponent();
        }));
        builder.AddComponentParameter(4, "Items", (RenderFragment)(items =>
        {
            items.OpenComponent<DxGridLayoutItem>(0);
            items.AddComponentParameter(1, "Row", 0);
            items.AddComponentParameter(2, "Template", (RenderFragment)BuildHeader);
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(3);
            items.AddComponentParameter(4, "Row", 1);
            items.AddComponentParameter(5, "Template", (RenderFragment)BuildContent);
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(6);
            items.AddComponentParameter(7, "Row", 2);
            items.AddComponentParameter(8, "Area", "footer");
            items.AddComponentParameter(9, "CssClass", "TablesDetailViewContent");
            items.AddComponentParameter(10, "Template", (RenderFragment)(footer => { }));
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Loader first, so the spinner follows IsLoading on each render. Then the back button, which
    /// raises Close, and the shared header, which gets the edit toggle and whether the record is
    /// new.
    /// </summary>
    private void BuildHeader(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader.Loader>(0);
        builder.AddComponentParameter(1, "IsLoading", IsLoading);
        builder.CloseComponent();

        builder.OpenComponent<DxButton>(2);
        builder.AddComponentParameter(3, "RenderStyle", ButtonRenderStyle.Primary);
        builder.AddComponentParameter(4, "CssClass", "back-button");
        builder.AddComponentParameter(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
        builder.AddComponentParameter(6, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
        builder.CloseComponent();

        builder.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader.DetailViewHeader>(7);
        builder.AddComponentParameter(8, "Title", Title);
        builder.AddComponentParameter(9, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
        builder.AddComponentParameter(10, "IsNew", string.IsNullOrWhiteSpace(Selected?.Codice));
        builder.CloseComponent();
    }

    /// <summary>
    /// Three columns: fixed 150px side columns for the PREV and NEXT arrows and a flexible middle
    /// column for the form.
    /// </summary>
    private void BuildContent(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxGridLayout>(0);
        builder.AddComponentParameter(1, "Rows", (RenderFragment)(rows =>
        {
            rows.OpenComponent<DxGridLayoutRow>(0);
            rows.AddComponentParameter(1, "Height", "minmax(0, 1fr)");
            rows.CloseComponent();
        }));
        builder.AddComponentParameter(2, "Columns", (RenderFragment)(columns =>
        {
            columns.OpenComponent<DxGridLayoutColumn>(0);
            columns.AddComponentParameter(1, "Width", "150px");
            columns.CloseComponent();
            columns.OpenComponent<DxGridLayoutColumn>(2);
            columns.AddComponentParameter(3, "Width", "minmax(0,1fr)");
            columns.CloseComponent();
            columns.OpenComponent<DxGridLayoutColumn>(4);
            columns.AddComponentParameter(5, "Width", "150px");
            columns.CloseComponent();
        }));
        builder.AddComponentParameter(3, "Items", (RenderFragment)(items =>
        {
            items.OpenComponent<DxGridLayoutItem>(0);
            items.AddComponentParameter(1, "Row", 0);
            items.AddComponentParameter(2, "Column", 0);
            items.AddComponentParameter(3, "CssClass", "DetailViewNavigation");
            items.AddComponentParameter(4, "Template", BuildNavigation(NavigationEnum.PREV, "previous-record-button"));
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(5);
            items.AddComponentParameter(6, "Row", 0);
            items.AddComponentParameter(7, "Column", 1);
            items.AddComponentParameter(8, "CssClass", "DetailViewModelContent");
            items.AddComponentParameter(9, "Template", (RenderFragment)BuildForm);
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(10);
            items.AddComponentParameter(11, "Row", 0);
            items.AddComponentParameter(12, "Column", 2);
            items.AddComponentParameter(13, "CssClass", "DetailViewNavigation");
            items.AddComponentParameter(14, "Template", BuildNavigation(NavigationEnum.NEXT, "next-record-button"));
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The fragment is evaluated at render time, so Show reflects the current Selected after each
    /// navigation. With an empty list no arrow is rendered at all, which keeps IsLast and IsFirst
    /// from running on an empty sequence.
    /// </summary>
    private RenderFragment BuildNavigation(NavigationEnum navEnum, string cssClass) => builder =>
    {
        if (OrderedData.Count > 0)
        {
            builder.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation.DetailViewNavigation>(0);
            builder.AddComponentParameter(1, "Show", navEnum == NavigationEnum.NEXT ? !IsLast() : !IsFirst());
            builder.AddComponentParameter(2, "NavEnum", navEnum);
            builder.AddComponentParameter(3, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
            builder.AddComponentParameter(4, "CssClass", cssClass);
            builder.CloseComponent();
        }
    };

    /// <summary>
    /// The backdrop and container classes switch with IsEditing to dim the page around the form
    /// while editing.
    /// </summary>
    private void BuildForm(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
        builder.CloseElement();

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
        builder.OpenComponent<EditForm>(4);
        builder.AddComponentParameter(5, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
        builder.AddComponentParameter(6, "Model", Model);
        // The validator is added only in editing mode, so the data annotations on Model are
        // checked only when the confirm button can be used.
        builder.AddComponentParameter(7, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
        {
            if (IsEditing)
            {
                form.OpenComponent<DataAnnotationsValidator>(0);
                form.CloseComponent();
            }
            form.OpenComponent<DxFormLayout>(1);
            form.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Horizontal);
            form.AddComponentParameter(3, "CssClass", "w-100");
            form.AddComponentParameter(4, "Data", Model);
            // Field edits raised by DxFormLayout go to OnItemUpdating, while the text boxes below
            // also write Model directly through their TextChanged callbacks.
            form.AddComponentParameter(5, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
            form.AddComponentParameter(6, "ChildContent", (RenderFragment)BuildFormItems);
            form.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
    }

    private void BuildFormItems(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxFormLayoutItem>(0);
        builder.AddComponentParameter(1, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(2, "Field", "Codice");
        builder.AddComponentParameter(3, "ColSpanMd", 2);
        builder.AddComponentParameter(4, "Caption", "Codice " + (IsEditing ? "*" : ""));
        builder.AddComponentParameter(5, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxTextBox>(0);
            item.AddComponentParameter(1, "NullText", "");
            item.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
            // The code is editable only for a record never saved, since an existing record's
            // Codice is the key in the GET url and the PUT decision.
            item.AddComponentParameter(3, "Enabled", IsEditing && string.IsNullOrWhiteSpace(Element.Codice));
            item.AddComponentParameter(4, "InputId", "quartiereCodice");
            item.AddComponentParameter(5, "Text", Model.Codice);
            item.AddComponentParameter(6, "TextChanged", EventCallback.Factory.Create<string>(this, value => { Model.Codice = value; }));
            // TextExpression ties the box to Model.Codice in the EditContext so validation
            // messages and field state match the ValidationMessage below.
            item.AddComponentParameter(7, "TextExpression", (Expression<Func<string>>)(() => Model.Codice));
            item.CloseComponent();
            item.OpenComponent<ValidationMessage<string>>(8);
            item.AddComponentParameter(9, "For", (Expression<Func<string>>)(() => Model.Codice));
            item.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<DxFormLayoutItem>(6);
        builder.AddComponentParameter(7, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(8, "Field", "Descrizione");
        builder.AddComponentParameter(9, "ColSpanMd", 10);
        builder.AddComponentParameter(10, "CaptionCssClass", IsEditing ? "Required" : "");
        builder.AddComponentParameter(11, "Caption", "Descrizione " + (IsEditing ? "*" : ""));
        builder.AddComponentParameter(12, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxTextBox>(0);
            item.AddComponentParameter(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
            item.AddComponentParameter(2, "Enabled", IsEditing);
            item.AddComponentParameter(3, "InputId", "quartiereDescrizione");
            item.AddComponentParameter(4, "Text", Model.Descrizione);
            item.AddComponentParameter(5, "TextChanged", EventCallback.Factory.Create<string>(this, value => { Model.Descrizione = value; }));
            item.AddComponentParameter(6, "TextExpression", (Expression<Func<string>>)(() => Model.Descrizione));
            item.CloseComponent();
            item.OpenComponent<ValidationMessage<string>>(7);
            item.AddComponentParameter(8, "For", (Expression<Func<string>>)(() => Model.Descrizione));
            item.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics.CancelConfirmButtons>(13);
        builder.AddComponentParameter(14, "SubmitOnClick", true);
        // A null attribute set adds nothing, so new records keep the component's default confirm
        // label; saved records get "Salva Modifiche".
        builder.AddMultipleAttributes(15, string.IsNullOrWhiteSpace(Element.Codice)
            ? null
            : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" });
        // Both buttons appear only while editing. Confirm submits the EditForm through
        // SubmitOnClick, and cancel goes to HandleEdit, which undoes the changes or closes a new
        // record.
        builder.AddComponentParameter(16, "FirstButtonVisible", IsEditing);
        builder.AddComponentParameter(17, "SecondButtonVisible", IsEditing);
        builder.AddComponentParameter(18, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
        builder.CloseComponent();
    }
}
