/*
 * Shows one penal-record entry for a citizen in a full-screen DevExpress window and lets the user
 * view, edit, create and save it through the REST service. On initialization an existing record is
 * fetched by Selected.ID; otherwise the component starts in create mode with editing on, and a
 * nonzero CittadinoCodice then pins the citizen. A loaded record is held twice: Element is an
 * untouched snapshot and Model is the copy bound to the form, so cancelling copies Element back
 * into Model. Saving posts a new record or puts an existing one, then raises SaveData and Close.
 * Previous/next buttons walk OrderedData by ID and reload details in place.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliCittadinoPenale;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using LoaderComponent = Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader.Loader;
using DetailViewHeaderComponent = Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader.DetailViewHeader;
using DocumentiAllegatiComponent = Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.CommonTableView.DocumentiAllegati.DocumentiAllegati;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Penale;

public class PenaleForm : ComponentBase
{


/*
 * Services
 */

    [Inject] private RestAPI Apis { get; set; }






/*
 * Input Parameters
 */

    [Parameter] public CittadinoPenaleByCittadinoRowDTO Selected { get; set; }
    /// <summary>
    /// When nonzero, the citizen is fixed: its description is fetched at startup, Model.IDCittadino
    /// is set to it and the citizen combo box is disabled.
    /// </summary>
    [Parameter] public int CittadinoCodice { get; set; } = 0;
    /// <summary>
    /// Records in display order for previous/next navigation; lookups match on ID, and the
    /// navigation buttons are rendered only while the list has items.
    /// </summary>
    [Parameter] public List<CittadinoPenaleByCittadinoRowDTO> OrderedData { get; set; } = new List<CittadinoPenaleByCittadinoRowDTO>();
    /// <summary>
    /// Bound to the window's Visible; the window's VisibleChanged writes back here without
    /// notifying the parent.
    /// </summary>
    [Parameter] public bool IsVisible { get; set; } = false;
    /// <summary>
    /// Raised after a successful POST or PUT, and before Close.
    /// </summary>
    [Parameter] public EventCallback SaveData { get; set; }
    [Parameter] public EventCallback Close { get; set; }



    
