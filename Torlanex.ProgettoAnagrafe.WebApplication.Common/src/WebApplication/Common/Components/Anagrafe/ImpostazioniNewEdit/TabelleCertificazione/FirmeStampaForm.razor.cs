/*
 * A Blazor detail window for one signature record: a code, a description and a rich-text body in
 * RTF. The window is built by hand in BuildRenderTree and the Build* helpers. OnInitializedAsync
 * either loads the record through GetData or opens a blank form already in edit mode. While
 * editing, the form fields and the editor write into Model and DocumentContent; Element keeps the
 * loaded values so that HandleEdit can undo them. Save then stores the body back into Model and
 * sends a POST or PUT. The previous and next arrows walk OrderedData by rewriting Selected.Codice
 * and reloading.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using DevExpress.Blazor;
using DevExpress.Blazor.RichEdit;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Firme;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System.Text;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleCertificazione
{
    /// <summary>
    /// The parent supplies the selected row, the ordered list and the SaveData and Close callbacks.
    /// The component only reads and writes records through the injected RestAPI.
    /// </summary>
    public class FirmeStampaForm : ComponentBase
    {
        [Inject]
        private RestAPI Apis
        {
            get;
            set;
        }

        /// <summary>
        /// A null Selected or a Codice of 0 means a new record. Navigate writes the next code
        /// straight into this object, so the parent's row instance is changed too.
        /// </summary>
        [Parameter]
        public FirmaRowDTO Selected
        {
            get;
            set;
        } = default!;

        [Parameter]
        public bool IsVisible
        {
            get;
            set;
        } = default!;

        /// <summary>
        /// The order of this list decides which record counts as previous or next. An empty list
        /// hides both arrows.
        /// </summary>
        [Parameter]
        public List<FirmaRowDTO> OrderedData
        {
            get;
            set;
        } = new List<FirmaRowDTO>();

        /// <summary>
        /// Raised after a POST or PUT has been awaited and before Close, so the parent can refresh
        /// before the window goes away.
        /// </summary>
        [Parameter]
        public EventCallback SaveData
        {
            get;
            set;
        } = default!;

        [Parameter]
        public EventCallback Close
        {
            get;
            set;
        } = default!;

        /// <summary>
        /// Snapshot of the loaded record, a separate instance from Model, so that edits bound to
        /// Model leave it untouched. It is only replaced in GetData, so a form that never loaded
        /// keeps the instance created here, and Save picks POST or PUT from its Codice.
        /// </summary>
        private FirmaDTO Element
        {
            get;
            set;
        } = new FirmaDTO();

        public bool IsEditing
        {
            get;
            set;
        }

        public bool IsLoading
        {
            get;
            set;
        }

        public bool IsNew
        {
            get;
            set;
        }

        /// <summary>
        /// Working copy bound to EditForm, the form layout and the two input editors.
        /// </summary>
        protected FirmaDTO Model = new FirmaDTO();

        /// <summary>
        /// RTF body as bytes, bound two ways to the rich-text editor. It is only filled by GetData
        /// and HandleEdit, so a new record starts with it unset.
        /// </summary>
        public byte[] DocumentContent
        {
            get;
            set;
        }

        /// <summary>
        /// Set by the reference capture in BuildRichEdit once the editor has rendered. Save calls
        /// into it, so Save relies on the editor being on screen.
        /// </summary>
        protected DxRichEdit richEdit
        {
            get;
            set;
        }

        protected string Title = "Firma";

        protected override async Task OnInitializedAsync()
        {
            // With a non-zero code the record is fetched. Otherwise the window opens as a new
            // record, directly in edit mode.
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
            // ItemUpdating passes the field name and the new value. Model is replaced by whatever
            // CustomUtils returns, then a render is requested.
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }

        private async Task GetData()
        {
            IsLoading = true;
            // The URL is the base path followed by the code, so code 7 requests "api/Firme/7".
            var modelProxy = await Apis.Get<FirmaDTO>($"{"api/Firme"}/{Selected.Codice}");
            Element = new FirmaDTO
            {
                Codice = modelProxy.Codice,
                Descrizione = modelProxy.Descrizione,
                FirmaRTF = modelProxy.FirmaRTF
            };
            // The editor takes the RTF body as bytes and Save turns them back into a string with
            // the same UTF-8 encoding, so the two conversions must stay in step. A null FirmaRTF
            // gives an empty body.
            DocumentContent = Encoding.UTF8.GetBytes(modelProxy.FirmaRTF ?? string.Empty);
            // Model becomes the fetched instance itself, while Element holds the copy made above,
            // so the undo in HandleEdit has values of its own to go back to.
            Model = modelProxy;
            Title = "Firma - " + Model.Descrizione;
            IsLoading = false;
            StateHasChanged();
        }

        public void CloseModal()
        {
            // Close is raised without being awaited, so this returns before the parent's handler
            // finishes.
            Close.InvokeAsync();
        }

        public void HandleEdit()
        {
            // The first press enters edit mode. A press while already editing acts as cancel, and
            // the form's cancel button calls this same method.
            if (!IsEditing)
            {
                IsEditing = true;
            }
            else
            {
                if (Selected != null && Selected.Codice != 0)
                {
                    // Only the three fields copied in GetData are restored. The rich-text editor
                    // is bound to DocumentContent, so it is reloaded from the saved body as well.
                    Model.Codice = Element.Codice;
                    Model.Descrizione = Element.Descrizione;
                    Model.FirmaRTF = Element.FirmaRTF;
                    DocumentContent = Encoding.UTF8.GetBytes(Element.FirmaRTF ?? string.Empty);
                    IsEditing = false;
                }
                else
                {
                    // Cancelling a record that was never saved has nothing to go back to, so the
                    // window is closed.
                    Close.InvokeAsync();
                }
            }
            StateHasChanged();
        }

        public async Task Save(EditContext context)
        {
            IsLoading = true;
            // The editor's save is awaited before DocumentContent is read below, so the bytes
            // written back through DocumentContentChanged are the edited body.
            await richEdit.SaveDocumentAsync();
            Model.FirmaRTF = Encoding.UTF8.GetString(DocumentContent);
            // POST when the snapshot's Codice is 0, PUT for any other value. Because Element only
            // changes in GetData, a record loaded from the server always goes out as PUT.
            if(Element.Codice == 0)
            {
                await Apis.Post<FirmaDTO, FirmaDTO>("api/Firme", Model);
            } else
            {
                await Apis.Put<FirmaDTO, FirmaDTO>("api/Firme", Model);
            }
            IsLoading = false;
            // SaveData is raised before Close, and both are awaited in that order.
            await SaveData.InvokeAsync();
            await Close.InvokeAsync();
        }

        protected async Task Navigate(NavigationEnum nav)
        {
            // FindIndex returns -1 when the current code is missing from the list, as for a new
            // record. Then navigation does nothing.
            int indexOf = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
            if (indexOf < 0)
            {
                return;
            }
            // With OrderedData codes [10, 20, 30] and the current code 20, indexOf is 1, so NEXT
            // gives 2 (code 30) and PREV gives 0 (code 10). The index stays in range because
            // BuildNavigation hides NEXT on the last entry and PREV on the first.
            int newIndex = nav == NavigationEnum.NEXT ? indexOf + 1 : indexOf - 1;
            // Only Codice is copied into the shared Selected object, and GetData reads that code
            // to fetch the new record. Edit mode is left as it is.
            Selected.Codice = OrderedData[newIndex].Codice;
            await GetData();
            StateHasChanged();
        }

        /// <summary>
        /// Last() and First() throw on an empty list. BuildNavigation calls these two only after
        /// checking that OrderedData has entries. A new record opened without a Selected row
        /// counts as both first and last, so no arrow is drawn.
        /// </summary>
        protected bool IsLast()
        {
            return Selected == null || OrderedData.Last().Codice == Selected.Codice;
        }

        protected bool IsFirst()
        {
            return Selected == null || OrderedData.First().Codice == Selected.Codice;
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // The Blazor render tree diffs by sequence number, so each number must stay a literal
            // and unique within its builder method. Renumbering or adding entries has to keep
            // that.
            builder.OpenComponent<DxWindow>(0);
            builder.AddComponentParameter(1, "VerticalAlignment", (DevExpress.Blazor.VerticalAlignment?)DevExpress.Blazor.VerticalAlignment.Top);
            builder.AddComponentParameter(2, "HorizontalAlignment", (DevExpress.Blazor.HorizontalAlignment?)DevExpress.Blazor.HorizontalAlignment.Center);
            builder.AddComponentParameter(3, "Width", "100vw");
            builder.AddComponentParameter(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddComponentParameter(5, "style", "transform: translate(0px, 72px);}");
            builder.AddComponentParameter(6, "CssClass", "ModuleBaseWindow");
            builder.AddComponentParameter(7, "ShowFooter", false);
            builder.AddComponentParameter(8, "ShowHeader", false);
            // Visible comes from the IsVisible parameter. VisibleChanged only updates the local
            // property, so a later render by the parent can set it again.
            builder.AddComponentParameter(9, "Visible", IsVisible);
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            // The window body is a method group turned into a RenderFragment. The same pattern
            // nests every section below.
            builder.AddComponentParameter(11, "ChildContent", (RenderFragment)BuildWindowContent);
            builder.CloseComponent();
        }

        private void BuildWindowContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddComponentParameter(1, "CssClass", "DetailView");
            builder.AddComponentParameter(2, "RowSpacing", "20px");
            builder.AddComponentParameter(3, "Rows", (RenderFragment)BuildMainRows);
            builder.AddComponentParameter(4, "Items", (RenderFragment)BuildMainItems);
            builder.CloseComponent();
        }

        private void BuildMainRows(RenderTreeBuilder builder)
        {
            // Three rows: the header and the detail form size to their content, and the rich-text
            // area takes the rest of the height. The minmax(0, 1fr) lets it shrink instead of
            // overflowing.
            builder.OpenComponent<DxGridLayoutRow>(0);
            builder.AddComponentParameter(1, "Height", "auto");
            builder.CloseComponent();
            builder.OpenComponent<DxGridLayoutRow>(2);
            builder.AddComponentParameter(3, "Height", "auto");
            builder.CloseComponent();
            builder.OpenComponent<DxGridLayoutRow>(4);
            builder.AddComponentParameter(5, "Height", "minmax(0, 1fr)");
            builder.CloseComponent();
        }

        private void BuildMainItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayoutItem>(0);
            builder.AddComponentParameter(1, "Row", 0);
            builder.AddComponentParameter(2, "Template", (RenderFragment)BuildHeader);
            builder.CloseComponent();

            builder.OpenComponent<DxGridLayoutItem>(3);
            builder.AddComponentParameter(4, "Row", 1);
            builder.AddComponentParameter(5, "Template", (RenderFragment)BuildDetail);
            builder.CloseComponent();

            builder.OpenComponent<DxGridLayoutItem>(6);
            builder.AddComponentParameter(7, "Row", 2);
            builder.AddComponentParameter(8, "Area", "footer");
            builder.AddComponentParameter(9, "CssClass", "TablesDetailViewContent");
            builder.AddComponentParameter(10, "Template", (RenderFragment)BuildEditorArea);
            builder.CloseComponent();
        }

        private void BuildHeader(RenderTreeBuilder builder)
        {
            // The loader follows IsLoading, which is true during GetData and Save.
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
            // Whether the record is new is worked out from Selected here, not taken from the IsNew
            // property, so after Navigate it follows the current code.
            builder.AddComponentParameter(10, "IsNew", Selected == null || Selected.Codice == 0);
            builder.CloseComponent();
        }

        private void BuildSingleRow(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayoutRow>(0);
            builder.AddComponentParameter(1, "Height", "minmax(0, 1fr)");
            builder.CloseComponent();
        }

        private void BuildThreeColumns(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayoutColumn>(0);
            builder.AddComponentParameter(1, "Width", "150px");
            builder.CloseComponent();
            builder.OpenComponent<DxGridLayoutColumn>(2);
            builder.AddComponentParameter(3, "Width", "minmax(0,1fr)");
            builder.CloseComponent();
            builder.OpenComponent<DxGridLayoutColumn>(4);
            builder.AddComponentParameter(5, "Width", "150px");
            builder.CloseComponent();
        }

        private void BuildDetail(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddComponentParameter(1, "Rows", (RenderFragment)BuildSingleRow);
            builder.AddComponentParameter(2, "Columns", (RenderFragment)BuildThreeColumns);
            builder.AddComponentParameter(3, "Items", (RenderFragment)BuildDetailItems);
            builder.CloseComponent();
        }

        private void BuildDetailItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayoutItem>(0);
            builder.AddComponentParameter(1, "Row", 0);
            builder.AddComponentParameter(2, "Column", 0);
            builder.AddComponentParameter(3, "CssClass", "DetailViewNavigation");
            // The lambdas fix the direction and CSS class for each side column. Column 0 holds
            // PREV and column 2 holds NEXT, with the form between them.
            builder.AddComponentParameter(4, "Template", (RenderFragment)(b => BuildNavigation(b, NavigationEnum.PREV, "previous-record-button")));
            builder.CloseComponent();

            builder.OpenComponent<DxGridLayoutItem>(5);
            builder.AddComponentParameter(6, "Row", 0);
            builder.AddComponentParameter(7, "Column", 1);
            builder.AddComponentParameter(8, "CssClass", "DetailViewModelContent");
            builder.AddComponentParameter(9, "Template", (RenderFragment)BuildForm);
            builder.CloseComponent();

            builder.OpenComponent<DxGridLayoutItem>(10);
            builder.AddComponentParameter(11, "Row", 0);
            builder.AddComponentParameter(12, "Column", 2);
            builder.AddComponentParameter(13, "CssClass", "DetailViewNavigation");
            builder.AddComponentParameter(14, "Template", (RenderFragment)(b => BuildNavigation(b, NavigationEnum.NEXT, "next-record-button")));
            builder.CloseComponent();
        }

        private void BuildNavigation(RenderTreeBuilder builder, NavigationEnum nav, string cssClass)
        {
            if (OrderedData.Count > 0)
            {
                builder.OpenComponent<DetailViewNavigation>(0);
                // NEXT shows unless the current record is the last in the list, and PREV shows
                // unless it is the first. A null Selected hides both.
                builder.AddComponentParameter(1, "Show", nav == NavigationEnum.NEXT ? !IsLast() : !IsFirst());
                builder.AddComponentParameter(2, "NavEnum", nav);
                builder.AddComponentParameter(3, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                builder.AddComponentParameter(4, "CssClass", cssClass);
                builder.CloseComponent();
            }
        }

        private void BuildForm(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
            builder.CloseElement();

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
            builder.OpenComponent<EditForm>(4);
            // Save only runs after EditForm validation passes. Validation rules are only present
            // while editing, because BuildFormContent adds the validator only then.
            builder.AddComponentParameter(5, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
            builder.AddComponentParameter(6, "Model", Model);
            // The EditContext argument is ignored. The same content is built on every pass.
            builder.AddComponentParameter(7, "ChildContent", (RenderFragment<EditContext>)(editContext => BuildFormContent));
            builder.CloseComponent();
            builder.CloseElement();
        }

        private void BuildFormContent(RenderTreeBuilder builder)
        {
            // With no DataAnnotationsValidator outside edit mode, the ValidationMessage components
            // in the editors have nothing to report there.
            if (IsEditing)
            {
                builder.OpenComponent<DataAnnotationsValidator>(0);
                builder.CloseComponent();
            }
            builder.OpenComponent<DxFormLayout>(1);
            builder.AddComponentParameter(2, "CaptionPosition", CaptionPosition.Vertical);
            builder.AddComponentParameter(3, "CssClass", "w-100");
            builder.AddComponentParameter(4, "Data", Model);
            builder.AddComponentParameter(5, "ItemUpdating", EventCallback.Factory.Create<KeyValuePair<string, object>>(this, OnItemUpdating));
            builder.AddComponentParameter(6, "ChildContent", (RenderFragment)BuildFormItems);
            builder.CloseComponent();
        }

        private void BuildFormItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddComponentParameter(1, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(2, "Field", "Codice");
            builder.AddComponentParameter(3, "ColSpanMd", 2);
            builder.AddComponentParameter(4, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddComponentParameter(5, "Caption", "Codice " + (IsEditing ? "*" : ""));
            // The * in the caption and the Required CSS class appear only while editing.
            builder.AddComponentParameter(6, "ChildContent", (RenderFragment<object>)(context => BuildCodiceEditor));
            builder.CloseComponent();

            builder.OpenComponent<DxFormLayoutItem>(7);
            builder.AddComponentParameter(8, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(9, "Field", "Descrizione");
            builder.AddComponentParameter(10, "ColSpanMd", 12);
            builder.AddComponentParameter(11, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddComponentParameter(12, "Caption", "Descrizione " + (IsEditing ? "*" : ""));
            builder.AddComponentParameter(13, "ChildContent", (RenderFragment<object>)(context => BuildDescrizioneEditor));
            builder.CloseComponent();

            builder.OpenComponent<CancelConfirmButtons>(14);
            builder.AddComponentParameter(15, "SubmitOnClick", true);
            // A null dictionary adds no attributes, so a record with code 0 keeps the buttons' own
            // confirm text. Any other code gets "Salva Modifiche".
            builder.AddMultipleAttributes(16, Model.Codice == 0
                ? null
                : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" });
            builder.AddComponentParameter(17, "FirstButtonVisible", IsEditing);
            builder.AddComponentParameter(18, "SecondButtonVisible", IsEditing);
            // SubmitOnClick makes confirm submit the EditForm. Cancel routes to HandleEdit, which
            // undoes edits on a loaded record or closes the window for a new one.
            builder.AddComponentParameter(19, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
            builder.CloseComponent();
        }

        private void BuildCodiceEditor(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxMaskedInput<int>>(0);
            builder.AddComponentParameter(1, "Mask", "");
            builder.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            // The code is shown but can never be typed into, even in edit mode. It only changes
            // through loading or navigation.
            builder.AddComponentParameter(3, "Enabled", false);
            builder.AddComponentParameter(4, "InputId", "firmaCodice");
            builder.AddComponentParameter(5, "Value", Model.Codice);
            builder.AddComponentParameter(6, "ValueChanged", EventCallback.Factory.Create<int>(this, value => Model.Codice = value));
            builder.AddComponentParameter(7, "ValueExpression", (Expression<Func<int>>)(() => Model.Codice));
            builder.CloseComponent();

            builder.OpenComponent<ValidationMessage<int>>(8);
            builder.AddComponentParameter(9, "For", (Expression<Func<int>>)(() => Model.Codice));
            builder.CloseComponent();
        }

        private void BuildDescrizioneEditor(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxTextBox>(0);
            builder.AddComponentParameter(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            // The description can be typed into only in edit mode. TextExpression ties the
            // ValidationMessage below to the same Model property.
            builder.AddComponentParameter(2, "Enabled", IsEditing);
            builder.AddComponentParameter(3, "InputId", "firmaDescrizione");
            builder.AddComponentParameter(4, "Text", Model.Descrizione);
            builder.AddComponentParameter(5, "TextChanged", EventCallback.Factory.Create<string>(this, value => Model.Descrizione = value));
            builder.AddComponentParameter(6, "TextExpression", (Expression<Func<string>>)(() => Model.Descrizione));
            builder.CloseComponent();

            builder.OpenComponent<ValidationMessage<string>>(7);
            builder.AddComponentParameter(8, "For", (Expression<Func<string>>)(() => Model.Descrizione));
            builder.CloseComponent();
        }

        private void BuildEditorArea(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddComponentParameter(1, "CssClass", "DetailView");
            builder.AddComponentParameter(2, "Rows", (RenderFragment)BuildSingleRow);
            builder.AddComponentParameter(3, "Columns", (RenderFragment)BuildThreeColumns);
            // The editor area reuses the single-row, three-column grid of the detail section, so
            // the editor sits in the middle column under the form and lines up with it between the
            // two 150px side columns.
            builder.AddComponentParameter(4, "Items", (RenderFragment)BuildEditorItems);
            builder.CloseComponent();
        }

        private void BuildEditorItems(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayoutItem>(0);
            builder.AddComponentParameter(1, "Row", 0);
            builder.AddComponentParameter(2, "RowSpan", 1);
            builder.AddComponentParameter(3, "ColumnSpan", 1);
            builder.AddComponentParameter(4, "Column", 1);
            builder.AddComponentParameter(5, "Area", "footer");
            builder.AddComponentParameter(6, "CssClass", "TablesDetailViewContent");
            builder.AddComponentParameter(7, "Template", (RenderFragment)BuildRichEdit);
            builder.CloseComponent();
        }

        private void BuildRichEdit(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            builder.AddAttribute(1, "style", "height:100% !important");
            builder.AddAttribute(2, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
            builder.AddMarkupContent(3, "<h3 class=\"vincoli-title\" style=\"color:#0542A5\">Firme su Stampe</h3>\n");
            builder.OpenComponent<DxRichEdit>(4);
            builder.AddComponentParameter(5, "DocumentFormat", DevExpress.Blazor.RichEdit.DocumentFormat.Rtf);
            builder.AddComponentParameter(6, "CssClass", "w-100");
            builder.AddComponentParameter(7, "style", "height: 90% !important");
            builder.AddComponentParameter(8, "BarMode", DevExpress.Blazor.Office.BarMode.Toolbar);
            // The editor can be typed into only in edit mode. HandleEdit reloads DocumentContent
            // on cancel, which puts the saved body back.
            builder.AddComponentParameter(9, "ReadOnly", !IsEditing);
            builder.AddComponentParameter(10, "DocumentContent", DocumentContent);
            builder.AddComponentParameter(11, "DocumentContentChanged", EventCallback.Factory.Create<byte[]>(this, value => DocumentContent = value));
            // Save reads this captured reference. It is assigned after the editor renders.
            builder.AddComponentReferenceCapture(12, value => richEdit = (DxRichEdit)value);
            builder.CloseComponent();
            builder.CloseElement();
        }
    }
}
