/*
 * Shows a full-width window where the user picks, for one responsabile, the procedures returned by
 * the MancanzeByResponsabile endpoint and a start date, then sends the association to the REST
 * API. On initialization a nonzero SelectedId makes GetData load the responsabile's description
 * and the list of procedures. A zero SelectedId closes the window instead. The grid reports its
 * selection to OnTableSelected, which fills the ID list that Save reads. When the EditForm is
 * submitted, Save checks the responsabile, the selection and the date, posts Model, and on success
 * raises SaveData and then Close. Every check failure or server refusal appears through the footer
 * popup, which the user dismisses.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.ResponsabiliArea;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleDatiAmministrativi.ResponsabileAreaAssociaProcedimenti
{
    /// <summary>
    /// Builds all of its UI in BuildRenderTree, with no markup. Each visible part comes from the
    /// Render methods chained from there.
    /// </summary>
    public class AssociaProcedimentiForm : ComponentBase
    {
        [Parameter]
        public List<AssociaResponsabileDTO> OrderedData { get; set; } = new List<AssociaResponsabileDTO>();

        /// <summary>
        /// Injected client for every server call here: GetString and Get in GetData, and Post in
        /// Save.
        /// </summary>
        [Inject]
        private RestAPI Apis { get; set; }

        private AssociaResponsabileDTO Element { get; set; } = new AssociaResponsabileDTO();

        /// <summary>
        /// The responsabile whose procedures are loaded. GetData copies it into
        /// Model.IDResponsabile and SelectedResponsabile.Codice, and zero closes the window during
        /// initialization.
        /// </summary>
        [Parameter]
        public int SelectedId { get; set; }
        /// <summary>
        /// Bound to the DxWindow's Visible. VisibleChanged writes the new value back here only and
        /// does not raise Close.
        /// </summary>
        [Parameter]
        public bool IsVisible { get; set; }


        /// <summary>
        /// Raised only after the server reports success, and awaited before Close.
        /// </summary>
        [Parameter]
        public EventCallback SaveData { get; set; }
        [Parameter]
        public EventCallback Close { get; set; }

        /// <summary>
        /// The object posted on save and bound to both EditForm and DxFormLayout. IDResponsabile is
        /// set from SelectedId or the combo callback, while IDProcedimenti and DataInizio are
        /// filled inside Save just before the checks that read them.
        /// </summary>
        protected AssociaResponsabileDTO Model = new AssociaResponsabileDTO();
        /// <summary>
        /// Built in GetData from SelectedId and the fetched description, then passed to the
        /// disabled combo box so it can display the current responsabile.
        /// </summary>
        public TipoResponsabileSimpleRowDTO SelectedResponsabile { get; set; }

        /// <summary>
        /// Data source of the selectable grid. GetData replaces it wholesale.
        /// </summary>
        protected List<MancanzeByResponsabileRowDTO> ListaProcedimenti { get; set; } = new List<MancanzeByResponsabileRowDTO>();
        /// <summary>
        /// Holds the last selection passed to OnTableSelected. Save reads
        /// IdProcedimentiSelezionati, not this list.
        /// </summary>
        protected List<MancanzeByResponsabileRowDTO> ListaProcedimentiSelezionati { get; set; } = new List<MancanzeByResponsabileRowDTO>();
        /// <summary>
        /// IDs sent to the server on save. It is filled only by OnTableSelected and holds the IDs
        /// of the latest selection passed there, with no duplicates.
        /// </summary>
        protected List<int> IdProcedimentiSelezionati { get; set; } = new List<int>();
        /// <summary>
        /// When true, adds a DataAnnotationsValidator to the form and the Required caption class to
        /// the three form captions. Nothing in this class sets it.
        /// </summary>
        public bool IsEditing { get; set; }
        /// <summary>
        /// Drives the Loader in the header. It is set during GetData and Save, and every return in
        /// Save after it is set clears it again.
        /// </summary>
        public bool IsLoading { get; set; } = false;

        /// <summary>
        /// The footer renders InfoPopUp only while this is true. The popup's Confirm resets it.
        /// </summary>
        public bool IsPopUpVisible { get; set; } = false;
        public string PopUpMessage { get; set; }


        /// <summary>
        /// Nullable so the date editor can start empty. Save turns null into DateTime's default,
        /// year 1, which then fails the year check.
        /// </summary>
        public DateTime? DataInizio { get; set; }

        /// <summary>
        /// Passed to DetailViewHeader as the window title.
        /// </summary>
        protected string Title = "Associazione Procedimenti";

        /// <summary>
        /// Chooses between loading and closing based on SelectedId, then runs the base
        /// initialization either way.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {

            if (SelectedId != 0)
            {
                await GetData();
            }
            else
            {
                // Close is started without being awaited, so base initialization still runs and a
                // first render can still happen.
                CloseModal();
            }

            await base.OnInitializedAsync();
        }

        /// <summary>
        /// Receives the DxFormLayout field name and new value, and replaces Model with the object
        /// CustomUtils.OnItemUpdating returns. StateHasChanged then re-renders with that object.
        /// </summary>
        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            this.Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        public void CloseModal()
        {
            // The task from InvokeAsync is discarded, so the caller continues before the parent's
            // handler finishes.
            Close.InvokeAsync();
        }

        /// <summary>
        /// Checks run in a fixed order and each failure stops at a popup message: responsabile,
        /// then at least one procedure, then a start date later than 1900. Only after all three
        /// pass is the post sent. For example, with two rows selected and no date, DataInizio
        /// becomes year 1 and the date message is shown.
        /// </summary>
        public async Task Save(EditContext context)
        {
            // This check runs before IsLoading is set, so its early return has no loader to reset.
            if (Model.IDResponsabile == 0)
            {
                PopUpMessage = "Il campo Responsabile è obbligatorio!";
                IsPopUpVisible = true;
                return;
            }


            IsLoading = true;
            // Copies the deduplicated IDs from the latest grid selection into the array that is
            // posted.
            Model.IDProcedimenti = IdProcedimentiSelezionati.ToArray();

            // A null date becomes DateTime's default, whose year is 1.
            Model.DataInizio = DataInizio.GetValueOrDefault();

            if (Model.IDProcedimenti.Length == 0)
            {
                PopUpMessage = "È necessario selezionare almeno un procedimento";
                IsPopUpVisible = true;
                IsLoading = false;
                return;
            }

            // The boundary is inclusive: 31 December 1900 is rejected and 1 January 1901 is
            // accepted.
            if (Model.DataInizio.Year <= 1900)
            {
                PopUpMessage = "È necessario indicare una data valida";
                IsPopUpVisible = true;
                IsLoading = false;
                return;
            }

            // The server's answer decides the outcome. When Eseguito is false, CodaMessaggi is
            // appended to the fixed message and the window stays open.
            ResponseInfoDTO checkMessage = await Apis.Post<AssociaResponsabileDTO, ResponseInfoDTO>("api/Procedimenti/AssociaResponsabile", Model);
            if (checkMessage.Eseguito == false)
            {
                PopUpMessage = "Impossibile associare: " + checkMessage.CodaMessaggi;
                IsPopUpVisible = true;
                IsLoading = false;
            }
            else
            {
                // The loader is cleared and the component re-rendered first. Then SaveData is
                // awaited before Close, so the parent's save handler completes before the close
                // request starts.
                IsLoading = false;
                StateHasChanged();
                await SaveData.InvokeAsync();
                await Close.InvokeAsync();
            }


        }

        /// <summary>
        /// Makes two sequential API calls for the same SelectedId: the description text for the
        /// combo, then the rows for the grid. The loader stays on until both return.
        /// </summary>
        private async Task GetData()
        {
            IsLoading = true;
            Model.IDResponsabile = SelectedId;
            string Descr = await Apis.GetString($"api/ResponsabiliArea/Description/{SelectedId}");
            SelectedResponsabile = new TipoResponsabileSimpleRowDTO() { Codice = SelectedId, Descrizione = Descr };

            ListaProcedimenti = await Apis.Get<List<MancanzeByResponsabileRowDTO>>($"api/Procedimenti/MancanzeByResponsabile/{SelectedId}");

            IsLoading = false;
            // Renders the loaded list and hides the loader as soon as the data arrives, without
            // waiting for the lifecycle's own render.
            StateHasChanged();
        }

        /// <summary>
        /// Receives the grid's current selection. The ID list is rebuilt from it on each call, and
        /// the Any check keeps each ID only once.
        /// </summary>
        public void OnTableSelected(List<MancanzeByResponsabileRowDTO> list)
        {
            this.ListaProcedimentiSelezionati = list;
            IdProcedimentiSelezionati.Clear();

            // A selection with IDs 5, 7, 5 leaves the list as 5, 7.
            foreach (var item in list)
            {
                if (!IdProcedimentiSelezionati.Any(x => x == item.ID))
                {
                    IdProcedimentiSelezionati.Add(item.ID);
                }
            }
        }



        /// <summary>
        /// Callback from the responsabile combo. It keeps the displayed value and
        /// Model.IDResponsabile in step, so the Save check sees the choice.
        /// </summary>
        public void HandleSelectedResponsabile(TipoResponsabileSimpleRowDTO responsabile)
        {
            this.SelectedResponsabile = responsabile;
            this.Model.IDResponsabile = responsabile.Codice;
        }

        /// <summary>
        /// Wraps the whole form in a DxWindow that spans the viewport width, with its height
        /// reduced by a CSS variable and its own header and footer turned off. The body comes from
        /// RenderLayout. Sequence numbers are fixed constants within each builder so Blazor's
        /// diffing matches elements between renders.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxWindow>(0);
            builder.AddComponentParameter(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Center);
            builder.AddComponentParameter(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Right);
            builder.AddComponentParameter(3, "Width", "100vw");
            builder.AddComponentParameter(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddComponentParameter(5, "style", "transform: translate(0px, 72px);}");
            builder.AddComponentParameter(6, "CssClass", "ModuleBaseWindow");
            builder.AddComponentParameter(7, "ShowFooter", false);
            builder.AddComponentParameter(8, "ShowHeader", false);
            builder.AddComponentParameter(9, "Visible", IsVisible);
            // Keeps IsVisible in step when the window changes its own visibility. It does not
            // notify the parent.
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, (bool value) => { IsVisible = value; }));
            builder.AddComponentParameter(11, "ChildContent", (RenderFragment)RenderLayout);
            builder.CloseComponent();
        }

        /// <summary>
        /// Lays out three rows: the header, the content and the footer popup area. Only the third
        /// row is sized minmax(0, 1fr), so it takes the remaining height.
        /// </summary>
        private void RenderLayout(RenderTreeBuilder builder)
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
                items.AddComponentParameter(2, "Template", (RenderFragment)RenderHeader);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(3);
                items.AddComponentParameter(4, "Row", 1);
                items.AddComponentParameter(5, "Template", (RenderFragment)RenderContent);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(6);
                items.AddComponentParameter(7, "Row", 2);
                items.AddComponentParameter(8, "Area", "footer");
                items.AddComponentParameter(9, "CssClass", "TablesDetailViewContent");
                items.AddComponentParameter(10, "Template", (RenderFragment)RenderFooter);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders the loader, a link-style back button that calls CloseModal, and the title
        /// header.
        /// </summary>
        private void RenderHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader.Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(2);
            builder.AddComponentParameter(3, "RenderStyle", ButtonRenderStyle.Link);
            builder.AddComponentParameter(4, "CssClass", "back-button");
            builder.AddComponentParameter(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
            builder.AddComponentParameter(6, "Attributes", new Dictionary<string, object>() { { "title", "Indietro" } });
            builder.CloseComponent();

            builder.OpenComponent<DetailViewHeader>(7);
            builder.AddComponentParameter(8, "Title", Title);
            builder.CloseComponent();
        }

        /// <summary>
        /// Places the form in the middle of three columns, between two fixed 150px columns whose
        /// templates render nothing.
        /// </summary>
        private void RenderContent(RenderTreeBuilder builder)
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
                items.AddComponentParameter(4, "Template", (RenderFragment)(navigation => { }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(5);
                items.AddComponentParameter(6, "Row", 0);
                items.AddComponentParameter(7, "Column", 1);
                items.AddComponentParameter(8, "CssClass", "DetailViewModelContent");
                items.AddComponentParameter(9, "Template", (RenderFragment)RenderForm);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(10);
                items.AddComponentParameter(11, "Row", 0);
                items.AddComponentParameter(12, "Column", 2);
                items.AddComponentParameter(13, "CssClass", "DetailViewNavigation");
                items.AddComponentParameter(14, "Template", (RenderFragment)(navigation => { }));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// OnValidSubmit calls Save. With IsEditing false no validator is added, so any submit
        /// counts as valid and Save's own checks are the only ones applied.
        /// </summary>
        private void RenderForm(RenderTreeBuilder builder)
        {
            builder.OpenComponent<EditForm>(0);
            builder.AddComponentParameter(1, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
            builder.AddComponentParameter(2, "Model", Model);
            builder.AddComponentParameter(3, "ChildContent", (RenderFragment<EditContext>)(editContext => formBuilder =>
            {
                if (IsEditing)
                {
                    formBuilder.OpenComponent<DataAnnotationsValidator>(0);
                    formBuilder.CloseComponent();
                }

                formBuilder.OpenComponent<DxFormLayout>(1);
                formBuilder.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Vertical);
                formBuilder.AddComponentParameter(3, "CssClass", "w-100");
                formBuilder.AddComponentParameter(4, "Data", Model);
                formBuilder.AddComponentParameter(5, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
                formBuilder.AddComponentParameter(6, "ChildContent", (RenderFragment)RenderFormItems);
                formBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Lays out the responsabile field over 9 of 12 columns, the start date over 3, the
        /// procedure grid across the full width, and the buttons. The confirm button submits the
        /// form because SubmitOnClick is true, and cancel calls CloseModal.
        /// </summary>
        private void RenderFormItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddComponentParameter(1, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(2, "Field", nameof(AssociaResponsabileDTO.IDResponsabile));
            builder.AddComponentParameter(3, "ColSpanMd", 9);
            builder.AddComponentParameter(4, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddComponentParameter(5, "Caption", "Responsabile *");
            // The layout item's context object is ignored, and the item always renders
            // RenderResponsabile.
            builder.AddComponentParameter(6, "ChildContent", (RenderFragment<object>)(context => RenderResponsabile));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(7);
            builder.AddComponentParameter(8, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(9, "Field", nameof(AssociaResponsabileDTO.DataInizio));
            builder.AddComponentParameter(10, "ColSpanMd", 3);
            builder.AddComponentParameter(11, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddComponentParameter(12, "Caption", "Data Inizio *");
            builder.AddComponentParameter(13, "ChildContent", (RenderFragment<object>)(context => RenderDataInizio));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutGroup>(14);
            builder.AddComponentParameter(15, "ColSpanMd", 12);
            builder.AddComponentParameter(16, "Caption", "Procedimenti Non Associati al Responsabile");
            builder.AddComponentParameter(17, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(18, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddComponentParameter(19, "ChildContent", (RenderFragment)RenderProcedimenti);
            builder.CloseComponent();

            builder.OpenComponent<CancelConfirmButtons>(20);
            builder.AddComponentParameter(21, "SubmitOnClick", true);
            builder.AddComponentParameter(22, "FirstButtonVisible", true);
            builder.AddComponentParameter(23, "SecondButtonVisible", true);
            builder.AddComponentParameter(24, "CancelButtonAction", EventCallback.Factory.Create(this, CloseModal));
            builder.AddComponentParameter(25, "ConfirmButtonText", "Associa");
            builder.CloseComponent();
        }

        /// <summary>
        /// The combo is disabled, so the responsabile normally stays the one loaded from
        /// SelectedId.
        /// </summary>
        private void RenderResponsabile(RenderTreeBuilder builder)
        {
            builder.OpenComponent<ResponsabiliComboBox>(0);
            builder.AddComponentParameter(1, "SelectedResponsabile", SelectedResponsabile);
            builder.AddComponentParameter(2, "IsEnabled", false);
            builder.AddComponentParameter(3, "TipoResponsabile", TipologiaResponsabile.ResponsabileArea);
            builder.AddComponentParameter(4, "HandleSelect", EventCallback.Factory.Create<TipoResponsabileSimpleRowDTO>(this, HandleSelectedResponsabile));
            builder.CloseComponent();
        }

        /// <summary>
        /// The editor is two-way bound to the DataInizio property, not to Model.DataInizio. Save
        /// copies the value across. ValueExpression names DataInizio as the bound field.
        /// </summary>
        private void RenderDataInizio(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxDateEdit<DateTime?>>(0);
            builder.AddComponentParameter(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(2, "ShowValidationIcon", true);
            builder.AddComponentParameter(3, "NullText", "dataInizio");
            builder.AddComponentParameter(4, "Date", DataInizio);
            builder.AddComponentParameter(5, "DateChanged", EventCallback.Factory.Create<DateTime?>(this, (DateTime? value) => { DataInizio = value; }));
            builder.AddComponentParameter(6, "ValueExpression", (Expression<Func<DateTime?>>)(() => DataInizio));
            builder.CloseComponent();
        }

        /// <summary>
        /// Multi-select grid over ListaProcedimenti. Each selection change is reported to
        /// OnTableSelected with the current list of selected rows.
        /// </summary>
        private void RenderProcedimenti(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "p-1");
            builder.OpenComponent<SmallSelectableGrid<MancanzeByResponsabileRowDTO>>(2);
            builder.AddComponentParameter(3, "DataSource", ListaProcedimenti);
            builder.AddComponentParameter(4, "HasMultipleSelction", true);
            builder.AddComponentParameter(5, "HasOpen", false);
            builder.AddComponentParameter(6, "HasNew", false);
            builder.AddComponentParameter(7, "MinColumnWidth", 200);
            builder.AddComponentParameter(8, "HasDelete", false);
            builder.AddComponentParameter(9, "HandleSelected", EventCallback.Factory.Create<List<MancanzeByResponsabileRowDTO>>(this, OnTableSelected));
            builder.AddComponentParameter(10, "HasSelectableColumn", true);
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// Renders nothing unless a message is pending, so the popup exists only while
        /// IsPopUpVisible is true.
        /// </summary>
        private void RenderFooter(RenderTreeBuilder builder)
        {
            if (this.IsPopUpVisible)
            {
                builder.OpenComponent<InfoPopUp>(0);
                builder.AddComponentParameter(1, "PopupVisible", IsPopUpVisible);
                builder.AddComponentParameter(2, "Text", PopUpMessage);
                // Confirm only clears the flag. The resulting re-render removes the popup, and
                // PopUpMessage stays until it is next overwritten.
                builder.AddComponentParameter(3, "Confirm", EventCallback.Factory.Create(this, () => { IsPopUpVisible = false; }));
                builder.CloseComponent();
            }
        }
    }
}