/*
* Properties
*/
    protected CittadinoAnagrafeSimpleRowDTO SelectedCittadino { get; set; } = new CittadinoAnagrafeSimpleRowDTO();
    /// <summary>
    /// Code and description shown in the court municipality combo box; GetDettaglio and
    /// HandleSelectedComune keep it in step with Model.ComuneTribunale.
    /// </summary>
    protected ComuniRowDTOFiltro SelectedComuneTribunale { get; set; } = new ComuniRowDTOFiltro();
    /// <summary>
    /// Field-by-field copy of the record as loaded, a separate object from Model so form edits do
    /// not reach it; HandleEdit restores Model from it on cancel.
    /// </summary>
    private ElettoraleCittadinoPenaleDTO Element { get; set; } = new ElettoraleCittadinoPenaleDTO();
    /// <summary>
    /// Object bound to the EditForm and every editor; after GetDettaglio it is the object returned
    /// by Apis.Get. Giving EditForm a different Model reference makes Blazor build a fresh
    /// EditContext for it.
    /// </summary>
    protected ElettoraleCittadinoPenaleDTO Model = new ();
    /// <summary>
    /// True while the form is editable; it enables the editors, adds the validator, shows the
    /// confirm/cancel buttons and the overlay.
    /// </summary>
    public bool IsEditing { get; set; } = false;
    /// <summary>
    /// Drives the loader in the header; set around GetDettaglio and around Save's remote call.
    /// </summary>
    public bool IsLoading { get; set; } = false;


    /// <summary>
    /// Passed to both date editors; only HandleEdit's cancel branch writes it, setting it to false.
    /// </summary>
    public bool IsDropDownVisible { get; set; } = false;
    protected string Title { get; set; } = "Penale";

    /// <summary>
    /// Set to true only when Selected is null or has ID 0; the header and buttons decide new versus
    /// existing from Model.ID == 0.
    /// </summary>
    public bool IsNew { get; set; } = false;

    public bool IsPerpetuaChecked { get; set; } = false;
    /// <summary>
    /// Together with PopUpMessage this drives the InfoPopUp in the footer; Save sets both on
    /// failure, and the popup's Confirm clears only the flag.
    /// </summary>
    protected bool IsPopUpVisible { get; set; } = false;
    protected string PopUpMessage { get; set; } = "";



    /*
     * Component Life Cycle
     */
    protected override async Task OnInitializedAsync()
    {
        // A null Selected or an ID of 0 means create mode: nothing is loaded, Model stays the
        // default new DTO, and editing starts at once so the confirm button shows.
        if (Selected != null && Selected.ID != 0)
        {
            await GetDettaglio();
        }else
        {
            IsNew = true;
            IsEditing = true;
        }

        // Runs after GetDettaglio, so for an existing record Model.IDCittadino is overwritten with
        // CittadinoCodice rather than kept from the server response.
        if(CittadinoCodice != 0)
        {
            var response = await Apis.GetString($"/api/CittadiniAnagrafe/Descrizione/{CittadinoCodice}");
            // Only the description is fetched; the code is the parameter itself, which gives the
            // combo box both halves of its binding.
            SelectedCittadino = new CittadinoAnagrafeSimpleRowDTO { Codice = CittadinoCodice , Descrizione = response};
            Model.IDCittadino = CittadinoCodice;
        }

     
    }




    /*
    * Modal Functions
    */
    private void OnItemUpdating(KeyValuePair<string, object> pair)
    {

        // DxFormLayout raises ItemUpdating with a field name and value; the helper's return value
        // becomes the new Model, and StateHasChanged re-renders the editors from it.
        Model = CustomUtils.OnItemUpdating(Model, pair);
        StateHasChanged();
    }


    public void CloseModal()
    {
        // The callback's task is not awaited, so CloseModal returns before the parent has handled
        // Close.
        Close.InvokeAsync();
    }


    



    /*
     * Component Funcitons
     */

    public void HandleEdit()
    {
        // Acts as a toggle: the header's edit action turns editing on, and the same call made
        // while editing (the cancel button) abandons the changes.
        if(!IsEditing)
        {
            IsEditing = true;
        }
        else
        {
            // Existing record: every editable field is copied back from the Element snapshot, so
            // values typed into Model are dropped and the form leaves edit mode showing the loaded
            // data. A field added to the DTO must also be added here and in GetDettaglio's copy,
            // or its edits survive a cancel.
            if(Selected != null && Selected.ID != 0)
            {
                Model.ID = Element.ID;
                Model.IDCittadino = Element.IDCittadino;
                Model.Motivo = Element.Motivo;
                Model.Attestazione = Element.Attestazione;
                Model.Data = Element.Data;
                Model.ComuneTribunale = Element.ComuneTribunale;
                Model.DataScadenza = Element.DataScadenza;
                Model.Perpetuo = Element.Perpetuo;
                Model.EscludiGiudiciPopolari = Element.EscludiGiudiciPopolari;

                IsDropDownVisible = false;

                IsEditing = false;
            }
            else
            {
                // A new record has no snapshot to restore, so cancelling create mode closes the
                // window instead.
                Close.InvokeAsync();
            }


        }
        StateHasChanged();
    }



    public async Task Save(EditContext context)
    {
        // This check mirrors the editors: with Perpetuo false the expiry date is required.
        // Example: Perpetuo false and DataScadenza null shows the popup "Inserire Data scadenza"
        // and sends no request; with Perpetuo true the check is skipped even when no date is set.
        if(! this.Model.Perpetuo)
        {
            if(!Model.DataScadenza.HasValue)
            {
                PopUpMessage = "Inserire Data scadenza";
                IsPopUpVisible = true;
                // Returns before IsLoading is set, so this early exit does not leave the loader
                // on.
                return;
            }
        }
        IsLoading = true;
        // Model.ID 0 marks a record not yet stored, which is POSTed; any other ID is PUT to the
        // same route.
        if (Model.ID == 0)
        {
            ResponseInfoDTO response = new();
            response = await Apis.Post<ElettoraleCittadinoPenaleDTO, ResponseInfoDTO>("api/ElettoraliCittadinoPenale", Model);
            // For a POST, success is the Eseguito flag of the ResponseInfoDTO; when it is false
            // the form stays open with its values and shows the failure popup.
            if (response.Eseguito)
            {
                // SaveData is awaited before Close so the parent can refresh its list while this
                // component is still open.
                await SaveData.InvokeAsync();
                await Close.InvokeAsync();
            }
            else
            {
                PopUpMessage = "Salvataggio fallito";
                IsPopUpVisible = true;
            }

        }
        else
        {
            ElettoraleCittadinoPenaleDTO result = new();
            result = await Apis.Put<ElettoraleCittadinoPenaleDTO, ElettoraleCittadinoPenaleDTO>("api/ElettoraliCittadinoPenale", Model);

            // For a PUT, success is any non-null returned DTO; the returned object is not copied
            // into Model.
            if (result != null)
            {
                await SaveData.InvokeAsync();
                await Close.InvokeAsync();
            }
            else
            {
                PopUpMessage = "Salvataggio fallito";
                IsPopUpVisible = true;
            }


        }

        // Reached after both branches, on success and on failure; on success Close has already
        // been raised.
        IsLoading = false;
    }





    private async Task GetDettaglio()
    {
        // Called from initialization and from Navigate; it replaces Element, Model and
        // SelectedComuneTribunale for the record whose ID is currently in Selected.ID.
        IsLoading = true;
        ElettoraleCittadinoPenaleDTO response = await Apis.Get<ElettoraleCittadinoPenaleDTO>($"api/ElettoraliCittadinoPenale/{Selected.ID}");
        // A separate object with the same field values, so later edits to Model, which is the
        // response object itself, do not change the snapshot.
        Element = new ElettoraleCittadinoPenaleDTO
        {
            ID = response.ID,
            IDCittadino = response.IDCittadino,
            Motivo = response.Motivo,
            Attestazione = response.Attestazione,
            Data = response.Data,
            ComuneTribunale = response.ComuneTribunale,
            DataScadenza = response.DataScadenza,
            Perpetuo = response.Perpetuo,
            EscludiGiudiciPopolari = response.EscludiGiudiciPopolari
        };

        // Model now shares the response instance; the EditForm is rebound to it on the next
        // render.
        Model = response;


        // ComuneTribunale is nullable, and both null and 0 mean no court municipality is set. In
        // either case the description lookup is skipped and the combo box is reset to an empty value.
        if(Model.ComuneTribunale != 0 && Model.ComuneTribunale != null)
        {
            var comuneTribunale = await Apis.GetString($"/api/Comuni/Description/{Model.ComuneTribunale}");

            // The cast cannot fail here because null was excluded by the condition above.
            SelectedComuneTribunale = new ComuniRowDTOFiltro { Codice = (int)Model.ComuneTribunale , Descrizione = comuneTribunale};
        }
        else
        {
            SelectedComuneTribunale = new ComuniRowDTOFiltro();
        }








        IsLoading = false;
        StateHasChanged();



    }


    /// <summary>
    /// comune is null only if a caller passes null; the combo box handler passes a new object, so a
    /// cleared selection stores ComuneTribunale 0.
    /// </summary>
    private void HandleSelectedComune(ComuniRowDTOFiltro comune)
    {
        SelectedComuneTribunale = comune;
        Model.ComuneTribunale = comune?.Codice;

    }

    private void HandleCittadinoSelect(CittadinoAnagrafeSimpleRowDTO cittadino)
    {
        SelectedCittadino = cittadino;
        // Null, from a cleared combo box, becomes 0, which RenderFooterItem treats as no citizen
        // and so hides the attachments.
        Model.IDCittadino = cittadino != null ? cittadino.Codice : 0;
    }


    /// <summary>
    /// OrderedData.Last and OrderedData.First throw on an empty list; both are called only inside
    /// the OrderedData.Count &gt; 0 checks in RenderContentItem.
    /// </summary>
    protected bool IsLast()
    {
       var lastElement =  OrderedData.Last();
        // Compared by ID, so the check works even when Selected is not the same object as the
        // list's entry.
        return lastElement.ID == Selected.ID;
    }
    protected bool IsFirst()
    {
        var firstElement = OrderedData.First();
        return firstElement.ID == Selected.ID;
    }

    protected async Task Navigate(NavigationEnum nav)
    {
        // Finds the current position by ID and steps one place. Example: IDs [5, 8, 12] with
        // Selected.ID 8 gives index 1; NEXT gives 2 and loads ID 12, after which IsLast is true
        // and the next button is hidden. Hiding the buttons at either end keeps newIndex inside
        // the list.
        int index = OrderedData.FindIndex(d => d.ID == Selected.ID);
        int newIndex = (nav == NavigationEnum.NEXT) ? index + 1 : index - 1;
        // Writes into the Selected object the parent passed in, so the parent's row object now
        // carries the new ID; GetDettaglio then reads it from there.
        Selected.ID = OrderedData[newIndex].ID;
        await GetDettaglio();
        StateHasChanged();
    }




    /*
     * Layout
     */
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        // Sequence numbers here and in the render helpers are fixed literals in separate ranges
        // per method (0–11, 20–30, 40–53, 60–99, 200–214, 300–465, 500–511); Blazor's diffing
        // relies on them staying constant, so new frames need unused numbers within the same
        // method's range.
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
        // Keeps IsVisible in step when the window closes itself; the parent's value is not
        // updated.
        builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
        builder.AddAttribute(11, "ChildContent", (RenderFragment)RenderPage);
        builder.CloseComponent();
    }


    private void RenderPage(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxGridLayout>(20);
        builder.AddComponentParameter(21, "CssClass", "DetailView");
        builder.AddComponentParameter(22, "RowSpacing", "20px");
        // Three rows: the header and the form size to their content, and the footer with
        // attachments takes whatever height remains.
        builder.AddAttribute(23, "Rows", (RenderFragment)(rows =>
        {
            rows.OpenComponent<DxGridLayoutRow>(24);
            rows.AddComponentParameter(25, "Height", "auto");
            rows.CloseComponent();
            rows.OpenComponent<DxGridLayoutRow>(26);
            rows.AddComponentParameter(27, "Height", "auto");
            rows.CloseComponent();
            rows.OpenComponent<DxGridLayoutRow>(28);
            rows.AddComponentParameter(29, "Height", "minmax(0, 1fr)");
            rows.CloseComponent();
        }));
        // Each helper places its item by Row index 0, 1 and 2 to match these rows.
        builder.AddAttribute(30, "Items", (RenderFragment)(items =>
        {
            RenderHeaderItem(items);
            RenderContentItem(items);
            RenderFooterItem(items);
        }));
        builder.CloseComponent();
    }


    private void RenderHeaderItem(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxGridLayoutItem>(40);
        builder.AddComponentParameter(41, "Row", 0);
        builder.AddAttribute(42, "Template", (RenderFragment)(template =>
        {
            template.OpenComponent<LoaderComponent>(43);
            template.AddComponentParameter(44, "IsLoading", IsLoading);
            template.CloseComponent();

            template.OpenComponent<DxButton>(45);
            template.AddComponentParameter(46, "RenderStyle", ButtonRenderStyle.Primary);
            template.AddComponentParameter(47, "CssClass", "back-button");
            // The back button goes through CloseModal, so it closes without reverting or saving.
            template.AddComponentParameter(48, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
            template.AddComponentParameter(49, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
            template.CloseComponent();

            template.OpenComponent<DetailViewHeaderComponent>(50);
            template.AddComponentParameter(51, "Title", Title);
            // The header's edit action calls the same HandleEdit toggle as the cancel button.
            template.AddComponentParameter(52, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
            // Computed from Model.ID, so it turns false once a loaded record replaces Model.
            template.AddComponentParameter(53, "IsNew", Model.ID == 0);
            template.CloseComponent();
        }));
        builder.CloseComponent();
    }


    private void RenderContentItem(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxGridLayoutItem>(60);
        builder.AddComponentParameter(61, "Row", 1);
        builder.AddAttribute(62, "Template", (RenderFragment)(template =>
        {
            template.OpenComponent<DxGridLayout>(63);
            template.AddAttribute(64, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(65);
                rows.AddComponentParameter(66, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            // The 150px side columns hold the previous and next buttons; the middle column holds
            // the form.
            template.AddAttribute(67, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(68);
                columns.AddComponentParameter(69, "Width", "150px");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(70);
                columns.AddComponentParameter(71, "Width", "minmax(0,1fr)");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(72);
                columns.AddComponentParameter(73, "Width", "150px");
                columns.CloseComponent();
            }));
            template.AddAttribute(74, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(75);
                items.AddComponentParameter(76, "Row", 0);
                items.AddComponentParameter(77, "Column", 0);
                items.AddComponentParameter(78, "CssClass", "DetailViewNavigation");
                items.AddAttribute(79, "Template", (RenderFragment)(navigation =>
                {
                    // No buttons are rendered when the list is empty, which also keeps IsFirst and
                    // IsLast from running on an empty list.
                    if (OrderedData.Count > 0)
                    {
                        navigation.OpenComponent<DetailViewNavigation>(80);
                        // Hidden on the first record, so Navigate does not step below index 0.
                        navigation.AddComponentParameter(81, "Show", !IsFirst());
                        navigation.AddComponentParameter(82, "NavEnum", NavigationEnum.PREV);
                        navigation.AddComponentParameter(83, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                        navigation.AddComponentParameter(84, "CssClass", "previous-record-button");
                        navigation.CloseComponent();
                    }
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(85);
                items.AddComponentParameter(86, "Row", 0);
                items.AddComponentParameter(87, "Column", 1);
                items.AddComponentParameter(88, "CssClass", "DetailViewModelContent");
                items.AddAttribute(89, "Template", (RenderFragment)RenderForm);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(90);
                items.AddComponentParameter(91, "Row", 0);
                items.AddComponentParameter(92, "Column", 2);
                items.AddComponentParameter(93, "CssClass", "DetailViewNavigation");
                items.AddAttribute(94, "Template", (RenderFragment)(navigation =>
                {
                    if (OrderedData.Count > 0)
                    {
                        navigation.OpenComponent<DetailViewNavigation>(95);
                        // Hidden on the last record, so NEXT does not step past the end of the
                        // list.
                        navigation.AddComponentParameter(96, "Show", !IsLast());
                        navigation.AddComponentParameter(97, "NavEnum", NavigationEnum.NEXT);
                        navigation.AddComponentParameter(98, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                        navigation.AddComponentParameter(99, "CssClass", "next-record-button");
                        navigation.CloseComponent();
                    }
                }));
                items.CloseComponent();
            }));
            template.CloseComponent();
        }));
        builder.CloseComponent();
    }


    private void RenderForm(RenderTreeBuilder builder)
    {
        builder.OpenElement(200, "div");
        // The backdrop and container classes flip together on IsEditing, dimming the page behind
        // the form while it is editable.
        builder.AddAttribute(201, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
        builder.CloseElement();

        builder.OpenElement(202, "div");
        builder.AddAttribute(203, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
        builder.OpenComponent<EditForm>(204);
        // With OnValidSubmit, Save runs only after the EditContext validates; the confirm button
        // submits this form.
        builder.AddComponentParameter(205, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
        builder.AddComponentParameter(206, "Model", Model);
        builder.AddAttribute(207, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
        {
            // Data annotation rules are checked only while editing; in view mode no validator is
            // attached to add messages.
            if (IsEditing)
            {
                form.OpenComponent<DataAnnotationsValidator>(208);
                form.CloseComponent();
            }
            form.OpenComponent<DxFormLayout>(209);
            form.AddComponentParameter(210, "CaptionPosition", CaptionPosition.Vertical);
            form.AddComponentParameter(211, "CssClass", "w-100");
            form.AddComponentParameter(212, "Data", Model);
            // Edits made through the layout's own item editors arrive here and go through
            // OnItemUpdating.
            form.AddComponentParameter(213, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
            form.AddAttribute(214, "ChildContent", (RenderFragment)RenderFormItems);
            form.CloseComponent();
        }));
        builder.CloseComponent();
        builder.CloseElement();
    }


    private void RenderFormItems(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxFormLayoutItem>(300);
        builder.AddComponentParameter(301, "BeginRow", true);
        builder.AddComponentParameter(302, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(303, "Field", "IDCittadino");
        builder.AddComponentParameter(304, "ColSpanMd", 12);
        builder.AddComponentParameter(305, "CaptionCssClass", IsEditing ? "Required" : "");
        // The asterisk and the Required caption class appear only in edit mode.
        builder.AddComponentParameter(306, "Caption", CustomUtils.GetDisplayName<ElettoraleCittadinoPenaleDTO>("IDCittadino") + " " + (IsEditing ? "*" : ""));
        builder.AddAttribute(307, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<CittadinoAnagrafeComboBox>(308);
            item.AddComponentParameter(309, "BindedText", SelectedCittadino.Descrizione);
            item.AddComponentParameter(310, "BindedValue", (int?)SelectedCittadino.Codice);
            // The citizen can be picked only in edit mode and only when no CittadinoCodice was
            // passed in.
            item.AddComponentParameter(311, "IsEnabled", IsEditing && CittadinoCodice == 0);
            item.AddComponentParameter(312, "HandleSelect", EventCallback.Factory.Create<CittadinoAnagrafeSimpleRowDTO>(this, HandleCittadinoSelect));
            item.CloseComponent();
            item.OpenComponent<ValidationMessage<int?>>(313);
            // Shows the data-annotation message for IDCittadino under the combo box.
            item.AddComponentParameter(314, "For", (Expression<Func<int?>>)(() => Model.IDCittadino));
            item.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<DxFormLayoutItem>(320);
        builder.AddComponentParameter(321, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(322, "Field", "Motivo");
        builder.AddComponentParameter(323, "ColSpanMd", 4);
        builder.AddComponentParameter(324, "Caption", "Motivo");
        builder.AddAttribute(325, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxTextBox>(326);
            item.AddComponentParameter(327, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            item.AddComponentParameter(328, "Enabled", IsEditing);
            item.AddComponentParameter(329, "InputId", "motivo");
            item.AddComponentParameter(330, "Text", Model.Motivo);
            // Each editor writes straight into Model through its Changed callback; the Expression
            // parameter tells validation which Model field the editor belongs to.
            item.AddComponentParameter(331, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Motivo = value));
            item.AddComponentParameter(332, "TextExpression", (Expression<Func<string>>)(() => Model.Motivo));
            item.CloseComponent();
            item.OpenComponent<ValidationMessage<string>>(333);
            item.AddComponentParameter(334, "For", (Expression<Func<string>>)(() => Model.Motivo));
            item.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<DxFormLayoutItem>(340);
        builder.AddComponentParameter(341, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(342, "Field", "Attestazione");
        builder.AddComponentParameter(343, "ColSpanMd", 4);
        builder.AddComponentParameter(344, "Caption", "Attestazione ");
        builder.AddAttribute(345, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxTextBox>(346);
            item.AddComponentParameter(347, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            item.AddComponentParameter(348, "Enabled", IsEditing);
            item.AddComponentParameter(349, "InputId", "ufficialeTitolo");
            item.AddComponentParameter(350, "Text", Model.Attestazione);
            item.AddComponentParameter(351, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Attestazione = value));
            item.AddComponentParameter(352, "TextExpression", (Expression<Func<string>>)(() => Model.Attestazione));
            item.CloseComponent();
            item.OpenComponent<ValidationMessage<string>>(353);
            item.AddComponentParameter(354, "For", (Expression<Func<string>>)(() => Model.Attestazione));
            item.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<DxFormLayoutItem>(360);
        builder.AddComponentParameter(361, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(362, "Field", "Data");
        builder.AddComponentParameter(363, "ColSpanMd", 4);
        builder.AddComponentParameter(364, "Caption", "Data ");
        builder.AddAttribute(365, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxDateEdit<DateTime?>>(366);
            item.AddComponentParameter(367, "DropDownVisible", IsDropDownVisible);
            // Calendar days before the year 1800 are disabled; for example 31 Dec 1799 cannot be
            // picked, while 1 Jan 1800 can.
            item.AddComponentParameter(368, "CustomDisabledDate", (Action<CalendarCustomDisabledDateEventArgs>)(args => args.IsDisabled = args.Date.Year < 1800));
            item.AddComponentParameter(369, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            item.AddComponentParameter(370, "NullText", "");
            item.AddComponentParameter(371, "Enabled", IsEditing);
            item.AddComponentParameter(372, "InputId", "data");
            item.AddComponentParameter(373, "Date", Model.Data);
            item.AddComponentParameter(374, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => Model.Data = value));
            item.AddComponentParameter(375, "DateExpression", (Expression<Func<DateTime?>>)(() => Model.Data));
            item.CloseComponent();
            item.OpenComponent<ValidationMessage<DateTime?>>(376);
            item.AddComponentParameter(377, "For", (Expression<Func<DateTime?>>)(() => Model.Data));
            item.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<DxFormLayoutItem>(380);
        builder.AddComponentParameter(381, "BeginRow", true);
        builder.AddComponentParameter(382, "CaptionPosition", CaptionPosition.Horizontal);
        builder.AddComponentParameter(383, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(384, "Field", "EscludiGiudiciPopolari");
        builder.AddComponentParameter(385, "ColSpanMd", 12);
        builder.AddComponentParameter(386, "Caption", CustomUtils.GetDisplayName<ElettoraleCittadinoPenaleDTO>("EscludiGiudiciPopolari"));
        builder.AddAttribute(387, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<DxCheckBox<bool>>(388);
            item.AddComponentParameter(389, "Enabled", IsEditing);
            item.AddComponentParameter(390, "InputId", "escudiGiudici");
            item.AddComponentParameter(391, "Checked", Model.EscludiGiudiciPopolari);
            item.AddComponentParameter(392, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.EscludiGiudiciPopolari = value));
            item.AddComponentParameter(393, "CheckedExpression", (Expression<Func<bool>>)(() => Model.EscludiGiudiciPopolari));
            item.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<DxFormLayoutItem>(400);
        builder.AddComponentParameter(401, "CssClass", "FormItemCaption");
        builder.AddComponentParameter(402, "Field", "ComuneTribunale");
        builder.AddComponentParameter(403, "ColSpanMd", 6);
        builder.AddComponentParameter(404, "Caption", CustomUtils.GetDisplayName<ElettoraleCittadinoPenaleDTO>("ComuneTribunale"));
        builder.AddAttribute(405, "ChildContent", (RenderFragment<object>)(context => item =>
        {
            item.OpenComponent<ComuniComboBox>(406);
            // The court municipality combo box shows SelectedComuneTribunale. A pick reaches
            // Model.ComuneTribunale through HandleSelectedComune; a cleared combo gives Codice 0.
            item.AddComponentParameter(407, "BindedValue", (int?)SelectedComuneTribunale.Codice);
            item.AddComponentParameter(408, "BindedText", SelectedComuneTribunale.Descrizione);
            item.AddComponentParameter(409, "InputId", "comuneTribunale");
            item.AddComponentParameter(410, "IsEnabled", IsEditing);
            // The mapped object passed on is never null, so HandleSelectedComune's null branch is
            // not taken from here.
            item.AddComponentParameter(411, "HandleSelect", EventCallback.Factory.Create<ComuniDTO>(this, comune =>
                HandleSelectedComune(new ComuniRowDTOFiltro { Codice = comune?.Codice ?? 0, Descrizione = comune?.Descrizione })));
            item.CloseComponent();
        }));
        builder.CloseComponent();

        // Groups the expiry date with the Perpetuo box; together they express the rule Save
        // enforces.
        builder.OpenComponent<DxFormLayoutGroup>(420);
        builder.AddComponentParameter(421, "CaptionPosition", CaptionPosition.Vertical);
        builder.AddComponentParameter(422, "CaptionCssClass", "FormItemCaption");
        builder.AddComponentParameter(423, "Caption", "Scadenza");
        builder.AddComponentParameter(424, "ColSpanMd", 6);
        builder.AddAttribute(425, "ChildContent", (RenderFragment)(group =>
        {
            group.OpenComponent<DxFormLayoutItem>(426);
            group.AddComponentParameter(427, "CssClass", "FormItemCaption");
            group.AddComponentParameter(428, "Field", "DataScadenza");
            group.AddComponentParameter(429, "ColSpanMd", 4);
            group.AddComponentParameter(430, "Caption", CustomUtils.GetDisplayName<ElettoraleCittadinoPenaleDTO>("DataScadenza") + " " + (IsEditing && !IsPerpetuaChecked ? "*" : ""));
            group.AddAttribute(431, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxDateEdit<DateTime?>>(432);
                item.AddComponentParameter(433, "DropDownVisible", IsDropDownVisible);
                item.AddComponentParameter(434, "CustomDisabledDate", (Action<CalendarCustomDisabledDateEventArgs>)(args => args.IsDisabled = args.Date.Year < 1800));
                item.AddComponentParameter(435, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                item.AddComponentParameter(436, "NullText", "");
                // With Perpetuo checked the expiry date cannot be edited, but a date already set
                // stays in Model and is sent on save.
                item.AddComponentParameter(437, "Enabled", IsEditing && !Model.Perpetuo);
                item.AddComponentParameter(438, "InputId", "dataScadenza");
                item.AddComponentParameter(439, "Date", Model.DataScadenza);
                item.AddComponentParameter(440, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, value => Model.DataScadenza = value));
                item.AddComponentParameter(441, "DateExpression", (Expression<Func<DateTime?>>)(() => Model.DataScadenza));
                item.CloseComponent();
                item.OpenComponent<ValidationMessage<DateTime?>>(442);
                item.AddComponentParameter(443, "For", (Expression<Func<DateTime?>>)(() => Model.DataScadenza));
                item.CloseComponent();
            }));
            group.CloseComponent();

            group.OpenComponent<DxFormLayoutItem>(444);
            group.AddComponentParameter(445, "BeginRow", true);
            group.AddComponentParameter(446, "CaptionPosition", CaptionPosition.Horizontal);
            group.AddComponentParameter(447, "CssClass", "FormItemCaption");
            group.AddComponentParameter(448, "Field", "Perpetuo");
            group.AddComponentParameter(449, "ColSpanMd", 6);
            group.AddComponentParameter(450, "Caption", CustomUtils.GetDisplayName<ElettoraleCittadinoPenaleDTO>("Perpetuo"));
            group.AddAttribute(451, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxCheckBox<bool>>(452);
                item.AddComponentParameter(453, "Enabled", IsEditing);
                item.AddComponentParameter(454, "InputId", "perpetuo");
                item.AddComponentParameter(455, "Checked", Model.Perpetuo);
                // Toggling Perpetuo re-renders the form, enabling or disabling the expiry date
                // editor above.
                item.AddComponentParameter(456, "CheckedChanged", EventCallback.Factory.Create<bool>(this, value => Model.Perpetuo = value));
                item.AddComponentParameter(457, "CheckedExpression", (Expression<Func<bool>>)(() => Model.Perpetuo));
                item.CloseComponent();
            }));
            group.CloseComponent();
        }));
        builder.CloseComponent();

        builder.OpenComponent<CancelConfirmButtons>(460);
        // A new record gets no extra attributes, so the buttons keep their default confirm text;
        // an existing record gets "Salva Modifiche".
        builder.AddMultipleAttributes(461, Model.ID == 0 ? null : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" });
        // Confirm submits the surrounding EditForm, which reaches Save through OnValidSubmit.
        builder.AddComponentParameter(462, "SubmitOnClick", true);
        builder.AddComponentParameter(463, "FirstButtonVisible", IsEditing);
        builder.AddComponentParameter(464, "SecondButtonVisible", IsEditing);
        // Cancel calls HandleEdit while editing, which reverts an existing record or closes a new
        // one.
        builder.AddComponentParameter(465, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
        builder.CloseComponent();
    }


    private void RenderFooterItem(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxGridLayoutItem>(500);
        builder.AddComponentParameter(501, "Row", 2);
        builder.AddComponentParameter(502, "Area", "footer");
        builder.AddComponentParameter(503, "CssClass", "TablesDetailViewContent");
        builder.AddAttribute(504, "Template", (RenderFragment)(template =>
        {
            // IDCittadino is nullable; both null and 0 mean no citizen, so no attachments list is
            // shown until one is chosen.
            if (Model.IDCittadino != 0 && Model.IDCittadino != null)
            {
                template.OpenComponent<DocumentiAllegatiComponent>(505);
                // Attachments are keyed by the citizen's ID, not the penal record's ID, with
                // TipoRiferimento.Penale selecting the type.
                template.AddComponentParameter(506, "ID", Model.IDCittadino.Value);
                template.AddComponentParameter(507, "TipoRif", TipoRiferimento.Penale);
                template.CloseComponent();
            }
            // The popup is built only while the flag is true; its Confirm clears the flag, which
            // removes the popup on the next render.
            if (IsPopUpVisible)
            {
                template.OpenComponent<InfoPopUp>(508);
                template.AddComponentParameter(509, "PopupVisible", IsPopUpVisible);
                template.AddComponentParameter(510, "Text", PopUpMessage);
                template.AddComponentParameter(511, "Confirm", EventCallback.Factory.Create(this, () => IsPopUpVisible = false));
                template.CloseComponent();
            }
        }));
        builder.CloseComponent();
    }


}
