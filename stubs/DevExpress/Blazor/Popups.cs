// Stand-in for DevExpress Blazor: popup, window and loading panel (content shown only while Visible, two-way Visible).
using DevExpress.Blazor.Internal;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace DevExpress.Blazor
{
    /// <summary>The context of the popup's templates (the popup itself).</summary>
    public interface IPopupElementInfo { }

    public enum PopupCloseReason { ApiCall, CloseButtonClick, EscapePress, OutsideClick }

    public class PopupClosedEventArgs : EventArgs
    {
        public PopupCloseReason CloseReason { get; init; }
    }

    public class PopupDragCompletedEventArgs : EventArgs
    {
        public System.Drawing.Point Start { get; init; }
        public System.Drawing.Point End { get; init; }
    }

    public class WindowDragCompletedEventArgs : PopupDragCompletedEventArgs { }

    public abstract class DxPopupBase : DxComponentBase, IPopupElementInfo
    {
        [Parameter] public bool Visible { get; set; }
        [Parameter] public EventCallback<bool> VisibleChanged { get; set; }
        [Parameter] public string HeaderText { get; set; }
        [Parameter] public bool ShowHeader { get; set; } = true;
        [Parameter] public bool ShowFooter { get; set; }
        [Parameter] public bool ShowCloseButton { get; set; } = true;
        [Parameter] public bool CloseOnEscape { get; set; } = true;
        [Parameter] public bool CloseOnOutsideClick { get; set; } = true;
        [Parameter] public string Width { get; set; }
        [Parameter] public string Height { get; set; }
        [Parameter] public string MinWidth { get; set; }
        [Parameter] public string MinHeight { get; set; }
        [Parameter] public string MaxHeight { get; set; }
        [Parameter] public int? ZIndex { get; set; }
        [Parameter] public int? PositionY { get; set; }
        [Parameter] public HorizontalAlignment? HorizontalAlignment { get; set; }
        [Parameter] public VerticalAlignment? VerticalAlignment { get; set; }
        /// <summary>
        /// AllowDrag is never read and neither DxPopup nor DxWindow raises DragCompleted, so popups
        /// in this stub cannot be dragged, unlike DevExpress, where AllowDrag lets the user move
        /// the popup by its header.
        /// </summary>
        [Parameter] public bool AllowDrag { get; set; }
        [Parameter] public bool ApplyBackgroundShading { get; set; } = true;
        [Parameter] public RenderFragment ChildContent { get; set; }
        [Parameter] public RenderFragment<IPopupElementInfo> BodyTemplate { get; set; }
        [Parameter] public RenderFragment<IPopupElementInfo> BodyContentTemplate { get; set; }
        [Parameter] public RenderFragment<IPopupElementInfo> FooterContentTemplate { get; set; }
        [Parameter] public EventCallback<PopupClosedEventArgs> Closed { get; set; }
        [Parameter] public EventCallback CloseButtonClick { get; set; }

        protected abstract bool Modal { get; }
        private bool _shown;

        protected override async Task OnParametersSetAsync()
        {
            if (_shown && !Visible) { _shown = false; await Closed.InvokeAsync(new PopupClosedEventArgs { CloseReason = PopupCloseReason.ApiCall }); }
            _shown = Visible;
        }

        /// <summary>Shows the popup; true once it is shown.</summary>
        public Task<bool> ShowAsync() => ShowAsync(CancellationToken.None);
        public async Task<bool> ShowAsync(CancellationToken token)
        {
            await InvokeAsync(async () => { Visible = _shown = true; StateHasChanged(); await VisibleChanged.InvokeAsync(true); });
            return true;
        }
        /// <summary>Closes the popup; true once it is closed.</summary>
        public Task<bool> CloseAsync() => CloseAsync(CancellationToken.None);
        public async Task<bool> CloseAsync(CancellationToken token)
        {
            await InvokeAsync(() => Hide(PopupCloseReason.ApiCall));
            return true;
        }

        private async Task Hide(PopupCloseReason reason)
        {
            if (!Visible && !_shown) return;
            Visible = _shown = false;
            StateHasChanged();
            await VisibleChanged.InvokeAsync(false);
            await Closed.InvokeAsync(new PopupClosedEventArgs { CloseReason = reason });
        }

        private static string Size(string value) => string.IsNullOrEmpty(value) ? null : value.All(char.IsDigit) ? value + "px" : value;

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            if (!Visible) return;
            string justify = HorizontalAlignment switch { Blazor.HorizontalAlignment.Left => "flex-start", Blazor.HorizontalAlignment.Right => "flex-end", _ => "center" };
            string align = VerticalAlignment switch { Blazor.VerticalAlignment.Top => "flex-start", Blazor.VerticalAlignment.Bottom => "flex-end", _ => "center" };
            b.OpenElement(0, "div");
            b.AddAttribute(1, "class", "dx-popup-backdrop");
            b.AddAttribute(2, "style", $"position:fixed;inset:0;display:flex;justify-content:{justify};align-items:{align};z-index:{ZIndex ?? 1050};"
                + (Modal && ApplyBackgroundShading ? "background:rgba(0,0,0,.35);" : "pointer-events:none;")
                + (PositionY.HasValue ? $"padding-top:{PositionY}px;align-items:flex-start;" : ""));
            if (Modal && CloseOnOutsideClick) b.AddAttribute(3, "onclick", EventCallback.Factory.Create(this, () => Hide(PopupCloseReason.OutsideClick)));
            b.OpenElement(4, "div");
            b.AddMultipleAttributes(5, HtmlAttributes);
            b.AddAttribute(6, "class", Css("dx-popup", CssClass));
            b.AddAttribute(7, "role", "dialog");
            b.AddAttribute(8, "tabindex", "-1");
            b.AddAttribute(9, "style", Css("pointer-events:auto;background:#fff;border:1px solid #ccc;border-radius:4px;box-shadow:0 4px 16px rgba(0,0,0,.25);"
                + "display:flex;flex-direction:column;overflow:auto;max-height:100vh;max-width:100vw;"
                + (Size(Width) is string w ? $"width:{w};" : "") + (Size(Height) is string h ? $"height:{h};" : "")
                + (Size(MinWidth) is string mw ? $"min-width:{mw};" : "") + (Size(MinHeight) is string mh ? $"min-height:{mh};" : "")
                + (Size(MaxHeight) is string xh ? $"max-height:{xh};" : ""),
                HtmlAttribute("style") as string));
            b.AddEventStopPropagationAttribute(10, "onclick", true);
            if (CloseOnEscape)
                b.AddAttribute(11, "onkeydown", EventCallback.Factory.Create<KeyboardEventArgs>(this, e => e.Key == "Escape" ? Hide(PopupCloseReason.EscapePress) : Task.CompletedTask));
            if (ShowHeader && (HeaderText != null || ShowCloseButton))
            {
                b.OpenElement(12, "div");
                b.AddAttribute(13, "class", "dx-popup-header");
                b.AddAttribute(14, "style", "display:flex;align-items:center;padding:.5rem 1rem;border-bottom:1px solid #ddd;font-weight:bold");
                b.OpenElement(16, "span");
                b.AddAttribute(17, "style", "flex:1 1 auto");
                b.AddContent(18, HeaderText);
                b.CloseElement();
                if (ShowCloseButton)
                {
                    b.OpenElement(20, "button");
                    b.AddAttribute(21, "type", "button");
                    b.AddAttribute(22, "class", "btn-close");
                    b.AddAttribute(23, "aria-label", L("Popup_CloseButton", "Chiudi"));
                    b.AddAttribute(24, "onclick", EventCallback.Factory.Create(this, async () => { await CloseButtonClick.InvokeAsync(); await Hide(PopupCloseReason.CloseButtonClick); }));
                    b.CloseElement();
                }
                b.CloseElement();
            }
            b.OpenElement(25, "div");
            b.AddAttribute(26, "class", "dx-popup-body");
            b.AddAttribute(27, "style", "flex:1 1 auto;padding:.75rem 1rem;overflow:auto;min-height:0");
            if (BodyTemplate != null) b.AddContent(28, BodyTemplate(this));
            else if (BodyContentTemplate != null) b.AddContent(29, BodyContentTemplate(this));
            b.AddContent(30, ChildContent);
            b.CloseElement();
            if (ShowFooter && FooterContentTemplate != null)
            {
                b.OpenElement(31, "div");
                b.AddAttribute(32, "class", "dx-popup-footer");
                b.AddAttribute(33, "style", "display:flex;justify-content:flex-end;gap:.5rem;padding:.5rem 1rem;border-top:1px solid #ddd");
                b.AddContent(34, FooterContentTemplate(this));
                b.CloseElement();
            }
            b.CloseElement();
            b.CloseElement();
        }
    }

    public class DxPopup : DxPopupBase
    {
        [Parameter] public EventCallback<PopupDragCompletedEventArgs> DragCompleted { get; set; }
        protected override bool Modal => true;
    }

    /// <summary>A non-modal window: no backdrop, the page behind stays usable.</summary>
    public class DxWindow : DxPopupBase
    {
        [Parameter] public EventCallback<WindowDragCompletedEventArgs> DragCompleted { get; set; }
        protected override bool Modal => false;
    }

    public class DxLoadingPanel : DxComponentBase
    {
        [Parameter] public bool Visible { get; set; }
        [Parameter] public EventCallback<bool> VisibleChanged { get; set; }
        [Parameter] public bool IsContentBlocked { get; set; }
        [Parameter] public bool ApplyBackgroundShading { get; set; }
        [Parameter] public bool IndicatorAreaVisible { get; set; } = true;
        [Parameter] public string Text { get; set; }
        [Parameter] public RenderFragment ChildContent { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder b)
        {
            b.OpenElement(0, "div");
            b.AddAttribute(1, "class", Css("dx-loading-panel", CssClass));
            b.AddMultipleAttributes(2, HtmlAttributes);
            b.AddAttribute(3, "style", Css("position:relative;", HtmlAttribute("style") as string));
            b.AddContent(4, ChildContent);
            if (Visible)
            {
                b.OpenElement(5, "div");
                b.AddAttribute(6, "class", "dx-loading-panel-overlay");
                b.AddAttribute(7, "style", "position:absolute;inset:0;display:flex;align-items:center;justify-content:center;z-index:10;"
                    + (ApplyBackgroundShading ? "background:rgba(255,255,255,.7);" : "")
                    + (IsContentBlocked ? "" : "pointer-events:none;"));
                b.OpenElement(8, "span");
                b.AddAttribute(9, "class", IndicatorAreaVisible ? "dx-loading-indicator border rounded p-2 bg-white" : "dx-loading-indicator");
                b.AddContent(10, Text ?? L("Loading_Panel_Text", "Caricamento..."));
                b.CloseElement();
                b.CloseElement();
            }
            b.CloseElement();
        }
    }
}
