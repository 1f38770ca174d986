/*
 * Renders a full-screen DevExpress window in which a user records one voter's subscription to an
 * electoral list, identified by the IdElezione and CodiceLista parameters. On initialization the
 * list is fetched through RestAPI and shown read-only, and the form then opens in editing mode.
 * The user picks a voter and enters Foglio and Numero, which collect in Request; a valid submit
 * posts Request and shows a popup with the outcome. Closing the popup after success notifies the
 * parent through SaveData and then Close, while after a failure it only hides the popup so the
 * user can try again. All markup is built in code through RenderTreeBuilder.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.RevisioniStraordinarie;

/// <summary>
/// Builds its whole UI in BuildRenderTree and the fragment methods below, each of which reads the
/// component's current fields, so changes to Model, Request or the flags appear only on the next
/// render.
/// </summary>
public class SottoscrizioneForm : ComponentBase {
    #region Injects
    [Inject]
    RestAPI Apis { get; set; }
    #endregion

    #region Parameters

    [Parameter]
    public bool IsVisible { get; set; }
    [Parameter]
    public EventCallback SaveData { get; set; }
    [Parameter]
    public EventCallback Close { get; set; }
    [Parameter]
    public int IdElezione { get; set; }
    [Parameter]
    public string CodiceLista { get; set; }
    [Parameter]
    public List<ListeRowDTO> OrderedData { get; set; } = new();

    #endregion

    #region Processing Params
    /// <summary>
    /// Drives whether the validator, inputs and confirm/cancel buttons are active; set to true
    /// after the first load and toggled by HandleEdit.
    /// </summary>
    public bool IsEditing { get; set; }
    public bool IsLoading { get; set; }
    #endregion

    #region ProcessingVars
    protected bool IsPopUpVisible { get; set; }
    protected string PopUpMessage { get; set; }
    public bool IsFailed { get; set; }
    #endregion

    /// <summary>
    /// Object submitted to the server and also the EditForm model, so DataAnnotationsValidator
    /// checks its attributes; IDCittadino, Foglio and Numero come from the inputs, while
    /// CodiceLista and IDElezione are copied from the parameters in Save.
    /// </summary>
    public InsertListeSottoscritteDTO Request { get; set; } = new();
    /// <summary>
    /// Snapshot of the list's Codice, Descrizione and IDElezione taken in GetData, used by
    /// HandleEdit to put those values back into Model when editing is cancelled.
    /// </summary>
    ListeDTO Element { get; set; } = new();

    /// <summary>
    /// The list returned by the server; shown in the read-only description box and passed as Data
    /// to DxFormLayout.
    /// </summary>
    protected ListeDTO Model = new ListeDTO();
    protected string Title { get; set; } = "Sottoscrittore";
    /// <summary>
    /// Kept only for its Descrizione, which is fed back to the voter combo box as its text; reset
    /// to an empty instance whenever the selection is cleared.
    /// </summary>
    CittadinoAnagrafeSimpleRowDTO SelectedCittadino { get; set; } = new();

    #region Initialization
    /// <summary>
    /// GetData completes before IsEditing is set, so the form enters editing mode only after the
    /// first load has finished or Close has been raised.
    /// </summary>
    protected override async Task OnInitializedAsync() {
        await GetData();

        IsEditing = true;
    }

    /// <summary>
    /// Loads the list for the current parameters, e.g. IdElezione 12 and CodiceLista "A" request
    /// api/Elezioni/Liste/12/A. Also called after a successful save to refresh the shown data.
    /// </summary>
    async Task GetData() {
        IsLoading = true;

        ListeDTO? lista = await Apis.Get<ListeDTO>($"api/Elezioni/Liste/{IdElezione}/{CodiceLista}");

        // A missing list asks the parent to close the window instead of showing an empty form.
        if (lista == null) {
            await Close.InvokeAsync();
            return;
        }

        // A separate instance, so later edits to Model through the form layout leave the values
        // HandleEdit restores unchanged.
        Element = new() {
            Codice = lista.Codice,
            Descrizione = lista.Descrizione,
            IDElezione = lista.IDElezione
        };

        Model = lista;
        Title = "Sottoscrittore - " + Model.Descrizione;

        IsLoading = false;
        // Requests a render so the loader and the title update as soon as the data arrives.
        StateHasChanged();
    }
    #endregion

    #region Events

    /// <summary>
    /// Receives field changes from DxFormLayout and replaces Model with whatever
    /// CustomUtils.OnItemUpdating returns.
    /// </summary>
    void OnItemUpdating(KeyValuePair<string, object> pair) {
        Model = CustomUtils.OnItemUpdating(Model, pair);
        StateHasChanged();
    }

    public void CloseModal() {
        Close.InvokeAsync();
    }
    /// <summary>
    /// Bound both to the header's edit action and to the form's cancel button. Outside editing it
    /// enters edit mode; inside it restores Model from Element and leaves edit mode when a list
    /// code is present, or asks the parent to close when CodiceLista is null or empty.
    /// </summary>
    public void HandleEdit() {
        if (!IsEditing) {
            IsEditing = true;
        } else {
            if (!string.IsNullOrEmpty(CodiceLista)) {
                Model.Codice = Element.Codice;
                Model.Descrizione = Element.Descrizione;
                Model.IDElezione = Element.IDElezione;

                IsEditing = false;
            } else {
                Close.InvokeAsync();
            }
        }
        StateHasChanged();
    }

    /// <summary>
    /// Runs only on a valid submit of the EditForm, so the DataAnnotations rules on Request have
    /// already passed; the EditContext argument is not read.
    /// </summary>
    public async Task Save(EditContext context) {
        IsLoading = true;
        Model.IDElezione = IdElezione;

        Request.CodiceLista = CodiceLista;
        Request.IDElezione = IdElezione;
        ResponseInfoDTO response = await Apis.Post<InsertListeSottoscritteDTO, ResponseInfoDTO>($"api/Elezioni/ListeSottoscritteInsert", Request);

        IsLoading = false;
        // Success: the list is reloaded and the popup stays open; IsFailed false makes ChiudiPopUp
        // close the whole window afterwards.
        if (response.Eseguito) {
            PopUpMessage = "Eseguito correttamente!";
            IsPopUpVisible = true;
            IsFailed = false;

            await GetData();
        } else {
            // Failure: the server's CodaMessaggi is shown, or an empty text when it is null, and
            // the voter selection is cleared for another attempt.
            PopUpMessage = response.CodaMessaggi ?? "";
            IsPopUpVisible = true;
            IsFailed = true;

            SelectedCittadino = new();
            Request.IDCittadino = null;
            // Numero moves to the next value, e.g. 5 becomes 6; a null Numero stays null because
            // the addition is lifted over int?.
            Request.Numero = Request.Numero + 1;
        }
    }

    /// <summary>
    /// Called by the voter combo box; the voter's Codice becomes the IDCittadino sent in Request,
    /// and a null selection clears both the shown voter and the id.
    /// </summary>
    async Task OnSelectedCittadinoChanged(CittadinoAnagrafeSimpleRowDTO cittadino) {
        if (cittadino != null) {
            SelectedCittadino = cittadino;
            Request.IDCittadino = cittadino.Codice;
            StateHasChanged();
        } else {
            SelectedCittadino = new();
            Request.IDCittadino = null;
        }
    }

    /// <summary>
    /// Confirm handler of the result popup. After success the parent receives SaveData before
    /// Close; after failure only the popup is hidden, and the form stays open with the entered
    /// Foglio and Numero.
    /// </summary>
    protected async void ChiudiPopUp() {
        if (!IsFailed) {
            await SaveData.InvokeAsync();
            await Close.InvokeAsync();
            IsPopUpVisible = false;
        } else {
            IsPopUpVisible = false;
            StateHasChanged();
        }
    }
    #endregion

    #region Rendering
    /// <summary>
    /// Wraps everything in a DxWindow spanning the viewport width with no header or footer;
    /// VisibleChanged writes the window's visibility back into IsVisible. Sequence numbers are
    /// fixed literals so Blazor's diffing can match frames between renders.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder) {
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
        builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => { IsVisible = value; }));
        builder.AddAttribute(11, "ChildContent", (RenderFragment)BuildLayout);
        builder.CloseComponent();
    }

    /// <summary>
    /// Three-row grid: the header and detail rows size to their content, and the last row takes the
    /// remaining height through minmax(0, 1fr) and hosts the result popup.
    /// </summary>
    void BuildLayout(RenderTreeBuilder builder) {
        builder.OpenComponent<DxGridLayout>(0);
        builder.AddComponentParameter(1, "CssClass", "DetailView");
        builder.AddComponentParameter(2, "RowSpacing", "20px");
        builder.AddAttribute(3, "Rows", (RenderFragment)(rows => {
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
        builder.AddAttribute(4, "Items", (RenderFragment)(items => {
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
            items.AddAttribute(10, "Template", (RenderFragment)BuildPopUp);
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Header row: a loader bound to IsLoading, a back button that raises Close, and the title bar
    /// whose edit action calls HandleEdit. IsNew is true while Model.Codice is null, empty or
    /// whitespace.
    /// </summary>
    void BuildHeader(RenderTreeBuilder builder) {
        builder.OpenComponent<Loader.Loader>(0);
        builder.AddComponentParameter(1, "IsLoading", IsLoading);
        builder.CloseComponent();

        builder.OpenComponent<DxButton>(2);
        builder.AddComponentParameter(3, "RenderStyle", ButtonRenderStyle.Primary);
        builder.AddComponentParameter(4, "CssClass", "back-button");
        builder.AddComponentParameter(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
        builder.AddComponentParameter(6, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
        builder.CloseComponent();

        builder.OpenComponent<Modal.DetailViewHeader.DetailViewHeader>(7);
        builder.AddComponentParameter(8, "Title", Title);
        builder.AddComponentParameter(9, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
        builder.AddComponentParameter(10, "IsNew", string.IsNullOrWhiteSpace(Model.Codice));
        builder.CloseComponent();
    }

    /// <summary>
    /// Three columns with empty 150px side cells and the form in the middle column, which can
    /// shrink to zero width instead of overflowing.
    /// </summary>
    void BuildDetail(RenderTreeBuilder builder) {
        builder.OpenComponent<DxGridLayout>(0);
        builder.AddAttribute(1, "Rows", (RenderFragment)(rows => {
            rows.OpenComponent<DxGridLayoutRow>(0);
            rows.AddComponentParameter(1, "Height", "minmax(0, 1fr)");
            rows.CloseComponent();
        }));
        builder.AddAttribute(2, "Columns", (RenderFragment)(columns => {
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
        builder.AddAttribute(3, "Items", (RenderFragment)(items => {
            items.OpenComponent<DxGridLayoutItem>(0);
            items.AddComponentParameter(1, "Row", 0);
            items.AddComponentParameter(2, "Column", 0);
            items.AddComponentParameter(3, "CssClass", "DetailViewNavigation");
            items.AddAttribute(4, "Template", (RenderFragment)(_ => { }));
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(5);
            items.AddComponentParameter(6, "Row", 0);
            items.AddComponentParameter(7, "Column", 1);
            items.AddComponentParameter(8, "CssClass", "DetailViewModelContent");
            items.AddAttribute(9, "Template", (RenderFragment)BuildForm);
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(10);
            items.AddComponentParameter(11, "Row", 0);
            items.AddComponentParameter(12, "Column", 2);
            items.AddComponentParameter(13, "CssClass", "DetailViewNavigation");
            items.AddAttribute(14, "Template", (RenderFragment)(_ => { }));
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// The backdrop and container classes switch on IsEditing to overlay the form while editing.
    /// The EditForm's model is Request while the field layout's Data is Model, so validation and
    /// layout bind to different objects.
    /// </summary>
    void BuildForm(RenderTreeBuilder builder) {
        builder.OpenElement(0, "div");
        builder.AddAttribute(1, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
        builder.CloseElement();

        builder.OpenElement(2, "div");
        builder.AddAttribute(3, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
        builder.OpenComponent<EditForm>(4);
        builder.AddComponentParameter(5, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
        builder.AddComponentParameter(6, "Model", Request);
        // The EditContext handed to ChildContent is ignored; the fields are built by
        // BuildFormFields from component state.
        builder.AddAttribute(7, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildFormFields));
        builder.CloseComponent();
        builder.CloseElement();
    }

    void BuildFormFields(RenderTreeBuilder builder) {
        // The validator exists only while editing, so outside editing no DataAnnotations messages
        // are produced.
        if (IsEditing) {
            builder.OpenComponent<DataAnnotationsValidator>(0);
            builder.CloseComponent();
        }
        builder.OpenComponent<DxFormLayout>(1);
        builder.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Horizontal);
        builder.AddComponentParameter(3, "CssClass", "w-100");
        builder.AddComponentParameter(4, "Data", Model);
        builder.AddComponentParameter(5, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
        builder.AddAttribute(6, "ChildContent", (RenderFragment)BuildFormItems);
        builder.CloseComponent();
    }

    /// <summary>
    /// Four form items followed by the confirm and cancel buttons. The asterisk and the Required
    /// caption class appear only while editing, except on the voter caption, whose asterisk is
    /// always shown.
    /// </summary>
    void BuildFormItems(RenderTreeBuilder builder) {
        builder.OpenComponent<DxFormLayoutItem>(0);
        builder.AddComponentParameter(1, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(2, "Field", "Descrizione");
        builder.AddComponentParameter(3, "ColSpanMd", 6);
        builder.AddComponentParameter(4, "CaptionCssClass", IsEditing ? "Required" : "");
        builder.AddComponentParameter(5, "Caption", "Lista sottoscritta " + (IsEditing ? "*" : ""));
        builder.AddAttribute(6, "ChildContent", (RenderFragment<object>)(context => item => {
            item.OpenComponent<DxTextBox>(0);
            item.AddComponentParameter(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
            // Always disabled: the list description is display-only and comes from the server.
            item.AddComponentParameter(2, "Enabled", false);
            item.AddComponentParameter(3, "InputId", "listeElettoraliDescrizione");
            item.AddComponentParameter(4, "Text", Model.Descrizione);
            item.AddComponentParameter(5, "TextChanged", EventCallback.Factory.Create<string>(this, value => { Model.Descrizione = value; }));
            item.AddComponentParameter(6, "TextExpression", (Expression<Func<string>>)(() => Model.Descrizione));
            item.CloseComponent();
            AddValidationMessage(item, 7, () => Model.Descrizione);
        }));
        builder.CloseComponent();

        builder.OpenComponent<DxFormLayoutItem>(7);
        builder.AddComponentParameter(8, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(9, "ColSpanMd", 6);
        builder.AddComponentParameter(10, "Caption", "Elettore *");
        builder.AddAttribute(11, "ChildContent", (RenderFragment<object>)(context => item => {
            item.OpenComponent<Inputs.CittadinoElettoraleComboBox>(0);
            item.AddComponentParameter(1, "IsEnabled", IsEditing);
            // The combo box receives the id and the display text separately; both are set together
            // by OnSelectedCittadinoChanged.
            item.AddComponentParameter(2, "BindedValue", Request.IDCittadino);
            item.AddComponentParameter(3, "BindedText", SelectedCittadino.Descrizione);
            item.AddComponentParameter(4, "SearchInputPlaceholder", "Ricerca Elettore");
            item.AddComponentParameter(5, "HandleSelect", EventCallback.Factory.Create<CittadinoAnagrafeSimpleRowDTO>(this, OnSelectedCittadinoChanged));
            item.CloseComponent();
            AddValidationMessage(item, 6, () => Request.IDCittadino);
        }));
        builder.CloseComponent();

        builder.OpenComponent<DxFormLayoutItem>(12);
        builder.AddComponentParameter(13, "ColSpanMd", 6);
        builder.AddComponentParameter(14, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(15, "Field", "");
        builder.AddComponentParameter(16, "CaptionCssClass", IsEditing ? "Required" : "");
        builder.AddComponentParameter(17, "Caption", "Foglio " + (IsEditing ? "*" : ""));
        builder.AddAttribute(18, "ChildContent", (RenderFragment<object>)(context => item =>
            AddNumericInput(item, "Foglio", Request.Foglio, value => { Request.Foglio = value; }, () => Request.Foglio)));
        builder.CloseComponent();

        builder.OpenComponent<DxFormLayoutItem>(19);
        builder.AddComponentParameter(20, "ColSpanMd", 6);
        builder.AddComponentParameter(21, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(22, "Field", "");
        builder.AddComponentParameter(23, "CaptionCssClass", IsEditing ? "Required" : "");
        builder.AddComponentParameter(24, "Caption", "Numero " + (IsEditing ? "*" : ""));
        builder.AddAttribute(25, "ChildContent", (RenderFragment<object>)(context => item =>
            AddNumericInput(item, "Numero", Request.Numero, value => { Request.Numero = value; }, () => Request.Numero)));
        builder.CloseComponent();

        builder.OpenComponent<Generics.CancelConfirmButtons>(26);
        // When Model.Codice is null no attributes are added, so CancelConfirmButtons receives no
        // ConfirmButtonText.
        builder.AddMultipleAttributes(27, Model.Codice == null ? null : new Dictionary<string, object> { ["ConfirmButtonText"] = "Sottoscrivi" });
        builder.AddComponentParameter(28, "SubmitOnClick", true);
        builder.AddComponentParameter(29, "FirstButtonVisible", IsEditing);
        builder.AddComponentParameter(30, "SecondButtonVisible", IsEditing);
        builder.AddComponentParameter(31, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
        builder.CloseComponent();
    }

    /// <summary>
    /// Adds a whole-number masked input for a nullable int plus its validation message; the input
    /// uses sequences 0 to 9 and the message 10 and 11 within the caller's fragment. The input is
    /// editable only while IsEditing.
    /// </summary>
    void AddNumericInput(RenderTreeBuilder builder, string inputId, int? value, Action<int?> valueChanged, Expression<Func<int?>> valueExpression) {
        builder.OpenComponent<DxMaskedInput<int?>>(0);
        builder.AddComponentParameter(1, "NullText", "");
        builder.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
        builder.AddComponentParameter(3, "Enabled", IsEditing);
        builder.AddComponentParameter(4, "InputId", inputId);
        builder.AddComponentParameter(5, "MaskMode", MaskMode.Numeric);
        builder.AddComponentParameter(6, "Mask", NumericMask.WholeNumber);
        builder.AddComponentParameter(7, "Value", value);
        builder.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<int?>(this, valueChanged));
        builder.AddComponentParameter(9, "ValueExpression", valueExpression);
        builder.CloseComponent();
        AddValidationMessage(builder, 10, valueExpression);
    }

    /// <summary>
    /// Uses two sequence numbers, sequence and sequence + 1, so callers must leave both free; the
    /// expression tells ValidationMessage which field's messages to show.
    /// </summary>
    static void AddValidationMessage<T>(RenderTreeBuilder builder, int sequence, Expression<Func<T>> field) {
        builder.OpenComponent<ValidationMessage<T>>(sequence);
        builder.AddComponentParameter(sequence + 1, "For", field);
        builder.CloseComponent();
    }

    /// <summary>
    /// InfoPopUp is rendered only while IsPopUpVisible is true, so hiding it removes the component
    /// from the tree instead of passing false to it.
    /// </summary>
    void BuildPopUp(RenderTreeBuilder builder) {
        if (IsPopUpVisible) {
            builder.OpenComponent<Popups.InfoPopUp>(0);
            builder.AddComponentParameter(1, "PopupVisible", IsPopUpVisible);
            builder.AddComponentParameter(2, "Text", PopUpMessage);
            builder.AddComponentParameter(3, "Confirm", EventCallback.Factory.Create(this, ChiudiPopUp));
            builder.CloseComponent();
        }
    }
    #endregion
}
