/*
 * Shows a DevExpress popup that lists optional reports with checkboxes and lets a caller await
 * which ones the user picks. Show stores the act id, description and report list, re-renders,
 * creates a fresh completion source and opens the popup with ShowOnClick as the click callback.
 * The task Show returns finishes only when that source is completed. Confirming a selection or
 * pressing the decline button closes the popup through the API and hands the chosen list, or an
 * empty one, to the callback. Any other close, such as Escape, completes the source with an empty
 * list, and body and footer are drawn by separate render methods.
 */
using System.Linq.Expressions;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Popups;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.AspNetCore.Components.Web.Virtualization;
using Newtonsoft.Json;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.WizardEngine.RazorControls
{
    public class ReportRichestaConfermaPopup : ComponentBase
    {
        [Inject] private RestAPI Apis { get; set; }
        [Parameter] public bool IsVisible { get; set; }
        /// <summary>
        /// Filled by the reference capture in BuildRenderTree, so it is null until the first
        /// render; ShowAsync and OnClosePopUp both need it set.
        /// </summary>
        DxPopup PopUp { get; set; }
        public int _IdAtto { get; set; }
        public string Descrizione { get; set; }
        public List<ReportsByIDTipoRowDTO> OptionalReports { get; set; } = new List<ReportsByIDTipoRowDTO> { };
        /// <summary>
        /// Two-way bound to the list box; it starts empty, so the confirm button begins disabled.
        /// </summary>
        public IEnumerable<ReportsByIDTipoRowDTO> SelectedReports { get; set; } = new List<ReportsByIDTipoRowDTO> { };
        public bool IsPopUpMessageVisible { get; set; }
        public string PopUpMessage { get; set; }

        /// <summary>
        /// Last drag position; only positionY is passed back to the popup when it renders.
        /// </summary>
        private int positionX = 250;
        private int positionY = 150;

        private Func<List<ReportsByIDTipoRowDTO>, object, Task> OnClick { get; set; }
        private Func<List<ReportsByIDTipoRowDTO>, object, Task> OnClose { get; set; }

        private async Task OnPopupDragCompleted(DevExpress.Blazor.PopupDragCompletedEventArgs args)
        {
            // Clamps to zero, so a drag past the top or left edge, for example an End.Y of -40,
            // stores 0.
            positionX = Math.Max(0, args.End.X);
            positionY = Math.Max(0, args.End.Y);
        }

        /// <summary>
        /// Replaced on every Show call; its task is what the caller of Show awaits.
        /// </summary>
        private TaskCompletionSource<List<ReportsByIDTipoRowDTO>> _taskCompletionSource = new TaskCompletionSource<List<ReportsByIDTipoRowDTO>>();
        public async Task<List<ReportsByIDTipoRowDTO>> Show(int idAtto, string descrizione, List<ReportsByIDTipoRowDTO> optionalReports)
        {
            await Task.Run(async () =>
            {
                _IdAtto = idAtto;
                Descrizione = descrizione;
                OptionalReports = optionalReports;

                return;
            });
            // Re-renders so the body shows the new description and list before the popup opens.
            StateHasChanged();

            // A completed source cannot be reset, so each call gets a new one.
            _taskCompletionSource = new TaskCompletionSource<List<ReportsByIDTipoRowDTO>>();

            await ShowAsync(ShowOnClick);

            // Completes with the selected reports, or with an empty list when the user declines or
            // dismisses the popup.
            return await _taskCompletionSource.Task;
        }

        private Task ShowOnClick(List<ReportsByIDTipoRowDTO> list, object tag)
        {
            // SetResult is used rather than TrySetResult because the Closed handler ignores
            // API-driven closes. That leaves this call as the only completion on the confirm and
            // decline paths.
            _taskCompletionSource.SetResult(list);
            return Task.FromResult(_taskCompletionSource);
        }

        /// <summary>
        /// Stores the callbacks that OnClosePopUp reads, then opens the popup; the returned bool
        /// comes from the popup's own ShowAsync.
        /// </summary>
        public Task<bool> ShowAsync(Func<List<ReportsByIDTipoRowDTO>, object, Task> onClick, Func<List<ReportsByIDTipoRowDTO>, object, Task>? onClose = null)
        {
            OnClick = onClick;
            OnClose = onClose;
            StateHasChanged();
            return PopUp.ShowAsync();
        }

        private async Task OnSubmit()
        {

            // The confirm button is already disabled for an empty selection; this check repeats
            // that rule and shows an info message instead of closing.
            if (this.SelectedReports == null || this.SelectedReports.ToList().Count == 0)
            {
                OpenPopUp($"Per avviare un procedimento selezionarlo, oppure fare click su 'No, nessuno'");
                return;
            }


            // Copies the current selection into a new List for the callback.
            await OnClosePopUp([.. SelectedReports]);
        }

        protected void ClosePopUpMessage()
        {
            IsPopUpMessageVisible = false;
            StateHasChanged();
        }
        private void OpenPopUp(string message)
        {
            PopUpMessage = message;
            IsPopUpMessageVisible = true;
            StateHasChanged();
        }

        private async Task OnClosePopUp(List<ReportsByIDTipoRowDTO> reportsSelezionati)
        {
            // Closing through the API first means the Closed handler skips this close, so the
            // callback below is what supplies the awaited result.
            await PopUp.CloseAsync();

            if (OnClick != null)
            {
                await OnClick(reportsSelezionati, null);
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers are fixed per call site so Blazor can match elements between
            // renders; each number must stay unique within this builder.
            builder.OpenComponent<DxPopup>(0);
            builder.AddComponentParameter(1, "HeaderText", "Avvio Reports Opzionali");
            builder.AddComponentParameter(2, "ShowFooter", true);
            builder.AddComponentParameter(3, "Width", "800px");
            builder.AddComponentParameter(4, "Height", "auto");
            builder.AddComponentParameter(5, "CloseOnEscape", true);
            builder.AddComponentParameter(6, "AllowDrag", true);
            builder.AddComponentParameter(7, "DragCompleted", EventCallback.Factory.Create<PopupDragCompletedEventArgs>(this, OnPopupDragCompleted));
            builder.AddComponentParameter(8, "PositionY", (int?)positionY);
            builder.AddComponentParameter(9, "ShowHeader", true);
            builder.AddComponentParameter(10, "CloseOnOutsideClick", false);
            builder.AddComponentParameter(11, "CssClass", "overflow-auto");
            builder.AddComponentParameter(12, "ApplyBackgroundShading", false);
            builder.AddComponentParameter(13, "Visible", IsVisible);
            // Keeps IsVisible in step when the popup hides itself.
            builder.AddComponentParameter(14, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddComponentParameter(52, "Closed", EventCallback.Factory.Create<PopupClosedEventArgs>(this, args =>
            {
                // A non-API close, such as Escape, ends the wait with an empty list; TrySetResult
                // does nothing if the source is already complete.
                if (args.CloseReason != PopupCloseReason.ApiCall)
                    _taskCompletionSource.TrySetResult(new List<ReportsByIDTipoRowDTO>());
            }));
            // The template ignores its context and returns BuildBody as the fragment.
            builder.AddAttribute(15, "BodyContentTemplate", (RenderFragment<IPopupElementInfo>)(context => BuildBody));
            builder.AddAttribute(34, "FooterContentTemplate", (RenderFragment<IPopupElementInfo>)(context => BuildFooter));
            // Assigns PopUp once the popup component has been rendered.
            builder.AddComponentReferenceCapture(51, value => PopUp = (DxPopup)value);
            builder.CloseComponent();
        }

        private void BuildBody(RenderTreeBuilder body)
        {
            body.OpenElement(16, "span");
            body.AddContent(17, "Ala Pratica ");
            body.AddContent(18, Descrizione);
            // Markup content is inserted as raw HTML, so the br and b tags render as elements.
            body.AddMarkupContent(19, " esistono delle stampe definite come Opzionali. <br> ");
            body.AddMarkupContent(20, "<b>Selezionare le stampe opzionali da Produrre.</b>");
            body.CloseElement();
            body.AddMarkupContent(21, "\n        ");

            body.OpenComponent<DxListBox<ReportsByIDTipoRowDTO, ReportsByIDTipoRowDTO>>(22);
            body.AddComponentParameter(23, "Data", OptionalReports);
            body.AddComponentParameter(24, "ShowCheckboxes", true);
            body.AddComponentParameter(25, "SelectionMode", ListBoxSelectionMode.Multiple);
            // Each row is shown by its CertificatoDescrizione property.
            body.AddComponentParameter(26, "TextFieldName", "CertificatoDescrizione");
            body.AddComponentParameter(27, "Values", SelectedReports);
            body.AddComponentParameter(28, "ValuesChanged", EventCallback.Factory.Create<IEnumerable<ReportsByIDTipoRowDTO>>(this, value => SelectedReports = value));
            body.AddComponentParameter(29, "ValuesExpression", (Expression<Func<IEnumerable<ReportsByIDTipoRowDTO>>>)(() => SelectedReports));
            body.CloseComponent();

            // The info popup exists in the tree only while a message is pending, and its Confirm
            // hides it again.
            if (IsPopUpMessageVisible)
            {
                body.OpenComponent<InfoPopUp>(30);
                body.AddComponentParameter(31, "PopupVisible", IsPopUpMessageVisible);
                body.AddComponentParameter(32, "Text", PopUpMessage);
                body.AddComponentParameter(33, "Confirm", EventCallback.Factory.Create(this, ClosePopUpMessage));
                body.CloseComponent();
            }
        }

        private void BuildFooter(RenderTreeBuilder footer)
        {
            footer.OpenComponent<DxButton>(35);
            footer.AddComponentParameter(36, "RenderStyle", ButtonRenderStyle.Primary);
            footer.AddComponentParameter(37, "CssClass", "me-1");
            footer.AddComponentParameter(38, "Visible", true);
            // Disabled until at least one report is ticked. ValuesChanged updates SelectedReports
            // through an EventCallback on this component, which re-renders the footer.
            footer.AddComponentParameter(39, "Enabled", SelectedReports.ToList().Count() > 0);
            footer.AddComponentParameter(40, "Text", "Sì, solo i Selezionati");
            footer.AddComponentParameter(41, "IconCssClass", "galvitra-button save");
            footer.AddComponentParameter(42, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnSubmit()));
            footer.CloseComponent();
            footer.AddMarkupContent(43, "\n        ");

            footer.OpenComponent<DxButton>(44);
            footer.AddComponentParameter(45, "RenderStyle", ButtonRenderStyle.Primary);
            footer.AddComponentParameter(46, "RenderStyleMode", ButtonRenderStyleMode.Outline);
            footer.AddComponentParameter(47, "Visible", true);
            footer.AddComponentParameter(48, "IconCssClass", "galvitra-button undo");
            // Declining passes an empty list, so the caller receives the same result as for a
            // dismissal.
            footer.AddComponentParameter(49, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => OnClosePopUp(new List<ReportsByIDTipoRowDTO>())));
            footer.AddComponentParameter(50, "Text", "No, nessuno");
            footer.CloseComponent();
        }

    }
}
