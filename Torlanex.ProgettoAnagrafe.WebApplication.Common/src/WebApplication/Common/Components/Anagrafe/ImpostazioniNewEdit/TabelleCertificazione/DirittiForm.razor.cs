#pragma warning disable 1591

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.ImpostazioniNewEdit.TabelleCertificazione
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Linq.Expressions;
    using System.Net.Http;
    using System.Net.Http.Json;
    using System.Threading.Tasks;
    using Microsoft.AspNetCore.Components;
    using Microsoft.AspNetCore.Components.Forms;
    using Microsoft.AspNetCore.Components.Rendering;
    using Microsoft.AspNetCore.Components.Routing;
    using Microsoft.AspNetCore.Components.Web;
    using Microsoft.Extensions.Configuration;
    using Microsoft.Extensions.Http;
    using Microsoft.JSInterop;
    using Blazored.LocalStorage;
    using Blazored.SessionStorage;
    using BlazorBootstrap;
    using DevExpress.Blazor;
    using Torlanex.ProgettoAnagrafe.Common.Models;
    using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Diritti;
    using Torlanex.ProgettoAnagrafe.WebApplication.Common;
    using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Generics;
    using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
    using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader;
    using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.Navigation;
    using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
    using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
    using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;

    /// <summary>
    /// Class DirittiForm.
    /// Implements the <see cref="Microsoft.AspNetCore.Components.ComponentBase" />
    /// </summary>
    /// <seealso cref="Microsoft.AspNetCore.Components.ComponentBase" />
    public class DirittiForm : ComponentBase
    {
        /// <summary>
        /// Gets or sets the apis.
        /// </summary>
        /// <value>The apis.</value>
        [Inject]
        private RestAPI Apis { get; set; }

        /// <summary>
        /// Gets or sets the ordered data.
        /// </summary>
        /// <value>The ordered data.</value>
        [Parameter]
        public List<DirittoRowDTO> OrderedData { get; set; } = new();

        /// <summary>
        /// Gets or sets the selected.
        /// </summary>
        /// <value>The selected.</value>
        [Parameter]
        public DirittoRowDTO Selected { get; set; }

        /// <summary>
        /// Gets or sets a value indicating whether this instance is visible.
        /// </summary>
        /// <value><c>true</c> if this instance is visible; otherwise, <c>false</c>.</value>
        [Parameter]
        public bool IsVisible { get; set; }

        /// <summary>
        /// Gets or sets the save data.
        /// </summary>
        /// <value>The save data.</value>
        [Parameter]
        public EventCallback SaveData { get; set; }

        /// <summary>
        /// Gets or sets the close.
        /// </summary>
        /// <value>The close.</value>
        [Parameter]
        public EventCallback Close { get; set; }

        /// <summary>
        /// Gets or sets the element.
        /// </summary>
        /// <value>The element.</value>
        private DirittoDTO Element { get; set; } = new();

        /// <summary>
        /// Gets or sets the model.
        /// </summary>
        /// <value>The model.</value>
        protected DirittoDTO Model = new();

        /// <summary>
        /// gets or sets the is editing
        /// </summary>
        public bool IsEditing { get; set; }

        /// <summary>
        /// gets or sets the is loading.
        /// </summary>
        public bool IsLoading { get; set; }

        /// <summary>
        /// Gets or sets the title.
        /// </summary>
        /// <value>The title.</value>
        protected string Title = "Diritto";

        /// <summary>
        /// gets or sets the is new
        /// </summary>
        /// <value>the is new</value>
        public bool IsNew { get; set; }

        #region [ Methods ]

        /// <summary>
        /// Called when [initialized asynchronous].
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // A Selected row with a non-blank code means an existing entry is opened, and it is
            // fetched. Otherwise the form opens empty, already in edit mode, as a new entry.
            if (Selected != null && !string.IsNullOrWhiteSpace(Selected.Codice))
                await GetData();
            else
            {
                // A new entry skips the read-only view: the fields are enabled at once and the
                // required markers are shown.
                IsNew = true;
                IsEditing = true;
            }
        }

        /// <summary>
        /// event occured by devexpress item updating event
        /// </summary>
        /// <param name="pair">the pair</param>
        private void OnItemUpdating(KeyValuePair<string, object> pair)
        {
            // DevExpress reports a changed field as a name/value pair, and the helper applies it
            // to Model. The result is assigned back because the helper returns the model.
            Model = CustomUtils.OnItemUpdating(Model, pair);
            StateHasChanged();
        }
        #region [ Private methods ]

        /// <summary>
        /// gets the data for this element
        /// </summary>
        /// <returns>the element</returns>
        private async Task GetData()
        {
            IsLoading = true;
            var element = await Apis.Get<DirittoDTO>($"/api/Diritti/{Selected.Codice}");
       
            // Element is built as a separate copy so that HandleEdit can restore the fields when
            // an edit is cancelled. Model takes the fetched object itself, and the form binds to
            // it, so edits land on Model while Element keeps the values as loaded.
            Element = new DirittoDTO
            {
                Codice = element.Codice,
                Descrizione = element.Descrizione,
                DescrizioneAbbreviata = element.DescrizioneAbbreviata,
                Valore = element.Valore,
                ValoreBollo = element.ValoreBollo
                
            };
            // From here on the form is bound to the fetched object, not to the copy in Element.
            Model = element;
            // The title shows the description of the loaded entry. A new entry keeps the plain
            // default title.
            Title = "Diritto - " + Model.Descrizione;
            IsLoading = false;
            StateHasChanged();
        }

        /// <summary>
        /// Closes the modal.
        /// </summary>
        public void CloseModal()
        {
            // The returned task is not awaited, so the method returns before the parent's Close
            // handler finishes.
            Close.InvokeAsync();
        }

        /// <summary>
        /// Handles the edit.
        /// </summary>
        public void HandleEdit()
        {
            // case editing == false and so we enable editing
            if (!IsEditing)
            {
                // Entering edit mode enables every editor and shows the required markers and the
                // confirm and cancel buttons.
                IsEditing = true;
            }
            // case editing == true and le number exists we must stop editing and cancel the data
            else if (Selected != null && !string.IsNullOrWhiteSpace(Selected.Codice))
            {
                // This restores Model field by field from the copy taken in GetData. Model is the
                // object EditForm and DxFormLayout are bound to, so it is changed in place rather
                // than replaced.
                Model.Codice = Element.Codice;
                Model.Descrizione = Element.Descrizione;
                Model.DescrizioneAbbreviata = Element.DescrizioneAbbreviata;
                Model.Valore = Element.Valore;
                Model.ValoreBollo = Element.ValoreBollo;
                IsEditing = false;
            }
            // case editing == true and le number doesn't exist so we call "close" event and we give up
            else
            {
                // Cancelling a new entry has nothing to restore, so the window is closed instead.
                Close.InvokeAsync();
            }

            // This re-renders in every branch, so the enabled state of the editors follows the new
            // IsEditing value.
            StateHasChanged();
        }

        /// <summary>
        /// Saves the specified context.
        /// </summary>
        /// <param name="context">The context.</param>
        public async Task Save(EditContext context)
        {
            // IsLoading is set before the request, but no render happens between the two
            // assignments inside this method. Only the Loader state seen by renders during the
            // await reflects it.
            IsLoading = true;

            // Element.Codice is set only by GetData, so it is empty only when no entry was loaded,
            // that is, a new entry. New entries are sent with POST and loaded ones with PUT. The
            // value typed into the Codice field does not affect this choice, because only Model
            // changes.
            if (string.IsNullOrWhiteSpace(Element.Codice))
                await Apis.Post<DirittoDTO, DirittoDTO>("/api/Diritti",
                    Model);

            else
                await Apis.Put<DirittoDTO, DirittoDTO>("/api/Diritti",
                    Model);

            IsLoading = false;

            // SaveData is raised before Close, so the parent can refresh its data while the window
            // is still open. Both wait for the request above to complete first.
            await SaveData.InvokeAsync();
            await Close.InvokeAsync();
        }

        /// <summary>
        /// Navigates the specified nav.
        /// </summary>
        /// <param name="nav">The nav.</param>
        protected async Task Navigate(NavigationEnum nav)
        {
            // FindIndex returns -1 when no row matches, as for a new entry, and navigation then
            // does nothing.
            var index = OrderedData.FindIndex(d => d.Codice == Selected.Codice);
            if (index < 0)
            {
                return;
            }
            var indexNewPos = nav == NavigationEnum.NEXT
                ? index + 1
                : index - 1;
            // This writes into the Selected object the parent passed in, so the parent sees the
            // new code as well. GetData then reads Selected.Codice to fetch the neighbour.
            // Assigning the code before the call is what makes the fetch target the new row.
            Selected.Codice = OrderedData[indexNewPos].Codice;
            await GetData();
            StateHasChanged();
        }

        /// <summary>
        /// Determines whether this instance is last.
        /// </summary>
        /// <returns><c>true</c> if this instance is last; otherwise, <c>false</c>.</returns>
        protected bool IsLast()
        {
            // Last() and First() throw on an empty list. RenderNavigationItem calls show() only
            // when OrderedData.Count > 0. A new entry opened without a Selected row counts as
            // both first and last, so neither button is shown.
            return Selected == null || OrderedData.Last().Codice == Selected.Codice;
        }

        /// <summary>
        /// Determines whether this instance is first.
        /// </summary>
        /// <returns><c>true</c> if this instance is first; otherwise, <c>false</c>.</returns>
        protected bool IsFirst()
        {
            // The comparison is by code only, so two rows with the same code would both count as
            // first.
            return Selected == null || OrderedData.First().Codice == Selected.Codice;
        }

        #endregion

        #region [ Rendering ]

        /// <summary>
        /// Builds the render tree of the modal window.
        /// </summary>
        /// <param name="builder">The builder.</param>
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
            // This keeps IsVisible in sync when DxWindow changes its own visibility. The parent's
            // parameter is not updated by it.
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)RenderWindowContent);
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders the main grid layout of the window.
        /// </summary>
        /// <param name="builder">The builder.</param>
        private void RenderWindowContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddComponentParameter(1, "CssClass", "DetailView");
            builder.AddComponentParameter(2, "RowSpacing", "20px");
            // There are three rows: header, detail and an empty footer. The last row, minmax(0,
            // 1fr), takes the remaining height and can shrink to zero instead of overflowing.
            builder.AddAttribute(3, "Rows", (RenderFragment)(rowsBuilder =>
            {
                RenderGridRow(rowsBuilder, 0, "auto");
                RenderGridRow(rowsBuilder, 1, "auto");
                RenderGridRow(rowsBuilder, 2, "minmax(0, 1fr)");
            }));
            builder.AddAttribute(4, "Items", (RenderFragment)(itemsBuilder =>
            {
                itemsBuilder.OpenComponent<DxGridLayoutItem>(0);
                itemsBuilder.AddComponentParameter(1, "Row", 0);
                itemsBuilder.AddAttribute(2, "Template", (RenderFragment)RenderHeader);
                itemsBuilder.CloseComponent();

                itemsBuilder.OpenComponent<DxGridLayoutItem>(3);
                itemsBuilder.AddComponentParameter(4, "Row", 1);
                itemsBuilder.AddAttribute(5, "Template", (RenderFragment)RenderDetail);
                itemsBuilder.CloseComponent();

                itemsBuilder.OpenComponent<DxGridLayoutItem>(6);
                itemsBuilder.AddComponentParameter(7, "Row", 2);
                itemsBuilder.AddComponentParameter(8, "Area", "footer");
                itemsBuilder.AddComponentParameter(9, "CssClass", "TablesDetailViewContent");
                // The footer template renders nothing. It is kept so that the third grid row has
                // an item in the "footer" area.
                itemsBuilder.AddAttribute(10, "Template", (RenderFragment)(footerBuilder => { }));
                itemsBuilder.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders a row of a grid layout.
        /// </summary>
        /// <param name="builder">The builder.</param>
        /// <param name="sequence">The sequence.</param>
        /// <param name="height">The height.</param>
        private static void RenderGridRow(RenderTreeBuilder builder, int sequence, string height)
        {
            // Each helper opens a region so it can number its frames from 0. The caller's sequence
            // then only has to be unique among its siblings.
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxGridLayoutRow>(0);
            builder.AddComponentParameter(1, "Height", height);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Renders a column of a grid layout.
        /// </summary>
        /// <param name="builder">The builder.</param>
        /// <param name="sequence">The sequence.</param>
        /// <param name="width">The width.</param>
        private static void RenderGridColumn(RenderTreeBuilder builder, int sequence, string width)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxGridLayoutColumn>(0);
            builder.AddComponentParameter(1, "Width", width);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Renders the loader, the back button and the header.
        /// </summary>
        /// <param name="builder">The builder.</param>
        private void RenderHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(2);
            builder.AddComponentParameter(3, "RenderStyle", ButtonRenderStyle.Secondary);
            builder.AddComponentParameter(4, "CssClass", "back-button");
            builder.AddComponentParameter(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
            builder.AddComponentParameter(6, "Attributes", new Dictionary<string, object> { ["title"] = "Indietro" });
            builder.CloseComponent();

            builder.OpenComponent<DetailViewHeader>(7);
            builder.AddComponentParameter(8, "Title", Title);
            builder.AddComponentParameter(9, "HandleEdit", EventCallback.Factory.Create(this, HandleEdit));
            // IsNew for the header is recomputed from Selected on each render. It is not read from
            // the IsNew property.
            builder.AddComponentParameter(10, "IsNew", Selected == null || string.IsNullOrWhiteSpace(Selected.Codice));
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders the detail area with the navigation buttons and the form.
        /// </summary>
        /// <param name="builder">The builder.</param>
        private void RenderDetail(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "Rows", (RenderFragment)(rowsBuilder =>
            {
                RenderGridRow(rowsBuilder, 0, "minmax(0, 1fr)");
            }));
            builder.AddAttribute(2, "Columns", (RenderFragment)(columnsBuilder =>
            {
                // The two 150px side columns hold the previous and next buttons, and the middle
                // column takes the rest of the width.
                RenderGridColumn(columnsBuilder, 0, "150px");
                RenderGridColumn(columnsBuilder, 1, "minmax(0,1fr)");
                RenderGridColumn(columnsBuilder, 2, "150px");
            }));
            builder.AddAttribute(3, "Items", (RenderFragment)(itemsBuilder =>
            {
                // The previous button is hidden on the first row, and the next button below is
                // hidden on the last row. In those positions Navigate would step outside
                // OrderedData.
                RenderNavigationItem(itemsBuilder, 0, 0, NavigationEnum.PREV, () => !IsFirst(), "previous-record-button");

                itemsBuilder.OpenComponent<DxGridLayoutItem>(1);
                itemsBuilder.AddComponentParameter(2, "Row", 0);
                itemsBuilder.AddComponentParameter(3, "Column", 1);
                itemsBuilder.AddComponentParameter(4, "CssClass", "DetailViewModelContent");
                itemsBuilder.AddAttribute(5, "Template", (RenderFragment)RenderModelContent);
                itemsBuilder.CloseComponent();

                RenderNavigationItem(itemsBuilder, 6, 2, NavigationEnum.NEXT, () => !IsLast(), "next-record-button");
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders a grid item holding a navigation button.
        /// </summary>
        /// <param name="builder">The builder.</param>
        /// <param name="sequence">The sequence.</param>
        /// <param name="column">The column.</param>
        /// <param name="nav">The navigation direction.</param>
        /// <param name="show">Tells whether the button is shown.</param>
        /// <param name="cssClass">The css class of the button.</param>
        private void RenderNavigationItem(RenderTreeBuilder builder, int sequence, int column, NavigationEnum nav, Func<bool> show, string cssClass)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxGridLayoutItem>(0);
            builder.AddComponentParameter(1, "Row", 0);
            builder.AddComponentParameter(2, "Column", column);
            builder.AddComponentParameter(3, "CssClass", "DetailViewNavigation");
            builder.AddAttribute(4, "Template", (RenderFragment)(templateBuilder =>
            {
                // With an empty list, no navigation buttons are rendered at all. This also keeps
                // First() and Last() from being called.
                if (OrderedData.Count > 0)
                {
                    templateBuilder.OpenComponent<DetailViewNavigation>(0);
                    templateBuilder.AddComponentParameter(1, "Show", show());
                    templateBuilder.AddComponentParameter(2, "NavEnum", nav);
                    templateBuilder.AddComponentParameter(3, "Navigate", EventCallback.Factory.Create<NavigationEnum>(this, Navigate));
                    templateBuilder.AddComponentParameter(4, "CssClass", cssClass);
                    templateBuilder.CloseComponent();
                }
            }));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Renders the edit overlay and the edit form.
        /// </summary>
        /// <param name="builder">The builder.</param>
        private void RenderModelContent(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            // The backdrop class toggles between visible and hidden together with edit mode.
            builder.AddAttribute(1, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
            builder.CloseElement();

            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
            builder.OpenComponent<EditForm>(4);
            builder.AddComponentParameter(5, "OnValidSubmit", EventCallback.Factory.Create<EditContext>(this, Save));
            builder.AddComponentParameter(6, "Model", Model);
            // The EditContext argument is ignored. RenderForm reads Model directly.
            builder.AddAttribute(7, "ChildContent", (RenderFragment<EditContext>)(editContext => RenderForm));
            builder.CloseComponent();
            builder.CloseElement();
        }

        /// <summary>
        /// Renders the validator and the form layout.
        /// </summary>
        /// <param name="builder">The builder.</param>
        private void RenderForm(RenderTreeBuilder builder)
        {
            // The DataAnnotations rules are checked only in edit mode. In view mode no validator
            // is attached to the EditForm.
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
            builder.AddAttribute(6, "ChildContent", (RenderFragment)RenderFormItems);
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders the fields of the form and the buttons.
        /// </summary>
        /// <param name="builder">The builder.</param>
        private void RenderFormItems(RenderTreeBuilder builder)
        {
            // The asterisk marks a field as required only while editing. Codice and Descrizione
            // are the only captions that carry it.
            RenderFormItem(builder, 0, "Codice", 2, "Codice " + (IsEditing ? "*" : ""), RenderCodiceEditor);

            RenderFormItem(builder, 1, "Descrizione", 10, "Descrizione " + (IsEditing ? "*" : ""),
                itemBuilder => RenderTextBox(itemBuilder, "dirittoDescrizione", Model.Descrizione,
                    value => Model.Descrizione = value, () => Model.Descrizione));

            RenderFormItem(builder, 2, "DescrizioneAbbreviata", 6, "Descrizione Abbreviata",
                itemBuilder => RenderTextBox(itemBuilder, "dirittoDescrizioneAbbreviata", Model.DescrizioneAbbreviata,
                    value => Model.DescrizioneAbbreviata = value, () => Model.DescrizioneAbbreviata));

            RenderFormItem(builder, 3, "Valore", 3, "Valore",
                itemBuilder => RenderCurrencyInput(itemBuilder, "dirittoValore", Model.Valore,
                    value => Model.Valore = value, () => Model.Valore));

            RenderFormItem(builder, 4, "ValoreBollo", 3, "Valore Bollo",
                itemBuilder => RenderCurrencyInput(itemBuilder, "dirittoValoreBollo", Model.ValoreBollo,
                    value => Model.ValoreBollo = value, () => Model.ValoreBollo));

            builder.OpenComponent<CancelConfirmButtons>(5);
            builder.AddComponentParameter(6, "SubmitOnClick", true);
            // Passing null adds no attributes, so for an entry without a code the buttons keep
            // their default confirm text.
            builder.AddMultipleAttributes(7, string.IsNullOrWhiteSpace(Model.Codice)
                ? null
                : new Dictionary<string, object> { ["ConfirmButtonText"] = "Salva Modifiche" });
            builder.AddComponentParameter(8, "FirstButtonVisible", IsEditing);
            builder.AddComponentParameter(9, "SecondButtonVisible", IsEditing);
            // Cancel goes through HandleEdit. Since IsEditing is true at that point, it either
            // restores the loaded values or closes the window for a new entry.
            builder.AddComponentParameter(10, "CancelButtonAction", EventCallback.Factory.Create(this, HandleEdit));
            builder.CloseComponent();
        }

        /// <summary>
        /// Renders a form layout item.
        /// </summary>
        /// <param name="builder">The builder.</param>
        /// <param name="sequence">The sequence.</param>
        /// <param name="field">The field.</param>
        /// <param name="colSpanMd">The column span.</param>
        /// <param name="caption">The caption.</param>
        /// <param name="content">The editor.</param>
        private void RenderFormItem(RenderTreeBuilder builder, int sequence, string field, int colSpanMd, string caption, RenderFragment content)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<DxFormLayoutItem>(0);
            builder.AddComponentParameter(1, "CssClass", "FormItemCaption");
            builder.AddComponentParameter(2, "Field", field);
            builder.AddComponentParameter(3, "ColSpanMd", colSpanMd);
            // The Required caption class is applied to every item while editing, not only to the
            // fields marked with an asterisk.
            builder.AddComponentParameter(4, "CaptionCssClass", IsEditing ? "Required" : "");
            builder.AddComponentParameter(5, "Caption", caption);
            // The item's context object is ignored. Each editor reads and writes Model through its
            // own closures.
            builder.AddAttribute(6, "ChildContent", (RenderFragment<object>)(context => content));
            builder.CloseComponent();
            builder.CloseRegion();
        }

        /// <summary>
        /// Renders the editor of the code, editable only for a new element.
        /// </summary>
        /// <param name="builder">The builder.</param>
        private void RenderCodiceEditor(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxMaskedInput<string>>(0);
            builder.AddComponentParameter(1, "NullText", "");
            builder.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            // The code can be edited only while editing an entry that was never loaded. For an
            // existing entry it stays read-only, because Save picks PUT for it and the code
            // identifies the entry to update.
            builder.AddComponentParameter(3, "Enabled", IsEditing && string.IsNullOrWhiteSpace(Element?.Codice));
            builder.AddComponentParameter(4, "InputId", "dirittoCodice");
            builder.AddComponentParameter(5, "Value", Model.Codice);
            builder.AddComponentParameter(6, "ValueChanged", EventCallback.Factory.Create<string>(this, value => Model.Codice = value));
            // ValueExpression identifies the Model.Codice field, which the validation message and
            // the EditContext use to match messages to this editor.
            builder.AddComponentParameter(7, "ValueExpression", (Expression<Func<string>>)(() => Model.Codice));
            builder.CloseComponent();
            RenderValidationMessage(builder, 8, () => Model.Codice);
        }

        /// <summary>
        /// Renders a text box with its validation message.
        /// </summary>
        /// <param name="builder">The builder.</param>
        /// <param name="inputId">The input id.</param>
        /// <param name="value">The value.</param>
        /// <param name="valueChanged">The setter of the value.</param>
        /// <param name="valueExpression">The value expression.</param>
        private void RenderTextBox(RenderTreeBuilder builder, string inputId, string value, Action<string> valueChanged, Expression<Func<string>> valueExpression)
        {
            builder.OpenComponent<DxTextBox>(0);
            builder.AddComponentParameter(1, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(2, "Enabled", IsEditing);
            builder.AddComponentParameter(3, "InputId", inputId);
            builder.AddComponentParameter(4, "Text", value);
            builder.AddComponentParameter(5, "TextChanged", EventCallback.Factory.Create<string>(this, valueChanged));
            builder.AddComponentParameter(6, "TextExpression", valueExpression);
            builder.CloseComponent();
            RenderValidationMessage(builder, 7, valueExpression);
        }

        /// <summary>
        /// Renders a currency input with its validation message.
        /// </summary>
        /// <param name="builder">The builder.</param>
        /// <param name="inputId">The input id.</param>
        /// <param name="value">The value.</param>
        /// <param name="valueChanged">The setter of the value.</param>
        /// <param name="valueExpression">The value expression.</param>
        private void RenderCurrencyInput(RenderTreeBuilder builder, string inputId, double value, Action<double> valueChanged, Expression<Func<double>> valueExpression)
        {
            builder.OpenComponent<DxMaskedInput<double>>(0);
            builder.AddComponentParameter(1, "NullText", "");
            builder.AddComponentParameter(2, "ClearButtonDisplayMode", DataEditorClearButtonDisplayMode.Auto);
            builder.AddComponentParameter(3, "Enabled", IsEditing);
            builder.AddComponentParameter(4, "InputId", inputId);
            builder.AddComponentParameter(5, "MaskMode", MaskMode.Numeric);
            // The editor uses a numeric currency mask on a double value. Clearing the field cannot
            // produce null, since the bound type is not nullable.
            builder.AddComponentParameter(6, "Mask", NumericMask.Currency);
            builder.AddComponentParameter(7, "Value", value);
            builder.AddComponentParameter(8, "ValueChanged", EventCallback.Factory.Create<double>(this, valueChanged));
            builder.AddComponentParameter(9, "ValueExpression", valueExpression);
            builder.CloseComponent();
            RenderValidationMessage(builder, 10, valueExpression);
        }

        /// <summary>
        /// Renders the validation message of a field.
        /// </summary>
        /// <typeparam name="TValue">The type of the field.</typeparam>
        /// <param name="builder">The builder.</param>
        /// <param name="sequence">The sequence.</param>
        /// <param name="field">The field.</param>
        private static void RenderValidationMessage<TValue>(RenderTreeBuilder builder, int sequence, Expression<Func<TValue>> field)
        {
            builder.OpenRegion(sequence);
            builder.OpenComponent<ValidationMessage<TValue>>(0);
            builder.AddComponentParameter(1, "For", field);
            builder.CloseComponent();
            builder.CloseRegion();
        }

        #endregion

        #endregion
    }
}
