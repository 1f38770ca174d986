/*
 * Renders a full-screen window with a form that posts a pre-extraction insert request to
 * api/Albi/PreEstrazioneInsert for the election given by IdElezione. Picking a citizen in the
 * combo box calls HandleSelectedCittadino, which asks the server whether that citizen is on an
 * electoral section list and clears the choice if not. The request date is kept in RichiestaData
 * and the protocol number in Model.RichiestaNr. Save checks that a citizen is set, builds a new
 * request from these values, and on success raises SaveData and then Close. Messages reach the
 * user through PopUpMessage and IsPopUpVisible, which RenderPopUp reads, while IsLoading drives
 * the loader in the header.
 */
using System;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Text.Json;
using System.Threading.Tasks;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliListaSezionale;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using DevExpress.Blazor;
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.RevisioniStraordinarie;
public class IscriviScrutatoreForm : ComponentBase
{
    private EditContext _editContext;

    private ValidationMessageStore _messageStore;

    /// <summary>
    /// Holds the citizen shown in the combo box; it is replaced with an empty DTO when the server
    /// says the chosen citizen is not an elector, so the box no longer shows the rejected value.
    /// </summary>
    protected CittadinoAnagrafeSimpleRowDTO SelectedCittadino { get; set; } = new CittadinoAnagrafeSimpleRowDTO();

    [Inject]
    private RestAPI Apis { get; set; }

    [Inject]
    private NavigationManager NavigationManager { get; set; }

    [Parameter]
    public bool IsVisible { get; set; }

    [Parameter]
    public EventCallback Close { get; set; }

    [Parameter]
    public EventCallback SaveData { get; set; }

    [Parameter]
    public int IdElezione { get; set; }

    /// <summary>
    /// Passed to DetailViewHeader in RenderHeader as the window caption.
    /// </summary>
    public string Title { get; set; } = "Iscrivi Scrutatore";

    /// <summary>
    /// Form state bound to EditForm and DxFormLayout. IDCittadino is 0 when no valid citizen is
    /// selected, and Save relies on that. OnItemUpdating may replace this whole instance.
    /// </summary>
    protected PreEstrazioneInsertRequestDTO Model = new PreEstrazioneInsertRequestDTO();

    /// <summary>
    /// Kept outside Model because it is bound straight to the DxDateEdit. Save copies it into the
    /// request, and a null value is sent as DateTime's default value.
    /// </summary>
    public DateTime? RichiestaData { get; set; }

    /// <summary>
    /// Set to true around server calls and passed to the Loader in RenderHeader.
    /// </summary>
    public bool IsLoading { get; set; }

    /// <summary>
    /// Read only by RenderPopUp; both popup callbacks set it back to false.
    /// </summary>
    public bool IsPopUpVisible { get; set; }

    public string PopUpMessage { get; set; }

