/*
 * Renders a popup body with two stages. First it shows a confirmation view with a title, an
 * optional bullet list, a prompt, and Annulla and Procedi buttons. After the caller's OnStart
 * callback accepts Model, it shows a progress view that passes ProgressSignalR and
 * AdditionalColumns to ProgressComponent. The private _currentProgressState field picks the view
 * in BuildRenderTree, and only OnStartEvent moves it forward. IsCloseButtonVisible decides both
 * whether the second grid row exists and whether Chiudi is drawn, and both Annulla and Chiudi end
 * in the parent's OnEnd callback.
 */
using DevExpress.Blazor;
using Torlanex.Blazor.Components.Progress;
using Torlanex.Blazor.Components.Progress.Models;
using Torlanex.Core.Models.JobLog.Dtos;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Torlanex.Blazor.Components.ResultPopups {
    /// <summary>
    /// T is only the type of Model, which is handed unchanged to OnStart and never inspected here.
    /// </summary>
    public class DefaultSignalRPopup<T> : ComponentBase {
        /// <summary>
        /// Holds the CSS classes that the confirmation grid and the description use, and it is
        /// emitted after the grid on every render.
        /// </summary>
        private const string PopupStyle = "<style>\r\n    .flex-center-column {\r\n        display: flex;\r\n        align-items: center;\r\n        flex-direction: column;\r\n        justify-content: center;\r\n    }\r\n\r\n    .stepTitlesSignalRPopUp {\r\n        text-align: center;\r\n        font-size: large;\r\n        font-weight: 200;\r\n    }\r\n\r\n    .startOperationSignalRPopUpButton {\r\n        display: flex;\r\n        justify-content: space-between;\r\n        align-items: flex-end;\r\n    }\r\n\r\n    .listOfOutcomeLog {\r\n        font-size: 15px;\r\n    }\r\n\r\n    .styleForP {\r\n        margin-top: 0;\r\n        margin-bottom: 1rem;\r\n        text-align: center;\r\n        font-weight: 300;\r\n        font-size: medium;\r\n    }\r\n</style>";

        /// <summary>
        /// Invoked by both Annulla and Chiudi. This component changes none of its own state here,
        /// so closing or resetting the popup is the parent's job.
        /// </summary>
        [Parameter]
        public EventCallback OnEnd { get; set; }

        /// <summary>
        /// Called with Model when Procedi is pressed. Returning false keeps the confirmation view,
        /// and returning true switches to the progress view.
        /// </summary>
        [Parameter]
        public Func<T, Task<bool>> OnStart { get; set; } = default!;

        [Parameter]
        public RenderFragment? ChildContent { get; set; }

        [Parameter]
        public T Model { get; set; } = default!;

        [Parameter]
        public string TitleText { get; set; } = string.Empty;

        /// <summary>
        /// Job progress drawn by ProgressComponent, whose ProgressState also gates the close
        /// button. When this is null, the null-conditional checks in IsCloseButtonVisible count as
        /// neither NotStarted nor Started.
        /// </summary>
        [Parameter]
        public BaseJobAggregateInfosDto? ProgressSignalR { get; set; } = new BaseJobAggregateInfosDto();

        [Parameter]
        public List<DataColumnKeyValue> AdditionalColumns { get; set; } = new();

        /// <summary>
        /// Text of the paragraph at the top of the confirmation view.
        /// </summary>
        [Parameter]
        public string DescriptionTitle { get; set; } = string.Empty;
        /// <summary>
        /// Each entry becomes one bullet under the title, and an empty list draws no bullets at
        /// all.
        /// </summary>
        [Parameter]
        public List<string> DescriptionList { get; set; } = new();

        /// <summary>
        /// True only outside the confirmation view, once the job state is something other than
        /// NotStarted or Started. For example, right after Procedi with ProgressState Started, this
        /// is false and only the 380px row with the progress is drawn. When the parent passes a
        /// later state, the next render adds the auto row and Chiudi.
        /// </summary>
        public bool IsCloseButtonVisible => _currentProgressState != DeleteProgressState.AskingConfirmation
            && ProgressSignalR?.ProgressState != Core.Models.JobLog.Enums.ProgressState.NotStarted
            && ProgressSignalR?.ProgressState != Core.Models.JobLog.Enums.ProgressState.Started;

        /// <summary>
        /// Sequence numbers are fixed literals tied to each source position so Blazor's diff can
        /// match frames across renders. Any new frame needs its own unused number rather than a
        /// reused or computed one.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder) {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "Rows", (RenderFragment)(rows => {
                rows.OpenComponent<DxGridLayoutRow>(2);
                rows.AddAttribute(3, "Height", "380px");
                rows.CloseComponent();
                // The auto-height row exists only together with the close button, so the progress
                // area is never followed by an empty row.
                if (IsCloseButtonVisible) {
                    rows.OpenComponent<DxGridLayoutRow>(4);
                    rows.AddAttribute(5, "Height", "auto");
                    rows.CloseComponent();
                }
            }));
            builder.AddAttribute(6, "Items", (RenderFragment)(items => {
                // The confirmation view fills the whole first row, and the progress view replaces
                // it once OnStart has succeeded.
                if (_currentProgressState == DeleteProgressState.AskingConfirmation) {
                    items.OpenComponent<DxGridLayoutItem>(7);
                    items.AddAttribute(8, "Row", 0);
                    items.AddAttribute(9, "Template", (RenderFragment)BuildConfirmationLayout);
                    items.CloseComponent();
                } else {
                    items.OpenComponent<DxGridLayoutItem>(62);
                    items.AddAttribute(63, "Row", 0);
                    items.AddAttribute(64, "Column", 1);
                    items.AddAttribute(65, "Template", (RenderFragment)(progress => {
                        progress.OpenComponent<ProgressComponent>(66);
                        progress.AddAttribute(67, "JobInfos", ProgressSignalR);
                        progress.AddAttribute(68, "AdditionalColumns", AdditionalColumns);
                        progress.CloseComponent();
                    }));
                    items.CloseComponent();
                    if (IsCloseButtonVisible) {
                        items.OpenComponent<DxGridLayoutItem>(69);
                        items.AddAttribute(70, "Row", 1);
                        items.AddAttribute(71, "Column", 1);
                        items.AddAttribute(72, "CssClass", "d-flex justify-content-center");
                        items.AddAttribute(73, "Template", (RenderFragment)(closeArea => {
                            closeArea.OpenComponent<DxButton>(74);
                            closeArea.AddAttribute(75, "Text", "Chiudi");
                            closeArea.AddAttribute(76, "Visible", true);
                            // Chiudi goes through the same OnEndEvent as Annulla, so the parent
                            // sees no difference between cancelling and closing after progress.
                            closeArea.AddAttribute(77, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, OnEndEvent));
                            closeArea.AddAttribute(78, "IconCssClass", "kibernetes-button undo");
                            closeArea.AddAttribute(79, "RenderStyleMode", ButtonRenderStyleMode.Outline);
                            closeArea.CloseComponent();
                        }));
                        items.CloseComponent();
                    }
                }
            }));
            builder.CloseComponent();
            // The stylesheet is placed outside the grid, so its classes apply to every nested
            // template.
            builder.AddMarkupContent(80, "\r\n\r\n");
            builder.AddMarkupContent(81, PopupStyle);
        }

        /// <summary>
        /// Confirmation view that centres content in the middle of three columns sized 5%, 90% and
        /// 5%. It uses a 380px row for the description and a 50px row for the buttons.
        /// </summary>
        private void BuildConfirmationLayout(RenderTreeBuilder builder) {
            builder.OpenComponent<DxGridLayout>(10);
            builder.AddAttribute(11, "RowSpacing", "10");
            builder.AddAttribute(12, "Rows", (RenderFragment)(rows => {
                rows.OpenComponent<DxGridLayoutRow>(13);
                rows.AddAttribute(14, "Height", "380px");
                rows.CloseComponent();
                // The whitespace markup frames between rows and columns are inert text and play no
                // part in the grid definition.
                rows.AddMarkupContent(15, "\r\n                            ");
                rows.OpenComponent<DxGridLayoutRow>(16);
                rows.AddAttribute(17, "Height", "50px");
                rows.CloseComponent();
            }));
            builder.AddAttribute(18, "Columns", (RenderFragment)(columns => {
                columns.OpenComponent<DxGridLayoutColumn>(19);
                columns.AddAttribute(20, "Width", "5%");
                columns.CloseComponent();
                columns.AddMarkupContent(21, "\r\n                            ");
                columns.OpenComponent<DxGridLayoutColumn>(22);
                columns.AddAttribute(23, "Width", "90%");
                columns.CloseComponent();
                columns.AddMarkupContent(24, "\r\n                            ");
                columns.OpenComponent<DxGridLayoutColumn>(25);
                columns.AddAttribute(26, "Width", "5%");
                columns.CloseComponent();
            }));
            builder.AddAttribute(27, "Items", (RenderFragment)(items => {
                items.OpenComponent<DxGridLayoutItem>(28);
                items.AddAttribute(29, "Row", 0);
                items.AddAttribute(30, "Column", 1);
                items.AddAttribute(31, "CssClass", "flex-center-column");
                items.AddAttribute(32, "Template", (RenderFragment)BuildDescription);
                items.CloseComponent();
                // Only column 1, the 90% one, receives items, and the outer 5% columns stay empty
                // as margins.
                items.AddMarkupContent(44, "\r\n\r\n                            ");
                items.OpenComponent<DxGridLayoutItem>(45);
                items.AddAttribute(46, "Row", 1);
                items.AddAttribute(47, "Column", 1);
                items.AddAttribute(48, "CssClass", "startOperationSignalRPopUpButton");
                items.AddAttribute(49, "Template", (RenderFragment)(buttons => {
                    buttons.OpenComponent<DxButton>(50);
                    buttons.AddAttribute(51, "Text", "Annulla");
                    buttons.AddAttribute(52, "Visible", true);
                    buttons.AddAttribute(53, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, OnEndEvent));
                    buttons.AddAttribute(54, "IconCssClass", "kibernetes-button undo");
                    buttons.AddAttribute(55, "RenderStyleMode", ButtonRenderStyleMode.Outline);
                    buttons.CloseComponent();
                    buttons.AddMarkupContent(56, "\r\n                                    ");
                    buttons.OpenComponent<DxButton>(57);
                    buttons.AddAttribute(58, "Text", "Procedi");
                    buttons.AddAttribute(59, "Visible", true);
                    // Procedi is the only control that can leave the confirmation state, through
                    // OnStartEvent.
                    buttons.AddAttribute(60, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, OnStartEvent));
                    buttons.AddAttribute(61, "IconCssClass", "kibernetes-button save");
                    buttons.CloseComponent();
                }));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Description content for the confirmation view: a title paragraph, then a div holding the
        /// optional list and either the default prompt or ChildContent.
        /// </summary>
        private void BuildDescription(RenderTreeBuilder builder) {
            builder.OpenElement(33, "p");
            builder.AddAttribute(34, "class", "stepTitlesSignalRPopUp mb-4");
            builder.AddContent(35, DescriptionTitle);
            builder.CloseElement();
            builder.AddMarkupContent(36, "\r\n                                    ");
            builder.OpenElement(37, "div");
            builder.AddAttribute(38, "style", "font-size:larger;");
            // The ul element is skipped when DescriptionList is empty. Each loop pass reuses
            // sequence numbers 40 and 41, which is the normal Blazor numbering for repeated
            // frames.
            if (DescriptionList.Any()) {
                builder.OpenElement(39, "ul");
                foreach (var description in DescriptionList) {
                    builder.OpenElement(40, "li");
                    builder.AddContent(41, description);
                    builder.CloseElement();
                }
                builder.CloseElement();
            }
            // The default Procedere? prompt appears only without ChildContent. When ChildContent
            // is supplied, it takes the prompt's place below the list.
            if (ChildContent == null) {
                builder.AddMarkupContent(42, "<p class=\"styleForP\">Procedere?</p>");
            }
            if (ChildContent != null) {
                builder.AddContent(43, ChildContent);
            }
            builder.CloseElement();
        }

        /// <summary>
        /// The Click handlers come from EventCallback.Factory.Create with this as receiver, so
        /// Blazor re-renders after this task completes and the state change shows without an
        /// explicit StateHasChanged. When OnStart returns false, the view stays on confirmation,
        /// where the user can try again or cancel.
        /// </summary>
        private async Task OnStartEvent() {
            if (!await OnStart.Invoke(Model!)) {
                return;
            }

            _currentProgressState = DeleteProgressState.InProgress;
        }

        /// <summary>
        /// Only forwards to the parent, and it leaves _currentProgressState untouched.
        /// </summary>
        private async Task OnEndEvent() {
            await OnEnd.InvokeAsync();
        }

        /// <summary>
        /// Starts at AskingConfirmation. Nothing in this class sets it back, so once it is
        /// InProgress the instance keeps the progress view for its lifetime.
        /// </summary>
        private DeleteProgressState _currentProgressState { get; set; } = DeleteProgressState.AskingConfirmation;

        /// <summary>
        /// The two views the popup can show, switched in BuildRenderTree and used by
        /// IsCloseButtonVisible.
        /// </summary>
        public enum DeleteProgressState {
            AskingConfirmation,
            InProgress,
        }
    }
}
