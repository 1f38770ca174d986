/*
 * Renders a full-width DevExpress window laid out as a three-row grid. The first row is a header
 * with a back button, the upper-cased title and, for records that are not new, an edit button. The
 * second row holds optional previous/next buttons around the caller's Body, and the third row
 * shows the caller's Footer. Each button only raises one of the parent's callbacks (Close,
 * HandleEditButton, HandleChangeElement), and the parent drives what is shown through IsVisible,
 * IsNew, IsFirst, IsLast and IsEditing. Body and Footer are wrapped in a cascading value carrying
 * this component, so content inside them can receive the dialog and call its public methods such
 * as CloseModal or HandleEdit.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components
{
    public class DialogWindow : ComponentBase
    {
        /// <summary>
        /// Fed to the DxWindow's Visible; the window's VisibleChanged handler only assigns this
        /// property and raises no callback to the parent.
        /// </summary>
        [Parameter]
        public bool IsVisible { get; set; } = false;
        /// <summary>
        /// When true the header omits the edit button, so a new record offers only the back button.
        /// </summary>
        [Parameter]
        public bool IsNew { get; set; } = false;
        /// <summary>
        /// When true the right-hand "next" button is not rendered; its grid cell stays in place,
        /// empty.
        /// </summary>
        [Parameter]
        public bool IsLast { get; set; } = false;
        /// <summary>
        /// When true the left-hand "previous" button is not rendered; its grid cell stays in place,
        /// empty.
        /// </summary>
        [Parameter]
        public bool IsFirst { get; set; } = false;
        /// <summary>
        /// Raised through CloseModal by the header's back button or by cascaded content.
        /// </summary>
        [Parameter]
        public EventCallback Close { get; set; }
        /// <summary>
        /// Switches the backdrop div from "hidden" to "visible" and adds "overlayed" to the body
        /// container.
        /// </summary>
        [Parameter]
        public bool IsEditing { get; set; } = false;
        [Parameter]
        public EventCallback HandleEditButton { get; set; }
        /// <summary>
        /// Receives NavigationEnum.PREV from the left button and NavigationEnum.NEXT from the right
        /// one.
        /// </summary>
        [Parameter]
        public EventCallback<NavigationEnum> HandleChangeElement { get; set; }
        [Parameter] 
        public RenderFragment Body { get; set; }
        [Parameter]
        public RenderFragment Footer { get; set; }
        /// <summary>
        /// Must not be null, because the header calls ToUpper on it.
        /// </summary>
        [Parameter]
        public string Title { get; set; } = "";
        protected override async Task OnInitializedAsync()
        {
            
        }
        /// <summary>
        /// Public so content receiving the dialog as a cascading value can close it; the Close
        /// callback is started but not awaited, so this returns before the parent's handler
        /// finishes.
        /// </summary>
        public void CloseModal()
        {
            Close.InvokeAsync();
        }
        /// <summary>
        /// Public for the same reason as CloseModal; awaits the parent's handler, so the button's
        /// click completes only after it.
        /// </summary>
        public async Task HandleEdit()
        {
            await HandleEditButton.InvokeAsync();
        }
        protected async Task Navigate(NavigationEnum nav)
        {
            await HandleChangeElement.InvokeAsync(nav);
        }

        /// <summary>
        /// Builds the markup in code; the constant sequence numbers are what Blazor's diff uses to
        /// match each attribute and component across renders. The window's own header and footer
        /// are switched off because RenderLayout draws its own.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxWindow>(0);
            builder.AddAttribute(1, "VerticalAlignment", VerticalAlignment.Top);
            builder.AddAttribute(2, "HorizontalAlignment", HorizontalAlignment.Center);
            builder.AddAttribute(3, "Width", "100vw");
            builder.AddAttribute(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddAttribute(5, "style", "transform: translate(0px, 72px);}");
            builder.AddAttribute(6, "CssClass", "ModuleBaseWindow");
            builder.AddAttribute(7, "ShowFooter", false);
            builder.AddAttribute(8, "ShowHeader", false);
            builder.AddAttribute(9, "Visible", IsVisible);
            // Two-way binding on Visible: when the window changes its visibility, the new value is
            // written into IsVisible.
            builder.AddAttribute(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddAttribute(11, "ChildContent", new RenderFragment(RenderLayout));
            builder.CloseComponent();
        }

        /// <summary>
        /// Three grid rows: header and content size to their content ("auto"), while the footer row
        /// takes whatever height remains.
        /// </summary>
        private void RenderLayout(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "CssClass", "DetailView");
            builder.AddAttribute(2, "RowSpacing", "20px");
            builder.AddAttribute(3, "Rows", new RenderFragment(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddAttribute(1, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(2);
                rows.AddAttribute(3, "Height", "auto");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(4);
                // minmax(0, 1fr) lets the footer row fill the leftover height yet shrink below its
                // content's size instead of pushing the window taller.
                rows.AddAttribute(5, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            builder.AddAttribute(4, "Items", new RenderFragment(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddAttribute(1, "Row", 0);
                items.AddAttribute(2, "Template", new RenderFragment(RenderHeader));
                items.CloseComponent();
                items.OpenComponent<DxGridLayoutItem>(3);
                items.AddAttribute(4, "Row", 1);
                items.AddAttribute(5, "Template", new RenderFragment(RenderContent));
                items.CloseComponent();
                items.OpenComponent<DxGridLayoutItem>(6);
                items.AddAttribute(7, "Row", 2);
                items.AddAttribute(8, "Area", "footer");
                items.AddAttribute(9, "CssClass", "TablesDetailViewContent");
                // Footer goes through RenderCascading, just like Body, so footer content also
                // receives this dialog.
                items.AddAttribute(10, "Template", new RenderFragment(footer => RenderCascading(footer, Footer)));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The back button sits before the header grid; the grid then splits into two equal
        /// columns, the title on the left and the action buttons on the right.
        /// </summary>
        private void RenderHeader(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxButton>(0);
            builder.AddAttribute(1, "RenderStyle", ButtonRenderStyle.Primary);
            // Clicking back only raises Close via CloseModal; whether the window hides is up to
            // the parent updating IsVisible.
            builder.AddAttribute(2, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, CloseModal));
            builder.AddAttribute(3, "SizeMode", SizeMode.Small);
            builder.AddAttribute(4, "CssClass", "back-button");
            builder.CloseComponent();

            builder.OpenComponent<DxGridLayout>(5);
            builder.AddAttribute(6, "CssClass", "DetailViewHeader");
            builder.AddAttribute(7, "Rows", new RenderFragment(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddAttribute(1, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            builder.AddAttribute(8, "Columns", new RenderFragment(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(0);
                columns.AddAttribute(1, "Width", "50%");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(2);
                columns.AddAttribute(3, "Width", "50%");
                columns.CloseComponent();
            }));
            builder.AddAttribute(9, "Items", new RenderFragment(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddAttribute(1, "Column", 0);
                items.AddAttribute(2, "ColumnSpan", 1);
                items.AddAttribute(3, "CssClass", "DetailViewTitle");
                // ToUpper uses the current culture, so the displayed title can differ by locale.
                items.AddAttribute(4, "Template", new RenderFragment(title => title.AddContent(0, Title.ToUpper())));
                items.CloseComponent();
                items.OpenComponent<DxGridLayoutItem>(5);
                items.AddAttribute(6, "Column", 1);
                items.AddAttribute(7, "ColumnSpan", 1);
                items.AddAttribute(8, "CssClass", "DetailViewTitleButtons");
                items.AddAttribute(9, "Template", new RenderFragment(RenderTitleButtons));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void RenderTitleButtons(RenderTreeBuilder builder)
        {
            // The edit button is rendered only for existing records; for new ones this cell stays
            // empty.
            if (!IsNew)
            {
                builder.OpenComponent<DxButton>(0);
                builder.AddAttribute(1, "RenderStyle", ButtonRenderStyle.Primary);
                builder.AddAttribute(2, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, HandleEdit));
                builder.AddAttribute(3, "SizeMode", SizeMode.Small);
                builder.AddAttribute(4, "CssClass", "TitleButton");
                // The button's ChildContent ignores its context argument and always emits the same
                // icon span.
                builder.AddAttribute(5, "ChildContent", new RenderFragment<RenderFragment>(context => icon =>
                    icon.AddMarkupContent(0, "<span class=\"dxbl-image galvitra-button edit\" aria-hidden=\"true\"></span>")));
                builder.CloseComponent();
            }
        }

        /// <summary>
        /// Three columns: a fixed 150px column on each side for navigation and a flexible middle
        /// column for Body. The side cells are always emitted, even when empty, so the body keeps
        /// the same width and position on the first and last record.
        /// </summary>
        private void RenderContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddAttribute(1, "Rows", new RenderFragment(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddAttribute(1, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            builder.AddAttribute(2, "Columns", new RenderFragment(columns =>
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
            builder.AddAttribute(3, "Items", new RenderFragment(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddAttribute(1, "Row", 0);
                items.AddAttribute(2, "Column", 0);
                items.AddAttribute(3, "CssClass", "DetailViewNavigation");
                items.AddAttribute(4, "Template", new RenderFragment(previous =>
                {
                    // On the first record no "previous" button is drawn.
                    if (!IsFirst)
                    {
                        RenderNavigationButton(previous, NavigationEnum.PREV, "previous-record-button");
                    }
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(5);
                items.AddAttribute(6, "Row", 0);
                items.AddAttribute(7, "Column", 1);
                items.AddAttribute(8, "CssClass", "DetailViewModelContent");
                items.AddAttribute(9, "Template", new RenderFragment(RenderBody));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(10);
                items.AddAttribute(11, "Row", 0);
                items.AddAttribute(12, "Column", 2);
                items.AddAttribute(13, "CssClass", "DetailViewNavigation");
                items.AddAttribute(14, "Template", new RenderFragment(next =>
                {
                    // On the last record no "next" button is drawn.
                    if (!IsLast)
                    {
                        RenderNavigationButton(next, NavigationEnum.NEXT, "next-record-button");
                    }
                }));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// The lambda captures nav, so each button raises its own direction to HandleChangeElement.
        /// </summary>
        private void RenderNavigationButton(RenderTreeBuilder builder, NavigationEnum nav, string cssClass)
        {
            builder.OpenComponent<DxButton>(0);
            builder.AddAttribute(1, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddAttribute(2, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => Navigate(nav)));
            builder.AddAttribute(3, "SizeMode", SizeMode.Small);
            builder.AddAttribute(4, "CssClass", cssClass);
            builder.CloseComponent();
        }

        /// <summary>
        /// Emits an empty backdrop div followed by a container holding Body; both classes depend on
        /// IsEditing, so toggling that parameter and re-rendering switches the overlay on or off.
        /// </summary>
        private void RenderBody(RenderTreeBuilder builder)
        {
            builder.OpenElement(0, "div");
            // Produces "EditOverlayerBackdrop  visible" or "EditOverlayerBackdrop  hidden".
            builder.AddAttribute(1, "class", "EditOverlayerBackdrop  " + (IsEditing ? "visible" : "hidden"));
            builder.CloseElement();
            builder.OpenElement(2, "div");
            builder.AddAttribute(3, "class", "EditOverlayerContainer " + (IsEditing ? "overlayed" : ""));
            RenderCascading(builder, Body);
            builder.CloseElement();
        }

        /// <summary>
        /// Wraps content in CascadingValue&lt;DialogWindow&gt; with this instance as Value, so any
        /// descendant declaring a DialogWindow cascading parameter gets this dialog.
        /// </summary>
        private void RenderCascading(RenderTreeBuilder builder, RenderFragment content)
        {
            builder.OpenComponent<CascadingValue<DialogWindow>>(0);
            builder.AddAttribute(1, "Value", this);
            builder.AddAttribute(2, "ChildContent", new RenderFragment(child => child.AddContent(0, content)));
            builder.CloseComponent();
        }
    }
}
