/*
 * Shows one UfficiDTO record in a full-screen DevExpress window, lets the user switch it into edit
 * mode, and saves it through the RestAPI service at /api/Uffici. On initialization, a Selected row
 * with a nonzero ID is fetched by GetUfficio, which also keeps an Element snapshot so that
 * cancelling an edit can restore Model; otherwise the form starts as a new record already in edit
 * mode. Model is the shared state: every editor reads and writes it, and Save posts it when its ID
 * is 0 and puts it otherwise, then raises SaveData and Close. Previous and next buttons move
 * Selected through OrderedData and reload the record. The markup is built by hand in
 * BuildRenderTree and nested Build* fragments, most of them switched by IsEditing.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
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

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.StatoCivile.ImpostazioniNewEdit.TabelleCodifiche
{
    public class UfficiForm : ComponentBase
    {
        [Inject]
        private RestAPI Apis { get; set; } = null!;
        /// <summary>
        /// Row chosen by the parent; a null value or an ID of 0 puts the form in new-record mode.
        /// Navigate reassigns it locally to a neighbouring row.
        /// </summary>
        [Parameter]
        public UfficiRowDTO Selected { get; set; } = null!;
        /// <summary>
        /// Sequence the previous and next buttons walk through, matched to Selected by ID only.
        /// First and Last are called on it, so the navigation builder checks Count before using it.
        /// </summary>
        [Parameter]
        [EditorRequired]
        public List<UfficiRowDTO> OrderedData { get; set; } = new List<UfficiRowDTO>();
        [Parameter]
        public bool IsVisible { get; set; } = false;
        [Parameter]
        public EventCallback SaveData { get; set; }
        [Parameter]
        public EventCallback Close { get; set; }
        /// <summary>
        /// Drives the whole form: it enables the editors, adds the validator, shows the confirm and
        /// cancel buttons and switches the overlay classes.
        /// </summary>
        public bool IsEditing { get; set; } = false;
        public bool IsLoading { get; set; } = false;
        /// <summary>
        /// Set only at initialization, and used only to hide the ID field. The header and the
        /// confirm text check Model.ID == 0 instead.
        /// </summary>
        public bool IsNew { get; set; } = false;
        /// <summary>
        /// Object bound to every editor and sent by Save. For an existing record it is the DTO
        /// returned by the GET, so edits change that instance directly.
        /// </summary>
        protected UfficiDTO Model = new UfficiDTO();
        protected string Title { get; set; } = "Uffici di Stato Civile";

        /// <summary>
        /// Separate copy of the loaded values, not bound to any editor, so it still holds the
        /// server state when HandleEdit cancels an edit.
        /// </summary>
        UfficiDTO Element { get; set; } = null!;

        protected override async Task OnInitializedAsync()
        {
            // Example: Selected.ID = 5 loads /api/Uffici/5. A null Selected or ID 0 leaves Model
            // as the empty UfficiDTO with ID 0, so a later Save takes the POST branch.
            if (Selected != null && Selected.ID != 0)
            {
                await GetUfficio();
            }
            else
            {
                IsNew = true;
                IsEditing = true;
            }
        }

        private void OnItemUpdating(KeyValuePair<string, object?> pair)
        {
            // Model is replaced with whatever CustomUtils.OnItemUpdating returns for the changed
            // field/value pair, and a rerender is requested so the editors read the new instance.
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        public void CloseModal()
        {
            Close.InvokeAsync();
        }
        /// <summary>
        /// Shared by the header edit button and the cancel button, so its effect depends on the
        /// current state. Out of edit mode it enters edit mode. In edit mode on an existing record
        /// it is a cancel: every field is copied back from the Element snapshot before edit mode is
        /// left. In edit mode on a new record there is nothing to restore, so the window is closed.
        /// </summary>
        public void HandleEdit()
        {
            if (!IsEditing)
            {
                IsEditing = !IsEditing;
            }
            else if (Selected != null && Selected.ID != 0)
            {
                // Fields are copied one by one instead of reassigning Model, so Model and Element
                // stay separate objects and a second edit-and-cancel still restores the loaded
                // values.
                Model.ID = Element.ID;
                Model.Descrizione = Element.Descrizione;
                Model.Nascita = Element.Nascita;
                Model.Cittadinanza = Element.Cittadinanza;
                Model.Disattivo = Element.Disattivo;
                Model.Matrimonio = Element.Matrimonio;
                Model.Morte = Element.Morte;
                IsEditing = !IsEditing;
            }
            else
            {
                Close.InvokeAsync();
            }
            StateHasChanged();
        }
        /// <summary>
        /// Called by EditForm only after a valid submit. The ID decides the verb: 0 means the
        /// record was never stored (POST), and anything else updates it (PUT). The results of Post
        /// and Put are not used.
        /// </summary>
        public async Task Save(EditContext context)
        {
            IsLoading = true;
            if (Model.ID == 0)
            {
                await Apis.Post<UfficiDTO, UfficiDTO>("/api/Uffici", Model);
            }
            else
            {
                await Apis.Put<UfficiDTO, UfficiDTO>("/api/Uffici", Model);
            }
            IsLoading = false;
            // SaveData is awaited before Close, so the parent receives the save notice while this
            // window is still open.
            await SaveData.InvokeAsync();
            await Close.InvokeAsync();
        }

        private async Task GetUfficio()
        {
            IsLoading = true;
            // Reads Selected.ID, so Navigate must set Selected before calling this method.
            UfficiDTO edit = await Apis.Get<UfficiDTO>($"/api/Uffici/{Selected.ID}");
            // Built as a new object rather than kept as a reference to edit, because Model becomes
            // edit on the next line and would otherwise share the same instance with the snapshot.
            Element = new UfficiDTO()
            {
                ID = edit.ID,
                Descrizione = edit.Descrizione,
                Disattivo = edit.Disattivo,
                Nascita = edit.Nascita,
                Cittadinanza = edit.Cittadinanza,
                Matrimonio = edit.Matrimonio,
                Morte = edit.Morte
            };
            Model = edit;
            // Example: Descrizione "Centrale" gives the title "Ufficio di Stato Civile -
            // Centrale". The default title stays in place for a new record.
            Title = "Ufficio di Stato Civile - " + Model.Descrizione;
            IsLoading = false;
            StateHasChanged();
        }
        protected bool IsLast()
        {
            // A null Selected makes both IsLast and IsFirst true, which hides both navigation
            // buttons.
            return Selected == null || OrderedData.Last().ID == Selected.ID;
        }
        protected bool IsFirst()
        {
            return Selected == null || OrderedData.First().ID == Selected.ID;
        }

        protected async Task Navigate(NavigationEnum nav)
        {
            // Trova l'indice dell'elemento corrente
            int currentIndex = OrderedData.FindIndex(d => d.ID == Selected.ID);
            // A Selected whose ID is not in OrderedData leaves the current record in place and
            // does nothing else.
            if (currentIndex < 0)
            {
                return;
            }
            // Example: with Selected at index 2, NEXT gives 3 and PREV gives 1. The buttons are
            // shown only away from the ends, through IsFirst and IsLast.
            int newIndex = (nav == NavigationEnum.NEXT) ? currentIndex + 1 : currentIndex - 1;
            // Navigation points Selected at the neighbouring row, so no row of OrderedData is
            // changed. GetUfficio and IsFirst/IsLast all read Selected.ID, so it must be set
            // before GetUfficio runs.
            Selected = OrderedData[newIndex];
            await GetUfficio();
            StateHasChanged();
        }

        /// <summary>
        /// The root is a DxWindow pinned to the top centre and filling the viewport width. Its
        /// visibility follows the IsVisible parameter, and VisibleChanged writes the window's own
        /// changes back into that field.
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
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => { IsVisible = value; }));
            builder.AddComponentParameter(11, "ChildContent", (RenderFragment)BuildLayout);
            builder.CloseComponent();
        }

        /// <summary>
        /// Three grid rows: header (auto), detail (auto) and a footer row that takes the remaining
        /// height with an empty template.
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
                items.AddComponentParameter(5, "Template", (RenderFragment)BuildDetail);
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

        private void BuildHeader(RenderTreeBuilder builder)
        {
            // The loader reflects IsLoading as of the last render. GetUfficio requests a render
            // itself, and Save relies on the event's own render.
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
            // Based on Model.ID rather than IsNew, so the header treats the record as new until it
            // has a server ID.
            builder.AddComponentParameter(10, "IsNew", Model.ID == 0);
            builder.CloseComponent();
        }

        /// <summary>
        /// Three columns: a fixed 150px previous button, the form stretching in the middle, and a
        /// fixed 150px next button, all in one row.
        /// </summary>
        private void BuildDetail(RenderTreeBuilder builder)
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
                items.AddComponentParameter(4, "Template", (RenderFragment)(nav => BuildNavigation(nav, NavigationEnum.PREV)));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(5);
                items.AddComponentParameter(6, "Row", 0);
                items.AddComponentParameter(7, "Column", 1);
                items.AddComponentParameter(8, "CssClass", "DetailViewModelContent");
                items.AddComponentParameter(9, "Template", (RenderFragment)BuildEditContent);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(10);
                items.AddComponentParameter(11, "Row", 0);
                items.AddComponentParameter(12, "Column", 2);
                items.AddComponentParameter(13, "CssClass", "DetailViewNavigation");
                items.AddComponentParameter(14, "Template", (RenderFragment)(nav => BuildNavigation(nav, NavigationEnum.NEXT)));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildNavigation(RenderTreeBuilder builder, NavigationEnum nav)
        {
            // Skipping the navigation component on an empty list matters because IsFirst and
            // IsLast call First and Last, which throw on an empty sequence.
            if (OrderedData.Count > 0)
            {
                bool isPrevious = nav == NavigationEnum.PREV;
                builder.OpenComponent<Modal.Navigation.DetailViewNavigation>(0);
                // The previous button is hidden on the first row and the next button on the last
                // row, which keeps Navigate's new index inside the list.
                builder.AddComponentParameter(1, "Show", isPrevious ? !IsFirst() : !IsLast());
                builder.AddComponentParameter(2, "NavEnum", nav);
                builder.AddComponentParameter(3, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                builder.AddComponentParameter(4, "CssClass", isPrevious ? "previous-record-button" : "next-record-button");
                builder.CloseComponent();
            }
        }

        private void BuildEditContent(RenderTreeBuilder builder)
        {
            // The backdrop and the container switch CSS classes with IsEditing, so edit mode is
            // shown as an overlay on the same markup rather than as a separate view.
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
            builder.CloseElement();

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
            builder.OpenComponent<EditForm>(4);
            builder.AddComponentParameter(5, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
            builder.AddComponentParameter(6, "Model", Model);
            // The EditContext passed to the fragment is ignored, and the fields always bind
            // directly to Model.
            builder.AddComponentParameter(7, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildFormFields));
            builder.CloseComponent();
            builder.CloseElement();
        }

        private void BuildFormFields(RenderTreeBuilder builder)
        {
            // Data-annotation validation runs only in edit mode. In read-only mode no validator is
            // attached.
            if (IsEditing)
            {
                builder.OpenComponent<DataAnnotationsValidator>(0);
                builder.CloseComponent();
            }
            builder.OpenComponent<DxFormLayout>(1);
            builder.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Horizontal);
            builder.AddComponentParameter(3, "CssClass", "w-100");
            builder.AddComponentParameter(4, "Data", Model);
            builder.AddComponentParameter(5, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object?>>(this, OnItemUpdating));
            builder.AddComponentParameter(6, "ChildContent", (RenderFragment)BuildFormItems);
            builder.CloseComponent();
        }

        private void BuildFormItems(RenderTreeBuilder builder)
        {
            // The ID field appears only for records loaded at initialization or by navigation, and
            // is always disabled, so the ID is never typed in by the user.
            if (!IsNew)
            {
                builder.OpenComponent<DxFormLayoutItem>(0);
                builder.AddComponentParameter(1, "CssClass", "FormItemCaption");
                builder.AddComponentParameter(2, "Field", "ID");
                builder.AddComponentParameter(3, "ColSpanMd", 3);
                builder.AddComponentParameter(4, "Caption", "ID");
                // The sequence numbers of the ID item (0–5) and the Descrizione item (6–12) stay
                // fixed whether or not the ID block is emitted, so the renderer's diff pairs the
                // remaining frames correctly.
                builder.AddComponentParameter(5, "ChildContent", (RenderFragment<object>)(context => item =>
                {
                    item.OpenComponent<DxMaskedInput<int>>(0);
                    item.AddComponentParameter(1, "CssClass", "");
                    item.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                    item.AddComponentParameter(3, "Enabled", false);
                    item.AddComponentParameter(4, "InputId", "ufficioId");
                    item.AddComponentParameter(5, "Mask", NumericMask.WholeNumber);
                    item.AddComponentParameter(6, "Value", Model.ID);
                    item.AddComponentParameter(7, "ValueChanged", EventCallback.Factory.Create<int>(this, value => { Model.ID = value; }));
                    item.AddComponentParameter(8, "ValueExpression", (Expression<Func<int>>)(() => Model.ID));
                    item.CloseComponent();
                    item.OpenComponent<ValidationMessage<int>>(9);
                    item.AddComponentParameter(10, "For", (Expression<Func<int>>)(() => Model.ID));
                    item.CloseComponent();
                }));
                builder.CloseComponent();
            }

            builder.OpenComponent<DxFormLayoutItem>(6);
            builder.AddComponentParameter(7, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(8, "Field", "Descrizione");
            builder.AddComponentParameter(9, "ColSpanMd", 12);
            // The Required class and the trailing asterisk appear only while editing, when the
            // validator is also present.
            builder.AddComponentParameter(10, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddComponentParameter(11, "Caption", "Descrizione " + (IsEditing ? "*" : ""));
            builder.AddComponentParameter(12, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxTextBox>(0);
                item.AddComponentParameter(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                item.AddComponentParameter(2, "Enabled", IsEditing);
                item.AddComponentParameter(3, "InputId", "ufficioDescrizione");
                item.AddComponentParameter(4, "Text", Model.Descrizione);
                item.AddComponentParameter(5, "TextChanged", EventCallback.Factory.Create<string>(this, value => { Model.Descrizione = value; }));
                item.AddComponentParameter(6, "TextExpression", (Expression<Func<string>>)(() => Model.Descrizione));
                item.CloseComponent();
                item.OpenComponent<ValidationMessage<string>>(7);
                item.AddComponentParameter(8, "For", (Expression<Func<string>>)(() => Model.Descrizione));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            // Each call gets its own outer sequence number (13–17), and AddCheckBoxItem wraps its
            // frames in a region, so the helper's repeated inner numbers 0–6 do not collide
            // between calls.
            AddCheckBoxItem(builder, 13, "Disattivo", 12, "ufficioDisattivo", () => Model.Disattivo, value => { Model.Disattivo = value; }, () => Model.Disattivo);
            AddCheckBoxItem(builder, 14, "Cittadinanza", 6, "ufficioCittadinanza", () => Model.Cittadinanza, value => { Model.Cittadinanza = value; }, () => Model.Cittadinanza);
            AddCheckBoxItem(builder, 15, "Nascita", 6, "ufficioNascita", () => Model.Nascita, value => { Model.Nascita = value; }, () => Model.Nascita);
            AddCheckBoxItem(builder, 16, "Matrimonio", 6, "ufficioMatrimonio", () => Model.Matrimonio, value => { Model.Matrimonio = value; }, () => Model.Matrimonio);
            AddCheckBoxItem(builder, 17, "Morte", 6, "ufficioMorte", () => Model.Morte, value => { Model.Morte = value; }, () => Model.Morte);

            builder.OpenComponent<Generics.CancelConfirmButtons>(18);
            // An existing record passes the override text "Salva Modifiche" for the confirm
            // button. A new record passes no attributes, leaving the component's own text.
            builder.AddMultipleAttributes(19, Model.ID == 0 ? null : new Dictionary<string, object?> { ["ConfirmButtonText"] = "Salva Modifiche" });
            builder.AddComponentParameter(20, "SubmitOnClick", true);
            builder.AddComponentParameter(21, "FirstButtonVisible", IsEditing);
            builder.AddComponentParameter(22, "SecondButtonVisible", IsEditing);
            // Wired to HandleEdit, which during edit mode restores the snapshot for existing
            // records or closes the window for new ones.
            builder.AddComponentParameter(23, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
            builder.CloseComponent();
        }

        /// <summary>
        /// Builds one vertical-caption form item with a checkbox. The caption is the field name
        /// itself. getValue is read on every render, setValue is wrapped as the change callback,
        /// and valueExpression gives the field identity to the checkbox.
        /// </summary>
        private void AddCheckBoxItem(RenderTreeBuilder builder, int sequence, string field, int colSpanMd, string inputId, Func<bool> getValue, Action<bool> setValue, Expression<Func<bool>> valueExpression)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddComponentParameter(1, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddComponentParameter(2, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(3, "Field", field);
            builder.AddComponentParameter(4, "ColSpanMd", colSpanMd);
            builder.AddComponentParameter(5, "Caption", field);
            builder.AddComponentParameter(6, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxCheckBox<bool>>(0);
                item.AddComponentParameter(1, "Enabled", IsEditing);
                item.AddComponentParameter(2, "InputId", inputId);
                item.AddComponentParameter(3, "Checked", getValue());
                item.AddComponentParameter(4, "CheckedChanged", EventCallback.Factory.Create<bool>(this, setValue));
                item.AddComponentParameter(5, "CheckedExpression", valueExpression);
                item.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }
    }
}
