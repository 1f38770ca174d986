/*
 * Shows a full-screen DevExpress window for viewing, creating and editing one Circoscrizione
 * record through the REST API. On start the component either loads the selected record by its code
 * or, if there is none, opens empty and already in edit mode. Loading keeps two copies: Model,
 * which the form edits, and Element, a separate snapshot that Cancel uses to restore the fields.
 * Save posts or puts Model, then raises SaveData and Close so the parent can refresh and hide the
 * window. Prev/next arrows move through the parent's OrderedData list by code and reload each
 * record.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Circoscrizioni;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleDefinizioneTerritorio
{
    public class CircoscrizioniForm : ComponentBase
    {
        /// <summary>
        /// REST client used for the GET that loads a record and the POST or PUT that saves it.
        /// </summary>
        [Inject] private RestAPI Apis { get; set; }

        /// <summary>
        /// Record chosen by the parent. A null value or a Codice of 0 means a new record. Navigate
        /// writes the new code into this same object.
        /// </summary>
        [Parameter]
        public CircoscrizioneRowDTO Selected { get; set; }

        [Parameter]
        public bool IsVisible { get; set; }

        [Parameter]
        public EventCallback SaveData { get; set; }

        [Parameter]
        public EventCallback Close { get; set; }

        /// <summary>
        /// Rows in the parent's display order. IsFirst, IsLast and Navigate use this list to find
        /// the neighbouring codes.
        /// </summary>
        [Parameter]
        public List<CircoscrizioneRowDTO> OrderedData { get; set; } = new();

        /// <summary>
        /// Snapshot of the values last loaded by GetData. It is only replaced there, so Cancel can
        /// restore Model from it. Save checks its Codice to choose between insert and update.
        /// </summary>
        private CircoscrizioneDTO Element { get; set; } = new CircoscrizioneDTO(); 
        /// <summary>
        /// Object bound to the form and sent to the API. Edits change it directly.
        /// </summary>
        protected CircoscrizioneDTO Model = new CircoscrizioneDTO();
        protected string Title { get; set; } = "Circoscrizioni";
        public bool IsEditing { get; set; } = false;
        public bool IsLoading { get; set; }
        public bool IsNew { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // Only an existing code triggers a load. Otherwise the form starts empty and editable,
            // so the user can type straight away.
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

        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            // The DevExpress form layout reports each changed field as a name/value pair.
            // CustomUtils returns the Model to keep, and that result replaces the field before the
            // re-render.
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        public void CloseModal()
        {
            // The callback is started but not awaited, so the method returns before the parent
            // handles the close.
            Close.InvokeAsync();
        }

        /// <summary>
        /// Shared by the header's edit button and the form's cancel button. The first call turns on
        /// edit mode. A second call while editing acts as cancel.
        /// </summary>
        public void HandleEdit()
        {
            if (!IsEditing)
                IsEditing = true;
            else
            {
                // For an existing record, cancel copies the three fields back from the Element
                // snapshot and leaves edit mode. For a new record nothing can be restored, so the
                // window closes instead.
                if (Selected != null && Selected.Codice != 0)
                {
                    Model.Codice = Element.Codice;
                    Model.Descrizione = Element.Descrizione;
                    Model.DescrizioneAbbreviata = Element.DescrizioneAbbreviata;
                    IsEditing = false;
                }
                else
                {
                    Close.InvokeAsync();
                }
            }
            StateHasChanged();
        }

        /// <summary>
        /// Runs only through the EditForm's valid submit.
        /// </summary>
        public async Task Save(EditContext context)
        {
            IsLoading = true;
            // Element is only replaced when a record is loaded. A form opened for a new record
            // therefore keeps the initial instance here. A zero code selects POST (insert), and
            // any other code selects PUT (update).
            if (Element.Codice == 0)
            {
                await Apis.Post<CircoscrizioneDTO, CircoscrizioneDTO>("/api/Circoscrizioni", Model);
            } else
            {
                await Apis.Put<CircoscrizioneDTO, CircoscrizioneDTO>("/api/Circoscrizioni", Model);
            }
            IsLoading = false;

            // The saved Model goes to the parent through SaveData before Close. This lets the
            // parent update its data before the window is hidden.
            await SaveData.InvokeAsync(Model);
            await Close.InvokeAsync();
        }

        private async Task GetData()
        {
            IsLoading = true;

            // The record code is appended to the resource path. For example, code 12 requests
            // /api/Circoscrizioni/12.
            CircoscrizioneDTO result = await Apis.Get<CircoscrizioneDTO>($"{"/api/Circoscrizioni"}/{Selected.Codice}");

            // Builds a new object rather than pointing at result. Later form edits to Model then
            // cannot change the snapshot that cancel restores from.
            Element = new CircoscrizioneDTO()
            {
                Codice = result.Codice,
            Descrizione = result.Descrizione,
            DescrizioneAbbreviata = result.DescrizioneAbbreviata
        };
            // Model becomes the fetched object itself, so the form starts from the server's
            // values.
            Model = result;
            Title = "Cirscoscrizione - " + Model.Descrizione;

            IsLoading = false;
            // Needed because GetData also runs from Navigate and from initialisation, after
            // awaits, and the new values and Title must appear.
            StateHasChanged();
        }

        /// <summary>
        /// Compares codes, not object references, so a Selected instance that is not in the list
        /// still matches by value. RenderNavigation only calls this when OrderedData has items,
        /// because Last throws on an empty list.
        /// </summary>
        protected bool IsLast()
        {
            return OrderedData.Last().Codice == Selected.Codice;
        }

        /// <summary>
        /// Mirror of IsLast. It uses the first row and has the same non-empty precondition from
        /// RenderNavigation.
        /// </summary>
        protected bool IsFirst()
        {
            return OrderedData.First().Codice == Selected.Codice;
        }

        protected async Task Navigate(NavigationEnum nav)
        {
            // If the current code is not in OrderedData, as for a new record, FindIndex returns
            // -1 and navigation does nothing.
            int currentIndex = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
            if (currentIndex < 0)
            {
                return;
            }

            // For example, with codes [3, 7, 9] and Selected at 7, currentIndex is 1. NEXT gives
            // index 2 (code 9) and PREV gives index 0 (code 3). The arrows are hidden at the ends
            // by IsFirst and IsLast.
            int newIndex = nav == NavigationEnum.NEXT ? currentIndex + 1 : currentIndex - 1;

            // Overwrites the code on the parent's Selected object rather than replacing it.
            // GetData then reads the new code from Selected.
            Selected.Codice = OrderedData[newIndex].Codice;

            await GetData();

            StateHasChanged();
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The window fills the viewport width and the viewport height minus a CSS variable
            // margin. It has no built-in header or footer, because RenderLayout supplies its own.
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
            // Keeps the local IsVisible in step when the window closes itself. The parent's value
            // is not updated through this callback.
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)RenderLayout);
            builder.CloseComponent();
        }

        private void RenderLayout(RenderTreeBuilder builder)
        {
            // Three rows: header and detail sized to content, and a footer row that takes the
            // remaining height.
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddComponentParameter(1, "CssClass", "DetailView");
            builder.AddComponentParameter(2, "RowSpacing", "20px");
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
                items.AddAttribute(2, "Template", (RenderFragment)RenderHeader);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(3);
                items.AddComponentParameter(4, "Row", 1);
                items.AddAttribute(5, "Template", (RenderFragment)RenderDetail);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(6);
                items.AddComponentParameter(7, "Row", 2);
                items.AddComponentParameter(8, "Area", "footer");
                items.AddComponentParameter(9, "CssClass", "TablesDetailViewContent");
                // The footer area is rendered with an empty template. It only reserves the grid
                // cell with its CSS class.
                items.AddAttribute(10, "Template", (RenderFragment)(footer => { }));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderHeader(RenderTreeBuilder builder)
        {
            // The loader reflects IsLoading at render time. It shows while GetData or Save is
            // running.
            builder.OpenComponent<Components.Loader.Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(2);
            builder.AddComponentParameter(3, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddComponentParameter(4, "CssClass", "back-button");
            builder.AddComponentParameter(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
            builder.AddComponentParameter(6, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
            builder.CloseComponent();

            builder.OpenComponent<DetailViewHeader>(7);
            builder.AddComponentParameter(8, "Title", Title);
            builder.AddComponentParameter(9, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
            // Computed from Selected on each render rather than read from the IsNew property. It
            // therefore follows the code written by Navigate.
            builder.AddComponentParameter(10, "IsNew", Selected == null || Selected.Codice == 0);
            builder.CloseComponent();
        }

        private void RenderDetail(RenderTreeBuilder builder)
        {
            // Three columns: fixed 150px side columns hold the prev/next arrows and the middle
            // column stretches for the form.
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddComponentParameter(1, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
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
                items.AddAttribute(4, "Template", (RenderFragment)(nav => RenderNavigation(nav, NavigationEnum.PREV, "previous-record-button")));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(5);
                items.AddComponentParameter(6, "Row", 0);
                items.AddComponentParameter(7, "Column", 1);
                items.AddComponentParameter(8, "CssClass", "DetailViewModelContent");
                items.AddAttribute(9, "Template", (RenderFragment)RenderContent);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(10);
                items.AddComponentParameter(11, "Row", 0);
                items.AddComponentParameter(12, "Column", 2);
                items.AddComponentParameter(13, "CssClass", "DetailViewNavigation");
                items.AddAttribute(14, "Template", (RenderFragment)(nav => RenderNavigation(nav, NavigationEnum.NEXT, "next-record-button")));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderNavigation(RenderTreeBuilder builder, NavigationEnum direction, string cssClass)
        {
            // An empty list renders no arrow at all. This also keeps IsFirst and IsLast from being
            // called on an empty list.
            if (OrderedData.Count > 0)
            {
                // PREV is hidden on the first row and NEXT on the last. For a record not in the
                // list both stay visible, and Navigate then returns early.
                bool show = direction == NavigationEnum.PREV ? !IsFirst() : !IsLast();

                builder.OpenComponent<DetailViewNavigation>(0);
                builder.AddComponentParameter(1, "Show", show);
                builder.AddComponentParameter(2, "NavEnum", direction);
                builder.AddComponentParameter(3, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                builder.AddComponentParameter(4, "CssClass", cssClass);
                builder.CloseComponent();
            }
        }

        private void RenderContent(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            // The backdrop and container classes switch with IsEditing, so styles can overlay the
            // form while it is being edited.
            builder.AddAttribute(1, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
            builder.CloseElement();

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
            builder.OpenComponent<EditForm>(4);
            builder.AddComponentParameter(5, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
            builder.AddComponentParameter(6, "Model", Model);
            // The EditContext argument is ignored. The same RenderForm method builds the content
            // whatever context is passed.
            builder.AddAttribute(7, "ChildContent", (RenderFragment<EditContext>)(editContext => RenderForm));
            builder.CloseComponent();
            builder.CloseElement();
        }

        private void RenderForm(RenderTreeBuilder builder)
        {
            // Data-annotation validation is attached only in edit mode. In read-only mode no
            // annotation messages are produced.
            if (IsEditing)
            {
                builder.OpenComponent<DataAnnotationsValidator>(0);
                builder.CloseComponent();
            }

            builder.OpenComponent<DxFormLayout>(1);
            builder.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(3, "CssClass", "w-100");
            // The layout's Data is the same Model instance that the editors below bind to.
            builder.AddComponentParameter(4, "Data", Model);
            builder.AddComponentParameter(5, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
            builder.AddAttribute(6, "ChildContent", (RenderFragment)RenderFormItems);
            builder.CloseComponent();
        }

        private void RenderFormItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddComponentParameter(1, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(2, "Field", "Codice");
            builder.AddComponentParameter(3, "ColSpanMd", 2);
            builder.AddComponentParameter(4, "Caption", "Codice " + (IsEditing ? "*" : ""));
            builder.AddAttribute(5, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxMaskedInput<short>>(0);
                item.AddComponentParameter(1, "CssClass", "");
                item.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
                // The code field is always disabled. The user never types it: it comes from the
                // loaded record or stays at its initial value for a new one.
                item.AddComponentParameter(3, "Enabled", false);
                item.AddComponentParameter(4, "InputId", "circoscrizioneCodice");
                item.AddComponentParameter(5, "MaskMode", MaskMode.Numeric);
                item.AddComponentParameter(6, "Mask", NumericMask.WholeNumber);
                item.AddComponentParameter(7, "Value", Model.Codice);
                // Each editor writes straight into Model, and the matching expression lets
                // ValidationMessage look up errors for that property.
                item.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<short>(this, value => Model.Codice = value));
                item.AddComponentParameter(9, "ValueExpression", (Expression<Func<short>>)(() => Model.Codice));
                item.CloseComponent();

                item.OpenComponent<ValidationMessage<short>>(10);
                item.AddComponentParameter(11, "For", (Expression<Func<short>>)(() => Model.Codice));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(6);
            builder.AddComponentParameter(7, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(8, "Field", "Descrizione");
            builder.AddComponentParameter(9, "ColSpanMd", 10);
            // The Required class and the asterisk in the caption only appear while editing, where
            // the field can be changed.
            builder.AddComponentParameter(10, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddComponentParameter(11, "Caption", "Descrizione " + (IsEditing ? "*" : ""));
            builder.AddAttribute(12, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxTextBox>(0);
                item.AddComponentParameter(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
                item.AddComponentParameter(2, "Enabled", IsEditing);
                item.AddComponentParameter(3, "InputId", "circoscrizioneDescrizione");
                item.AddComponentParameter(4, "Text", Model.Descrizione);
                item.AddComponentParameter(5, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Descrizione = value));
                item.AddComponentParameter(6, "TextExpression", (Expression<Func<string>>)(() => Model.Descrizione));
                item.CloseComponent();

                item.OpenComponent<ValidationMessage<string>>(7);
                item.AddComponentParameter(8, "For", (Expression<Func<string>>)(() => Model.Descrizione));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(13);
            builder.AddComponentParameter(14, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(15, "Field", "DescrizioneAbbreviata");
            builder.AddComponentParameter(16, "ColSpanMd", 6);
            builder.AddComponentParameter(17, "CaptionCssClass", IsEditing ? "Required" : "");
            // Unlike the other two captions, this one never gets an asterisk, though its caption
            // class still becomes Required while editing.
            builder.AddComponentParameter(18, "Caption", "Descrizione Abbreviata");
            builder.AddAttribute(19, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxTextBox>(0);
                item.AddComponentParameter(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Never);
                item.AddComponentParameter(2, "Enabled", IsEditing);
                item.AddComponentParameter(3, "InputId", "circoscrizioneDescrizioneAbbreviata");
                item.AddComponentParameter(4, "Text", Model.DescrizioneAbbreviata);
                item.AddComponentParameter(5, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.DescrizioneAbbreviata = value));
                item.AddComponentParameter(6, "TextExpression", (Expression<Func<string>>)(() => Model.DescrizioneAbbreviata));
                item.CloseComponent();

                item.OpenComponent<ValidationMessage<string>>(7);
                item.AddComponentParameter(8, "For", (Expression<Func<string>>)(() => Model.DescrizioneAbbreviata));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            // For an existing record (non-zero code) the confirm button receives "Salva Modifiche"
            // as its text. For a new record the dictionary is null, and AddMultipleAttributes then
            // adds nothing.
            Dictionary<string, object> confirmAttributes = Model.Codice == 0
                ? null
                : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" };

            builder.OpenComponent<CancelConfirmButtons>(20);
            builder.AddComponentParameter(21, "SubmitOnClick", true);
            builder.AddMultipleAttributes(22, confirmAttributes);
            // Both buttons show only in edit mode, so a read-only record has no submit or cancel
            // button.
            builder.AddComponentParameter(23, "FirstButtonVisible", IsEditing);
            builder.AddComponentParameter(24, "SecondButtonVisible", IsEditing);
            // Cancel routes through HandleEdit while IsEditing is true. It either restores the
            // loaded values or closes a new record's window.
            builder.AddComponentParameter(25, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
            builder.CloseComponent();
        }
    }
}