    /// <summary>
    /// Copies the IdElezione parameter into Model when the component first initializes. Save does
    /// not read Model.IDElezione and takes IdElezione directly instead.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        Model.IDElezione = IdElezione;
        await base.OnInitializedAsync();
    }

    /// <summary>
    /// Runs when the combo box raises HandleSelect. A null citizen changes nothing except toggling
    /// IsLoading.
    /// </summary>
    public async Task HandleSelectedCittadino(CittadinoAnagrafeSimpleRowDTO cittadino)
    {
        IsLoading = true;
        if (cittadino != null)
        {
            SelectedCittadino = cittadino;
            // Sets the id before the server check, so the form holds it while the call is pending
            // and keeps it only if the check passes.
            Model.IDCittadino = SelectedCittadino.Codice;
            // Asks whether the citizen is on any section list (QualsiasiLista), with ListaNormale
            // given as the single-list type.
            CittadinoAttivoRequestDTO model = new CittadinoAttivoRequestDTO
            {
                IDCittadino = cittadino.Codice,
                QualsiasiLista = true,
                SingolaLista = TipoLista.ListaNormale
            };
            // A false reply clears both the selection and Model.IDCittadino. For example, a
            // rejected citizen leaves IDCittadino at 0, so a later Save stops at the
            // required-field popup instead of posting.
            if (!(await Apis.PostAndGetBool("/api/ElettoraleListeSezionali/IscrittoListaSezionale", model)))
            {
                PopUpMessage = "Il cittadino non è un Elettore";
                IsPopUpVisible = true;
                SelectedCittadino = new CittadinoAnagrafeSimpleRowDTO();
                Model.IDCittadino = 0;
            }
        }
        IsLoading = false;
    }

    /// <summary>
    /// Wired to EditForm's OnValidSubmit, so it runs only after the form's own validation succeeds.
    /// The required-citizen rule is enforced here, not by EditForm.
    /// </summary>
    public async Task Save(EditContext context)
    {
        // A value of 0 means nothing was picked, or the last pick was rejected by
        // HandleSelectedCittadino. The popup is shown and no request is sent.
        if (Model.IDCittadino == 0)
        {
            PopUpMessage = "Attenzione, il campo Cittadino è obbligatorio!";
            IsPopUpVisible = true;
            return;
        }
        IsLoading = true;
        try
        {
            // Sends a fresh DTO rather than Model. It takes the election from the IdElezione
            // parameter and the date from RichiestaData; a null date becomes default(DateTime).
            ResponseInfoDTO response = await Apis.Post<PreEstrazioneInsertRequestDTO, ResponseInfoDTO>("api/Albi/PreEstrazioneInsert", new PreEstrazioneInsertRequestDTO
            {
                IDElezione = IdElezione,
                IDCittadino = Model.IDCittadino,
                RichiestaData = (RichiestaData ?? default(DateTime)),
                RichiestaNr = Model.RichiestaNr
            });
            // When Eseguito is false, the server's CodaMessaggi text is appended to the popup
            // message. The window stays open, so the user can correct the data and submit again.
            if (!response.Eseguito)
            {
                PopUpMessage = "Errore durante l'inserimento: " + response.CodaMessaggi;
                IsPopUpVisible = true;
                IsLoading = false;
                return;
            }
            // SaveData is raised before Close, so the parent handles the saved data while this
            // window is still open.
            await SaveData.InvokeAsync();
            await Close.InvokeAsync();
        }
        catch (Exception)
        {
        }
        IsLoading = false;
    }

    /// <summary>
    /// Receives DxFormLayout field updates and assigns whatever CustomUtils.OnItemUpdating returns
    /// to Model. It then re-renders so the bound editors show the new values.
    /// </summary>
    private void OnItemUpdating(KeyValuePair<string, object> pair)
    {
        Model = CustomUtils.OnItemUpdating(Model, pair);
        StateHasChanged();
    }

    /// <summary>
    /// Closing is left entirely to the parent through the Close callback; this component does not
    /// change IsVisible here.
    /// </summary>
    public void CloseModal()
    {
        Close.InvokeAsync();
    }

    /// <summary>
    /// Builds the outer DxWindow, which has no built-in header or footer. A three-row grid holds
    /// the custom header (row 0), the body (row 1) and an empty footer item (row 2, which takes the
    /// remaining height).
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
        // Visibility is driven by the IsVisible parameter. VisibleChanged writes the window's own
        // changes back into the local property.
        builder.AddComponentParameter(9, "Visible", IsVisible);
        builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => { IsVisible = value; }));
        builder.AddAttribute(11, "ChildContent", (RenderFragment)(window =>
        {
            window.OpenComponent<DxGridLayout>(12);
            window.AddComponentParameter(13, "CssClass", "DetailView");
            window.AddComponentParameter(14, "RowSpacing", "20px");
            window.AddAttribute(15, "Rows", (RenderFragment)(rows =>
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
            window.AddAttribute(24, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(25);
                items.AddComponentParameter(26, "Row", 0);
                // Method groups cast to RenderFragment let the header and body be built in
                // separate methods. Each one keeps its own fixed sequence numbers.
                items.AddAttribute(27, "Template", (RenderFragment)RenderHeader);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(41);
                items.AddComponentParameter(42, "Row", 1);
                items.AddAttribute(43, "Template", (RenderFragment)RenderBody);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(140);
                items.AddComponentParameter(141, "Row", 2);
                items.AddComponentParameter(142, "Area", "footer");
                items.AddComponentParameter(143, "CssClass", "TablesDetailViewContent");
                items.AddAttribute(144, "Template", (RenderFragment)(footer => { }));
                items.CloseComponent();
            }));
            window.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Draws the loader, a back button that calls CloseModal, and the DetailViewHeader with Title,
    /// marked IsNew.
    /// </summary>
    private void RenderHeader(RenderTreeBuilder builder)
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
    /// Lays out the body as three columns: a 150px empty navigation item on the left, the form in
    /// the flexible middle column, and the popup host in the right 150px column.
    /// </summary>
    private void RenderBody(RenderTreeBuilder builder)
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
            items.AddAttribute(68, "Template", (RenderFragment)RenderForm);
            items.CloseComponent();

            items.OpenComponent<DxGridLayoutItem>(129);
            items.AddComponentParameter(130, "Row", 0);
            items.AddComponentParameter(131, "Column", 2);
            items.AddComponentParameter(132, "CssClass", "DetailViewNavigation");
            // The right column hosts RenderPopUp, so popup markup exists only while IsPopUpVisible
            // is true.
            items.AddAttribute(133, "Template", (RenderFragment)RenderPopUp);
            items.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Wraps the fields in an EditForm over Model. The Inserisci button submits it, which leads to
    /// Save through OnValidSubmit.
    /// </summary>
    private void RenderForm(RenderTreeBuilder builder)
    {
        builder.OpenComponent<EditForm>(69);
        builder.AddComponentParameter(70, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
        builder.AddComponentParameter(71, "Model", Model);
        builder.AddAttribute(72, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
        {
            form.OpenComponent<DxFormLayout>(73);
            form.AddComponentParameter(74, "CaptionPosition", CaptionPosition.Horizontal);
            form.AddComponentParameter(75, "CssClass", "w-100");
            form.AddComponentParameter(76, "Data", Model);
            // The layout's ItemUpdating events go to OnItemUpdating. The three editors below also
            // set their own values directly through change callbacks.
            form.AddComponentParameter(77, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
            form.AddAttribute(78, "ChildContent", (RenderFragment)(fields =>
            {
                fields.OpenComponent<DxFormLayoutItem>(79);
                fields.AddComponentParameter(80, "CssClass", "FormItemCaption");
                fields.AddComponentParameter(81, "Field", "IDCittadino");
                fields.AddComponentParameter(82, "ColSpanMd", 8);
                fields.AddComponentParameter(83, "Caption", "Cittadino *");
                fields.AddAttribute(84, "ChildContent", (RenderFragment<object>)(context => input =>
                {
                    input.OpenComponent<CittadinoAnagrafeComboBox>(85);
                    // The combo box displays SelectedCittadino, not Model.IDCittadino. Its
                    // selection reaches the model only through HandleSelectedCittadino.
                    input.AddComponentParameter(86, "BindedValue", (int?)SelectedCittadino.Codice);
                    input.AddComponentParameter(87, "BindedText", SelectedCittadino.Descrizione);
                    input.AddComponentParameter(88, "InputId", "cittadino");
                    input.AddComponentParameter(89, "HandleSelect", EventCallback.Factory.Create<CittadinoAnagrafeSimpleRowDTO>(this, cittadino => HandleSelectedCittadino(cittadino)));
                    input.AddComponentParameter(90, "IsEnabled", true);
                    input.CloseComponent();
                }));
                fields.CloseComponent();

                fields.OpenComponent<DxFormLayoutItem>(92);
                fields.AddComponentParameter(93, "CssClass", "FormItemCaption");
                fields.AddComponentParameter(94, "Field", "RichiestaData");
                fields.AddComponentParameter(95, "ColSpanMd", 3);
                fields.AddComponentParameter(96, "Caption", "Data Richiesta");
                fields.AddAttribute(97, "ChildContent", (RenderFragment<object>)(context => input =>
                {
                    input.OpenComponent<DxDateEdit<DateTime?>>(98);
                    input.AddComponentParameter(99, "ReadOnly", false);
                    // Greys out calendar days before the year 1800. For example, any date in 1799
                    // cannot be picked, while every date in 1800 or later can.
                    input.AddComponentParameter(100, "CustomDisabledDate", new Action<CalendarCustomDisabledDateEventArgs>(args =>
                    {
                        args.IsDisabled = args.Date.Year < 1800;
                    }));
                    input.AddComponentParameter(101, "Mask", DateTimeMask.ShortDate);
                    input.AddComponentParameter(102, "NullText", "");
                    input.AddComponentParameter(103, "Enabled", true);
                    input.AddComponentParameter(104, "InputId", "dataRichiestaIscrizione");
                    input.AddComponentParameter(105, "Date", RichiestaData);
                    // Changes go only to RichiestaData; Model is untouched until Save copies the
                    // value into the request.
                    input.AddComponentParameter(106, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => { RichiestaData = value; }));
                    input.AddComponentParameter(107, "DateExpression", (Expression<Func<DateTime?>>)(() => RichiestaData));
                    input.CloseComponent();
                }));
                fields.CloseComponent();

                fields.OpenComponent<DxFormLayoutItem>(109);
                fields.AddComponentParameter(110, "ColSpanMd", 3);
                fields.AddComponentParameter(111, "Caption", "Nr. Prot.");
                fields.AddAttribute(112, "ChildContent", (RenderFragment<object>)(context => input =>
                {
                    input.OpenComponent<DxTextBox>(113);
                    input.AddComponentParameter(114, "NullText", "");
                    input.AddComponentParameter(115, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
                    input.AddComponentParameter(116, "Enabled", true);
                    input.AddComponentParameter(117, "InputId", "nrProt");
                    input.AddComponentParameter(118, "Text", Model.RichiestaNr);
                    // The protocol number is written straight into Model.RichiestaNr, which Save
                    // passes on unchanged.
                    input.AddComponentParameter(119, "TextChanged", EventCallback.Factory.Create<string>(this, value => { Model.RichiestaNr = value; }));
                    input.AddComponentParameter(120, "TextExpression", (Expression<Func<string>>)(() => Model.RichiestaNr));
                    input.CloseComponent();
                }));
                fields.CloseComponent();

                fields.OpenComponent<CancelConfirmButtons>(122);
                // SubmitOnClick makes the confirm button submit the EditForm. The cancel action
                // calls CloseModal, so cancelling saves nothing.
                fields.AddComponentParameter(123, "SubmitOnClick", true);
                fields.AddComponentParameter(124, "ConfirmButtonText", "Inserisci");
                fields.AddComponentParameter(125, "FirstButtonVisible", true);
                fields.AddComponentParameter(126, "CancelButtonAction", EventCallback.Factory.Create(this, CloseModal));
                fields.AddComponentParameter(127, "SecondButtonVisible", true);
                fields.CloseComponent();
            }));
            form.CloseComponent();
        }));
        builder.CloseComponent();
    }

    /// <summary>
    /// Renders nothing unless IsPopUpVisible is true. The same text area is used for both the
    /// not-an-elector message and save errors.
    /// </summary>
    private void RenderPopUp(RenderTreeBuilder builder)
    {
        if (IsPopUpVisible)
        {
            builder.OpenComponent<Popups.InfoPopUp>(134);
            builder.AddComponentParameter(135, "PopupVisible", IsPopUpVisible);
            builder.AddComponentParameter(136, "Text", PopUpMessage);
            // Confirming and dismissing both only hide the popup. Because the callbacks are
            // created with this component as receiver, the component re-renders and RenderPopUp
            // then drops the popup.
            builder.AddComponentParameter(137, "Confirm", EventCallback.Factory.Create(this, () => { IsPopUpVisible = false; }));
            builder.AddComponentParameter(138, "PopUpClosed", EventCallback.Factory.Create(this, () => { IsPopUpVisible = false; }));
            builder.CloseComponent();
        }
    }
}
