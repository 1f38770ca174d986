/*
 * Shows one certificate register in a full-screen DevExpress window, with the whole UI built in
 * code instead of markup. On start it either loads the record named by Selected.Codice through
 * GetData or, when that code is blank, opens in edit mode as a new record carrying the parent's
 * Modulo. GetData fills Model, which the form binds to, and keeps a copy of code and description
 * in Element. Cancel restores from that copy, and Save uses it to choose between insert and
 * update. Navigate moves through OrderedData by rewriting Selected.Codice and reloading, while the
 * header and cancel buttons share HandleEdit to toggle editing.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RegistriCertificati;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.JSInterop;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.TabelleCertificazione;

public class RegistriCertificatiForm : ComponentBase
{
    [Inject] private RestAPI Apis { get; set; }
    [Parameter] public RegistroRowDTO Selected { get; set; }
    [Parameter] public bool IsVisible { get; set; }
    [Parameter] public EventCallback SaveData { get; set; }
    [Parameter] public EventCallback Close { get; set; }
    [Parameter] public TipoModulo Modulo { get; set; }
    /// <summary>
    /// Sequence used for previous/next navigation, matched to the current record by Codice; while
    /// it is empty no navigation buttons are rendered.
    /// </summary>
    [Parameter] public List<RegistroRowDTO> OrderedData { get; set; } = new List<RegistroRowDTO>();
    
    /// <summary>
    /// Replaced as a whole by GetData and OnItemUpdating, so any reference to an earlier instance
    /// stops tracking what the form shows.
    /// </summary>
    protected RegistroDTO Model = new RegistroDTO();
    protected string Title = "Registri Certificati";
    public bool IsEditing { get; set; }
    public bool IsLoading { get; set; }
    /// <summary>
    /// Set only by GetData, holding just the loaded Codice and Descrizione; it stays null for a
    /// record opened as new.
    /// </summary>
    private RegistroDTO Element { get; set; }

    protected override async Task OnInitializedAsync()
    {
        // Selected is dereferenced without a check, so the parent must always pass an instance; a
        // null, empty or whitespace Codice means a new record.
        if (!string.IsNullOrWhiteSpace(Selected.Codice))
            await GetData();
        else
        {
            IsEditing = true;
            Model.Modulo = Modulo;
        }
        
        await base.OnInitializedAsync();
    }

    public async Task Save(EditContext context)
    {
        IsLoading = true;

        // A record opened as new has no Element and is posted; one loaded through GetData has
        // Element.Codice and is sent with PUT, even if the user edited the code field.
        if (Element == null || string.IsNullOrWhiteSpace(Element.Codice))
        {
            await Apis.Post<RegistroDTO, RegistroDTO>("api/Registri/InsertRegistro", Model);
        }
        else
        {
            await Apis.Put<RegistroDTO, RegistroDTO>("api/Registri/AggiornaRegistroCertificati", Model);
        }

        IsLoading = false;
        // The parent's save callback runs before the close callback, so it can refresh its data
        // while this window is still open.
        await SaveData.InvokeAsync();
        await Close.InvokeAsync();
    }

    private void OnItemUpdating(KeyValuePair<string, object> pair)
    {
        // The DevExpress form layout reports each field change as a name/value pair, and the
        // helper's returned object becomes the new Model before the re-render.
        Model = CustomUtils.OnItemUpdating(Model, pair);
        StateHasChanged();
    }

    private async Task GetData()
    {
        IsLoading = true;
        var res = await Apis.Get<RegistroDTO>($"api/Registri/ReadRegistro/{Selected.Codice}");
        // Only these two fields are copied, because they are the only ones the form edits and the
        // only ones HandleEdit restores on cancel.
        Element = new RegistroDTO()
        {
            Codice = res.Codice,
            Descrizione = res.Descrizione,
        };

        // The response object itself becomes the bound model, so edits change it directly while
        // Element keeps the values as loaded.
        Model = res;
        Title = $"Registro certificato - {Model.Descrizione}";
        IsLoading = false;
        StateHasChanged();
    }

    public void CloseModal()
    {
        // The close callback is started but not awaited, so this method returns before the parent
        // handles it.
        Close.InvokeAsync();
    }

    /// <summary>
    /// Three cases: when not editing, editing starts; when editing a loaded record, the edits to
    /// code and description are undone and editing stops; when editing a new record, the window
    /// closes.
    /// </summary>
    public void HandleEdit()
    {
        if (!IsEditing)
        {
            IsEditing = true;
        }
        else if (!string.IsNullOrWhiteSpace(Selected.Codice))
        {
            // Restores the values saved by GetData, discarding what was typed in the two text
            // fields.
            Model.Codice = Element.Codice;
            Model.Descrizione = Element.Descrizione;

            IsEditing = false;
        }
        else
        {
            // A new record has nothing to restore, so cancelling closes the window instead of
            // leaving an empty read-only form.
            Close.InvokeAsync();
        }
        
        StateHasChanged();
    }
    
    /// <summary>
    /// First() and Last() throw on an empty list; BuildNavigation calls these only after checking
    /// that OrderedData has items.
    /// </summary>
    protected bool IsLast() => OrderedData.Last().Codice == Selected.Codice;
    protected bool IsFirst() => OrderedData.First().Codice == Selected.Codice;

    protected async Task Navigate(NavigationEnum nav)
    {
        // FindIndex returns -1 when the current Codice is not in the list. NEXT then moves to
        // index 0, and PREV moves to -2, which is out of range and is ignored. Normal use avoids
        // this because the buttons are hidden at either end.
        var index = OrderedData.FindIndex(d => d.Codice == Selected.Codice);

        // For example, with the current record at index 2, NEXT gives 3 and PREV gives 1.
        var newIndex = nav == NavigationEnum.NEXT ? index + 1 : index - 1 ;
        if (newIndex < 0)
            return;
        
        // This writes into the parent's Selected object, so the new code also drives IsNew in the
        // header and the branch taken by HandleEdit.
        Selected.Codice = OrderedData[newIndex].Codice;

        await GetData();
        
        StateHasChanged();
    }

    /// <summary>
    /// Sequence numbers are fixed literals for each call site so the Blazor renderer can diff
    /// successive renders; each builder method or lambda starts its own numbering from 0.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxWindow>(0);
        builder.AddComponentParameter(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
        builder.AddComponentParameter(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
        builder.AddComponentParameter(3, "Width", "100vw");
        builder.AddComponentParameter(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
        builder.AddComponentParameter(5, "style", "transform: translate(0px, 72px);}");
        builder.AddComponentParameter(6, "CssClass", "ModuleBaseWindow");
        builder.AddComponentParameter(7, "ShowFooter", false);
        builder.AddComponentParameter(8, "ShowHeader", false);
        builder.AddComponentParameter(9, "Visible", IsVisible);
        // Only the local flag is updated when the window hides itself; the parent's bound value is
        // not notified through this callback.
        builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => { IsVisible = value; }));
        builder.AddAttribute(11, "ChildContent", (RenderFragment)BuildLayout);
        builder.CloseComponent();
    }

    private void BuildLayout(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxGridLayout>(0);
        builder.AddComponentParameter(1, "CssClass", "DetailView");
        builder.AddComponentParameter(2, "RowSpacing", "20px");
        // Header and detail rows size to their content, and the third row takes the remaining
        // height.
        builder.AddAttribute(3, "Rows", (RenderFragment)(rows =>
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
        builder.AddAttribute(4, "Items", (RenderFragment)(items =>
        {
            items.OpenComponent<DxGridLayoutItem>(0);
            items.AddComponentParameter(1, "Row", 0);
            items.AddAttribute(2, "Template", (RenderFragment)BuildHeader);
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(3);
            items.AddComponentParameter(4, "Row", 1);
            items.AddAttribute(5, "Template", (RenderFragment)BuildDetail);
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(6);
            items.AddComponentParameter(7, "Row", 2);
            items.AddComponentParameter(8, "Area", "footer");
            items.AddComponentParameter(9, "CssClass", "TablesDetailViewContent");
            // The footer item renders nothing and only fills the last row.
            items.AddAttribute(10, "Template", (RenderFragment)(footer => { }));
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private void BuildHeader(RenderTreeBuilder builder)
    {
        builder.OpenComponent<Loader.Loader>(0);
        builder.AddComponentParameter(1, "IsLoading", IsLoading);
        builder.CloseComponent();

        builder.OpenComponent<DxButton>(2);
        builder.AddComponentParameter(3, "RenderStyle", ButtonRenderStyle.Secondary);
        builder.AddComponentParameter(4, "CssClass", "back-button");
        builder.AddComponentParameter(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
        builder.AddComponentParameter(6, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
        builder.CloseComponent();

        builder.OpenComponent<Modal.DetailViewHeader.DetailViewHeader>(7);
        builder.AddComponentParameter(8, "Title", Title);
        builder.AddComponentParameter(9, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
        // The header is told the record is new when the current code is blank, the same test
        // OnInitializedAsync and HandleEdit use.
        builder.AddComponentParameter(10, "IsNew", string.IsNullOrWhiteSpace(Selected.Codice));
        builder.CloseComponent();
    }

    private void BuildDetail(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxGridLayout>(0);
        builder.AddAttribute(1, "Rows", (RenderFragment)(rows =>
        {
            rows.OpenComponent<DxGridLayoutRow>(0);
            rows.AddComponentParameter(1, "Height", "minmax(0, 1fr)");
            rows.CloseComponent();
        }));
        // Two fixed 150px columns hold the previous and next buttons, and the middle column takes
        // the rest of the width for the form.
        builder.AddAttribute(2, "Columns", (RenderFragment)(columns =>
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
        builder.AddAttribute(3, "Items", (RenderFragment)(items =>
        {
            items.OpenComponent<DxGridLayoutItem>(0);
            items.AddComponentParameter(1, "Row", 0);
            items.AddComponentParameter(2, "Column", 0);
            items.AddComponentParameter(3, "CssClass", "DetailViewNavigation");
            items.AddAttribute(4, "Template", BuildNavigation(NavigationEnum.PREV, "previous-record-button"));
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(5);
            items.AddComponentParameter(6, "Row", 0);
            items.AddComponentParameter(7, "Column", 1);
            items.AddComponentParameter(8, "CssClass", "DetailViewModelContent");
            items.AddAttribute(9, "Template", (RenderFragment)BuildContent);
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(10);
            items.AddComponentParameter(11, "Row", 0);
            items.AddComponentParameter(12, "Column", 2);
            items.AddComponentParameter(13, "CssClass", "DetailViewNavigation");
            items.AddAttribute(14, "Template", BuildNavigation(NavigationEnum.NEXT, "next-record-button"));
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private RenderFragment BuildNavigation(NavigationEnum navEnum, string cssClass) => builder =>
    {
        // With an empty list no navigation component is rendered, which also keeps IsFirst and
        // IsLast from being called on an empty sequence.
        if (OrderedData.Count > 0)
        {
            // The next button is hidden on the last record and the previous button on the first,
            // both matched by Codice.
            var show = navEnum == NavigationEnum.NEXT ? !IsLast() : !IsFirst();

            builder.OpenComponent<Modal.Navigation.DetailViewNavigation>(0);
            builder.AddComponentParameter(1, "Show", show);
            builder.AddComponentParameter(2, "NavEnum", navEnum);
            builder.AddComponentParameter(3, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
            builder.AddComponentParameter(4, "CssClass", cssClass);
            builder.CloseComponent();
        }
    };

    private void BuildContent(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        // While editing, the backdrop is shown and the form container gets the overlay class,
        // setting the edit area apart visually.
        builder.AddAttribute(1, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
        builder.CloseElement();

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
        builder.OpenComponent<EditForm>(4);
        builder.AddComponentParameter(5, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
        builder.AddComponentParameter(6, "Model", Model);
        // The EditContext passed by EditForm is not used; the fields read and write Model
        // directly.
        builder.AddAttribute(7, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildForm));
        builder.CloseComponent();
        builder.CloseElement();
    }

    private void BuildForm(RenderTreeBuilder builder)
    {
        // The validator exists only in edit mode, so data-annotation messages appear only while
        // the fields can be changed.
        if (IsEditing)
        {
            builder.OpenComponent<DataAnnotationsValidator>(0);
            builder.CloseComponent();
        }

        builder.OpenComponent<DxFormLayout>(1);
        builder.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Horizontal);
        builder.AddComponentParameter(3, "CssClass", "w-100");
        builder.AddComponentParameter(4, "Data", Model);
        builder.AddComponentParameter(5, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
        builder.AddAttribute(6, "ChildContent", (RenderFragment)(fields =>
        {
            fields.AddContent(0, BuildTextField("Codice", "registroCodice", () => Model.Codice, value => { Model.Codice = value; }, () => Model.Codice));
            fields.AddContent(1, BuildTextField("Descrizione", "registroDescrizione", () => Model.Descrizione, value => { Model.Descrizione = value; }, () => Model.Descrizione));

            fields.OpenComponent<Generics.CancelConfirmButtons>(2);
            fields.AddComponentParameter(3, "SubmitOnClick", true);
            // When Model.Codice is null no attribute is added and the button keeps its own default
            // text; any other value, even an empty string, sets the label to "Salva Modifiche".
            fields.AddMultipleAttributes(4, Model.Codice == null
                ? null
                : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" });
            // Both buttons are shown only while editing, so the form cannot be submitted in
            // read-only mode.
            fields.AddComponentParameter(5, "FirstButtonVisible", IsEditing);
            fields.AddComponentParameter(6, "SecondButtonVisible", IsEditing);
            // Cancel shares HandleEdit with the header button, so it restores a loaded record or
            // closes a new one.
            fields.AddComponentParameter(7, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
            fields.CloseComponent();
        }));
        builder.CloseComponent();
    }

    private RenderFragment BuildTextField(string field, string inputId, Func<string> getValue, Action<string> setValue, Expression<Func<string>> expression) => builder =>
    {
        builder.OpenComponent<DxFormLayoutItem>(0);
        builder.AddComponentParameter(1, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(2, "Field", field);
        builder.AddComponentParameter(3, "ColSpanMd", 6);
        // In edit mode the caption gets the Required class and a star, e.g. "Codice *"; outside it
        // the text is "Codice " with a trailing space.
        builder.AddComponentParameter(4, "CaptionCssClass", IsEditing ? "Required" : "");
        builder.AddComponentParameter(5, "Caption", field + " " + (IsEditing ? "*" : ""));
        builder.AddAttribute(6, "ChildContent", (RenderFragment<object>)(context => content =>
        {
            content.OpenComponent<DxTextBox>(0);
            content.AddComponentParameter(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
            // The box is read-only outside edit mode, and each change goes straight to the Model
            // property through setValue.
            content.AddComponentParameter(2, "Enabled", IsEditing);
            content.AddComponentParameter(3, "InputId", inputId);
            content.AddComponentParameter(4, "Text", getValue());
            content.AddComponentParameter(5, "TextChanged", EventCallback.Factory.Create<string>(this, setValue));
            // The same expression feeds the text box and the validation message below it, so
            // errors for that property are shown next to its input.
            content.AddComponentParameter(6, "TextExpression", expression);
            content.CloseComponent();

            content.OpenComponent<ValidationMessage<string>>(7);
            content.AddComponentParameter(8, "For", expression);
            content.CloseComponent();
        }));
        builder.CloseComponent();
    };
}
