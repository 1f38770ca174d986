/*
 * Shows one foreign-territory record (a Codice and a Descrizione) in a full-screen DevExpress
 * window, built in code rather than markup. On start it loads the selected record from the REST
 * API, or opens an empty form when no record is selected. `Model` is the object bound to the form,
 * and `Element` holds a copy of the loaded values so that a cancelled edit can be rolled back.
 * Saving posts or puts `Model`, then raises `SaveData` and `Close` so the parent can refresh.
 * Previous and next buttons walk through `OrderedData` by reloading the neighbouring record into
 * the same form.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TerritoriEsteri;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Linq.Expressions;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.DefinizioneAreeGeografiche
{
    public class TerritoriEsteriForm : ComponentBase
    {
        /// <summary>
        /// REST client used by `GetData` to fetch a record and by `Save` to create or update it.
        /// </summary>
        [Inject] private RestAPI Apis { get; set; }

        /// <summary>
        /// Row chosen by the parent; its Codice decides whether a record is loaded, and `Navigate`
        /// overwrites that Codice to move between rows.
        /// </summary>
        [Parameter] public TerritorioEsteroRowDTO Selected { get; set; }
        [Parameter] public bool IsVisible { get; set; }
        /// <summary>
        /// Rows in display order; `Navigate`, `IsFirst` and `IsLast` use them to find neighbours by
        /// Codice.
        /// </summary>
        [Parameter] public List<TerritorioEsteroRowDTO> OrderedData { get; set; } = new List<TerritorioEsteroRowDTO>();
        [Parameter] public EventCallback SaveData { get; set; }
        [Parameter] public EventCallback Close { get; set; }


        /// <summary>
        /// Instance bound to the EditForm and its inputs; after a load it is the object returned by
        /// the API itself.
        /// </summary>
        protected TerritorioEsteroDTO Model = new TerritorioEsteroDTO();
        /// <summary>
        /// Values as last loaded. A Codice of 0 here means nothing was loaded, which `Save` treats
        /// as a new record whatever code the user typed into `Model`.
        /// </summary>
        private TerritorioEsteroDTO Element { get; set; } = new TerritorioEsteroDTO();

        protected string Title = "Territorio Estero";

        public bool IsEditing { get; set; }
        public bool IsLoading { get; set; }
        public bool IsNew { get; set; }

        /// <summary>
        /// Selected Codice 0 or a null Selected counts as a new record. In both branches the form
        /// ends in editing mode.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if (Selected != null && Selected.Codice != 0)
            {
                IsNew = false;
                IsEditing = false;
                await GetData();
            }
            else
            {
                IsNew = true;
            }
            IsEditing = true;
        }

        /// <summary>
        /// Fetches the record by Selected.Codice, copies its two fields into a separate `Element`,
        /// then binds the fetched object as `Model`. Because `Element` is a separate object, edits
        /// to `Model` leave it untouched, and `HandleEdit` can restore from it.
        /// </summary>
        private async Task GetData()
        {
            IsLoading = true;
            TerritorioEsteroDTO data = await Apis.Get<TerritorioEsteroDTO>($"api/TerritoriEsteri/{Selected.Codice}");

            Element = new()
            {
                Codice = data.Codice,
                Descrizione = data.Descrizione,
            };

            Model = data;
            IsLoading = false;
            // Needed because this also runs from `Navigate`, outside the initial lifecycle render.
            StateHasChanged();
        }

        /// <summary>
        /// Fires the parent's Close callback without awaiting it.
        /// </summary>
        public void CloseModal()
        {
            Close.InvokeAsync();
        }

        /// <summary>
        /// Shared by the header edit button and the form's cancel button, so it toggles. Outside
        /// editing it enters edit mode. While editing an existing record it copies `Element` back
        /// into `Model`, undoing unsaved typing, and leaves edit mode. While editing a new record
        /// there is nothing to return to, so it closes the window.
        /// </summary>
        public void HandleEdit()
        {
            if (!IsEditing)
            {
                IsEditing = true;
            }
            else
            {
                if (Selected != null && Selected.Codice != 0)
                {
                    Model.Codice = Element.Codice;
                    Model.Descrizione = Element.Descrizione;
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
        /// Only reached through the EditForm's OnValidSubmit, so validation has already passed. It
        /// awaits the API call, then `SaveData` before `Close`, so the parent reloads before the
        /// window is dismissed.
        /// </summary>
        public async Task Save(EditContext context)
        {
            IsLoading = true;
            // Example: a new form where the user typed Codice 12 still has `Element.Codice` 0, so
            // it is posted; a loaded record with Codice 12 is put.
            if (Element.Codice == 0)
            {
                await Apis.Post<TerritorioEsteroDTO, TerritorioEsteroDTO>("api/TerritoriEsteri", (Model));
            }
            else
            {
                await Apis.Put<TerritorioEsteroDTO, TerritorioEsteroDTO>("api/TerritoriEsteri", (Model));
            }
            IsLoading = false;
            await SaveData.InvokeAsync();
            await Close.InvokeAsync();
        }


        protected async Task Navigate(NavigationEnum nav)
        {
            // Selected must be one of the rows in OrderedData. The previous and next buttons are
            // hidden on the first and last row, which keeps nextIndex inside the list. For
            // example, with three rows and Selected on index 1, NEXT gives 2 and PREV gives 0. A
            // Selected missing from the list, such as a new record, does not move.
            int index = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
            if (index < 0)
            {
                return;
            }
            // Any value other than NEXT moves back one row.
            int nextIndex = nav == NavigationEnum.NEXT ? index + 1 : index - 1;
            // Reusing Selected's Codice lets `GetData` fetch the neighbour without a new parameter
            // from the parent.
            Selected.Codice = OrderedData[nextIndex].Codice;
            await GetData();
            StateHasChanged();
        }

        /// <summary>
        /// A null Selected returns true, which hides the next button. `Last()` throws on an empty
        /// list, so the render code calls this only when `OrderedData` has rows.
        /// </summary>
        protected bool IsLast()
        {
            return Selected == null || OrderedData.Last().Codice == Selected.Codice;
        }

        /// <summary>
        /// Mirror of `IsLast` for the previous button, with the same empty-list guard in its
        /// caller.
        /// </summary>
        protected bool IsFirst()
        {
            return Selected == null || OrderedData.First().Codice == Selected.Codice;
        }

        /// <summary>
        /// Each builder lambda gets its own sequence numbers starting at 0. Blazor diffs on them,
        /// so they must stay fixed per source position and increase within one builder.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxWindow>(0);
            builder.AddAttribute(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
            builder.AddAttribute(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
            builder.AddAttribute(3, "Width", "100vw");
            builder.AddAttribute(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddAttribute(5, "style", "transform: translate(0px, 72px);}");
            builder.AddAttribute(6, "CssClass", "ModuleBaseWindow");
            builder.AddAttribute(7, "ShowFooter", false);
            builder.AddAttribute(8, "ShowHeader", false);
            builder.AddAttribute(9, "Visible", IsVisible);
            // Keeps `IsVisible` in step when the window closes itself; the parent's own value is
            // not updated by this.
            builder.AddAttribute(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, (bool value) => { IsVisible = value; }));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)BuildWindowContent);
            builder.CloseComponent();
        }

        /// <summary>
        /// Lays out three rows: header, body and a footer row that takes the remaining height. The
        /// footer template renders nothing.
        /// </summary>
        private void BuildWindowContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "CssClass", "DetailView");
            builder.AddAttribute(2, "RowSpacing", "20px");
            builder.AddAttribute(3, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddAttribute(1, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(2);
                rows.AddAttribute(3, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(4);
                rows.AddAttribute(5, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            builder.AddAttribute(4, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddAttribute(1, "Row", 0);
                items.AddAttribute(2, "Template", (RenderFragment)BuildHeader);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(3);
                items.AddAttribute(4, "Row", 1);
                items.AddAttribute(5, "Template", (RenderFragment)BuildBody);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(6);
                items.AddAttribute(7, "Row", 2);
                items.AddAttribute(8, "Area", "footer");
                items.AddAttribute(9, "CssClass", "TablesDetailViewContent");
                items.AddAttribute(10, "Template", (RenderFragment)(footer => { }));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The loader reflects `IsLoading`, set around the API calls in `GetData` and `Save`. The
        /// back button closes without saving, and the header's edit action goes to `HandleEdit`.
        /// </summary>
        private void BuildHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader.Loader>(0);
            builder.AddAttribute(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(2);
            builder.AddAttribute(3, "RenderStyle", ButtonRenderStyle.Secondary);
            builder.AddAttribute(4, "CssClass", "back-button");
            builder.AddAttribute(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
            builder.AddAttribute(6, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
            builder.CloseComponent();

            builder.OpenComponent<Modal.DetailViewHeader.DetailViewHeader>(7);
            builder.AddAttribute(8, "Title", Title);
            builder.AddAttribute(9, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
            builder.CloseComponent();
        }

        /// <summary>
        /// Three columns: a 150px previous column, a flexible middle column for the form, and a
        /// 150px next column.
        /// </summary>
        private void BuildBody(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddAttribute(1, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            builder.AddAttribute(2, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(0);
                columns.AddAttribute(1, "Width", "150px");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(2);
                columns.AddAttribute(3, "Width", "minmax(0,1fr)");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(4);
                columns.AddAttribute(5, "Width", "150px");
                columns.CloseComponent();
            }));
            builder.AddAttribute(3, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddAttribute(1, "Row", 0);
                items.AddAttribute(2, "Column", 0);
                items.AddAttribute(3, "CssClass", "DetailViewNavigation");
                items.AddAttribute(4, "Template", (RenderFragment)(previous =>
                {
                    // With no rows no button is rendered at all; otherwise `Show` hides it on the
                    // first row or when Selected is null.
                    if (OrderedData.Count() > 0)
                    {
                        previous.OpenComponent<Modal.Navigation.DetailViewNavigation>(0);
                        previous.AddAttribute(1, "Show", !IsFirst());
                        previous.AddAttribute(2, "NavEnum", NavigationEnum.PREV);
                        previous.AddAttribute(3, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                        previous.AddAttribute(4, "CssClass", "previous-record-button");
                        previous.CloseComponent();
                    }
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(5);
                items.AddAttribute(6, "Row", 0);
                items.AddAttribute(7, "Column", 1);
                items.AddAttribute(8, "CssClass", "DetailViewModelContent");
                items.AddAttribute(9, "Template", (RenderFragment)BuildEditArea);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(10);
                items.AddAttribute(11, "Row", 0);
                items.AddAttribute(12, "Column", 2);
                items.AddAttribute(13, "CssClass", "DetailViewNavigation");
                items.AddAttribute(14, "Template", (RenderFragment)(next =>
                {
                    if (OrderedData.Count > 0)
                    {
                        next.OpenComponent<Modal.Navigation.DetailViewNavigation>(0);
                        next.AddAttribute(1, "Show", !IsLast());
                        next.AddAttribute(2, "NavEnum", NavigationEnum.NEXT);
                        next.AddAttribute(3, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                        next.AddAttribute(4, "CssClass", "next-record-button");
                        next.CloseComponent();
                    }
                }));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildEditArea(RenderTreeBuilder builder)
        {
            // Backdrop and container classes switch with `IsEditing` to draw the edit overlay.
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
            builder.CloseElement();

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
            builder.OpenComponent<EditForm>(4);
            // Connects the form's submit to `Save`, passing the EditContext built over `Model`.
            builder.AddAttribute(5, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
            builder.AddAttribute(6, "Model", Model);
            builder.AddAttribute(7, "ChildContent", (RenderFragment<EditContext>)(editContext => form =>
            {
                // The data-annotation validator exists only in edit mode, so the field rules on
                // `Model` are enforced only while editing.
                if (IsEditing)
                {
                    form.OpenComponent<DataAnnotationsValidator>(0);
                    form.CloseComponent();
                }
                form.OpenComponent<DxFormLayout>(1);
                form.AddAttribute(2, "CaptionPosition", CaptionPosition.Horizontal);
                form.AddAttribute(3, "CssClass", "w-100");
                form.AddAttribute(4, "Data", Model);
                form.AddAttribute(5, "ChildContent", (RenderFragment)BuildFormItems);
                form.CloseComponent();
            }));
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// Builds the two fields and the action buttons. The caption asterisk and the Required
        /// class appear only while editing.
        /// </summary>
        private void BuildFormItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddAttribute(1, "CssClass", "FormItemCaption");
            builder.AddAttribute(2, "Field", "Codice");
            builder.AddAttribute(3, "ColSpanMd", 6);
            builder.AddAttribute(4, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddAttribute(5, "Caption", "Codice " + (IsEditing ? "*" : ""));
            builder.AddAttribute(6, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxMaskedInput<int>>(0);
                item.AddAttribute(1, "NullText", "");
                item.AddAttribute(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                // Only a new record may set its Codice; for a loaded record the key stays locked
                // even in edit mode.
                item.AddAttribute(3, "Enabled", IsNew);
                item.AddAttribute(4, "InputId", "Codice");
                item.AddAttribute(5, "Value", Model.Codice);
                // Each keystroke writes straight into `Model`, which is why `HandleEdit` must
                // restore from `Element` on cancel.
                item.AddAttribute(6, "ValueChanged", EventCallback.Factory.Create<int>(this, (int value) => { Model.Codice = value; }));
                item.AddAttribute(7, "ValueExpression", (Expression<Func<int>>)(() => Model.Codice));
                item.CloseComponent();
                item.OpenComponent<ValidationMessage<int>>(8);
                item.AddAttribute(9, "For", (Expression<Func<int>>)(() => Model.Codice));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(7);
            builder.AddAttribute(8, "CssClass", "FormItemCaption");
            builder.AddAttribute(9, "Field", "Descrizione");
            builder.AddAttribute(10, "ColSpanMd", 6);
            builder.AddAttribute(11, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddAttribute(12, "Caption", "Descrizione " + (IsEditing ? "*" : ""));
            builder.AddAttribute(13, "ChildContent", (RenderFragment<object>)(context => item =>
            {
                item.OpenComponent<DxTextBox>(0);
                item.AddAttribute(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
                // Unlike Codice, the description follows edit mode, so it can be changed on
                // existing records.
                item.AddAttribute(2, "Enabled", IsEditing);
                item.AddAttribute(3, "InputId", "causeMorteDescrizione");
                item.AddAttribute(4, "Text", Model.Descrizione);
                item.AddAttribute(5, "TextChanged", EventCallback.Factory.Create<string>(this, (string value) => { Model.Descrizione = value; }));
                item.AddAttribute(6, "TextExpression", (Expression<Func<string>>)(() => Model.Descrizione));
                item.CloseComponent();
                item.OpenComponent<ValidationMessage<string>>(7);
                item.AddAttribute(8, "For", (Expression<Func<string>>)(() => Model.Descrizione));
                item.CloseComponent();
            }));
            builder.CloseComponent();

            builder.OpenComponent<Generics.CancelConfirmButtons>(14);
            // The confirm button submits the surrounding EditForm, which runs validation and then
            // `Save`.
            builder.AddAttribute(15, "SubmitOnClick", true);
            // When Codice is 0 no attributes are added and the button keeps its own default label.
            // The check reads `Model`, so on a new form typing a code such as 5 already switches
            // the label to the edit wording.
            builder.AddMultipleAttributes(16, Model.Codice == 0
                ? null
                : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" });
            // Both buttons exist only in edit mode; in view mode the header edit action is the way
            // in.
            builder.AddAttribute(17, "FirstButtonVisible", IsEditing);
            builder.AddAttribute(18, "SecondButtonVisible", IsEditing);
            // Cancel uses `HandleEdit`, so it reverts an existing record or closes a new one.
            builder.AddAttribute(19, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
            builder.CloseComponent();
        }
    }
}
