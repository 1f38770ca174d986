/*
 * Renders the root page as a DevExpress grid layout: an outer three-row frame whose middle row
 * holds a two-column area with a bold heading above each of two DxGrid instances.
 * OnInitializedAsync loads the logged-in user into AuthUser and pushes a welcome string into the
 * shared page state, though rendering reads neither. BuildRenderTree builds the frame and hands
 * the middle row to BuildHomeContainer. That method's grids give their instances back, through
 * reference capture, into the two IGrid properties. Both grids get almost the same options,
 * including ShowGroupPanel, which is read from this page at render time.
 */
using DevExpress.Blazor;


using Torlanex.Blazor.Components.Services.Auth;

using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;

using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.Anagrafe.Pages
{
    [Route("/")]
    public class Home : ComponentBase
    {
        [Inject]
        private RestAPI Apis { get; set; }

        [Inject]
        private IMyHttpClient HttpClient { get; set; }

        [Inject]
        private IAuthService AuthService { get; set; }

        [Inject]
        private IStateHandler<string> PageState { get; set; }

        /// <summary>
        /// Set by OnInitializedAsync; Blazor renders once when the first await yields, so this can
        /// still be null during that first render.
        /// </summary>
        public AuthUserType AuthUser { get; set; }

        /// <summary>
        /// Hold the DxGrid instances captured in BuildHomeContainer; they stay null until the grids
        /// have rendered, so any code using them earlier must expect null.
        /// </summary>
        public DevExpress.Blazor.IGrid GridIstruttorieAmministrativeMenu { get; set; } = null;
        public DevExpress.Blazor.IGrid GridIstruttorieInCorsoMenu { get; set; } = null;
        /// <summary>
        /// Read on every render and passed to both grids; a change shows only after this component
        /// renders again.
        /// </summary>
        public bool ShowGroupPanel { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // The user is fetched before the page state is set, so a failing auth call leaves the
            // state unchanged and the exception comes out of initialization.
            AuthUser = await AuthService.GetLoggedUserAsync();
            await PageState.Set("Benvenuto in Anagrafe");

            await base.OnInitializedAsync();
        }

        /// <summary>
        /// Sequence numbers identify frames for Blazor's diffing and must be unique and constant
        /// within each builder; every nested RenderFragment gets its own builder, so numbering
        /// restarts at zero inside each lambda.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddComponentParameter(1, "CssClass", "ListView");
            // Top and bottom bands of height 20 surround a middle row sized minmax(0, 1fr), which
            // takes the remaining height but may shrink below its content, so the grids inside
            // scroll instead of stretching the page.
            builder.AddComponentParameter(2, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddComponentParameter(1, "Height", "20");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(2);
                rows.AddComponentParameter(3, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(4);
                rows.AddComponentParameter(5, "Height", "20");
                rows.CloseComponent();
            }));
            // Only rows 0 and 1 receive items: row 0 gets an empty template and renders as blank
            // space, and row 2 has no item at all.
            builder.AddComponentParameter(3, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddComponentParameter(1, "Row", 0);
                items.AddComponentParameter(2, "Template", (RenderFragment)(template => { }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(3);
                items.AddComponentParameter(4, "Row", 1);
                items.AddComponentParameter(5, "Template", (RenderFragment)BuildHomeContainer);
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// Row 0 holds the headings and row 1 the grids; the Row and Column indexes refer, from
        /// zero, to the row and column definitions declared just below.
        /// </summary>
        private void BuildHomeContainer(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddComponentParameter(1, "ColumnSpacing", "50px");
            builder.AddComponentParameter(2, "CssClass", "HomeContainer ");
            builder.AddComponentParameter(3, "Rows", (RenderFragment)(rows =>
            {
                rows.OpenComponent<DxGridLayoutRow>(0);
                rows.AddComponentParameter(1, "Height", "50px");
                rows.CloseComponent();
                rows.OpenComponent<DxGridLayoutRow>(2);
                rows.AddComponentParameter(3, "Height", "minmax(0, 1fr)");
                rows.CloseComponent();
            }));
            // Widths of 50%, 45% and 5%; only columns 0 and 1 receive items, so the last column
            // stays empty at the right edge.
            builder.AddComponentParameter(4, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridLayoutColumn>(0);
                columns.AddComponentParameter(1, "Width", "50%");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(2);
                columns.AddComponentParameter(3, "Width", "45%");
                columns.CloseComponent();
                columns.OpenComponent<DxGridLayoutColumn>(4);
                columns.AddComponentParameter(5, "Width", "5%");
                columns.CloseComponent();
            }));
            builder.AddComponentParameter(5, "Items", (RenderFragment)(items =>
            {
                items.OpenComponent<DxGridLayoutItem>(0);
                items.AddComponentParameter(1, "Row", 0);
                items.AddComponentParameter(2, "Column", 0);
                items.AddComponentParameter(3, "ColumnSpan", 1);
                items.AddComponentParameter(4, "CssClass", "homelabel");
                items.AddComponentParameter(5, "Template", (RenderFragment)(template =>
                {
                    template.AddMarkupContent(0, "<div class=\"p-3\"><b>Istruttorie in corso</b></div>");
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(6);
                items.AddComponentParameter(7, "Row", 1);
                items.AddComponentParameter(8, "Column", 0);
                items.AddComponentParameter(9, "ColumnSpan", 1);
                items.AddComponentParameter(10, "Template", (RenderFragment)(template =>
                {
                    // Single selection with click-to-select and a focused row; virtual scrolling
                    // renders only the visible rows within the bounded height of this layout row.
                    template.OpenComponent<DxGrid>(0);
                    template.AddComponentParameter(1, "ShowGroupPanel", ShowGroupPanel);
                    template.AddComponentParameter(2, "FocusedRowEnabled", true);
                    template.AddComponentParameter(3, "CustomizeElement", (Action<GridCustomizeElementEventArgs>)CustomUtils.Grid_CustomizeElement);
                    template.AddComponentParameter(4, "ColumnResizeMode", GridColumnResizeMode.NextColumn);
                    template.AddComponentParameter(5, "SelectionMode", GridSelectionMode.Single);
                    template.AddComponentParameter(6, "FilterMenuButtonDisplayMode", GridFilterMenuButtonDisplayMode.Always);
                    template.AddComponentParameter(7, "KeyboardNavigationEnabled", true);
                    template.AddComponentParameter(8, "CssClass", "roundBorderCorrection");
                    template.AddComponentParameter(9, "TextWrapEnabled", false);
                    template.AddComponentParameter(10, "AllowSelectRowByClick", true);
                    template.AddComponentParameter(11, "VirtualScrollingEnabled", true);
                    // Only this grid turns off the pager and column reordering; the right-hand
                    // grid leaves both at the component's defaults.
                    template.AddComponentParameter(12, "PagerVisible", false);
                    template.AddComponentParameter(13, "AllowColumnReorder", false);
                    template.AddComponentParameter(14, "Columns", (RenderFragment)(gridColumns => { }));
                    // Runs after render with the component instance; the cast to DxGrid matches
                    // the component opened above, and the result is stored through the IGrid-typed
                    // property.
                    template.AddComponentReferenceCapture(15, value => GridIstruttorieInCorsoMenu = (DxGrid)value);
                    template.CloseComponent();
                }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(11);
                items.AddComponentParameter(12, "Row", 0);
                items.AddComponentParameter(13, "Column", 1);
                items.AddComponentParameter(14, "ColumnSpan", 1);
                items.AddComponentParameter(15, "CssClass", "homelabel");
                items.AddComponentParameter(16, "Template", (RenderFragment)(template =>
                {
                    template.AddMarkupContent(0, "<div class=\"d-flex p-3\"><b>Istruttorie Amministrative</b></div>");
                }));
                items.CloseComponent();

                // Column is set before Row here, unlike the other items; parameter order does not
                // matter, but these sequence numbers must stay unique across all four items in
                // this builder.
                items.OpenComponent<DxGridLayoutItem>(17);
                items.AddComponentParameter(18, "Column", 1);
                items.AddComponentParameter(19, "Row", 1);
                items.AddComponentParameter(20, "ColumnSpan", 1);
                // Uses w-100 in place of the homelabel class that the headings use.
                items.AddComponentParameter(21, "CssClass", "w-100");
                items.AddComponentParameter(22, "Template", (RenderFragment)(template =>
                {
                    template.OpenComponent<DxGrid>(0);
                    template.AddComponentParameter(1, "ShowGroupPanel", ShowGroupPanel);
                    template.AddComponentParameter(2, "FocusedRowEnabled", true);
                    template.AddComponentParameter(3, "CustomizeElement", (Action<GridCustomizeElementEventArgs>)CustomUtils.Grid_CustomizeElement);
                    template.AddComponentParameter(4, "ColumnResizeMode", GridColumnResizeMode.NextColumn);
                    template.AddComponentParameter(5, "SelectionMode", GridSelectionMode.Single);
                    template.AddComponentParameter(6, "FilterMenuButtonDisplayMode", GridFilterMenuButtonDisplayMode.Always);
                    template.AddComponentParameter(7, "KeyboardNavigationEnabled", true);
                    template.AddComponentParameter(8, "CssClass", "roundBorderCorrection");
                    template.AddComponentParameter(9, "TextWrapEnabled", false);
                    template.AddComponentParameter(10, "AllowSelectRowByClick", true);
                    template.AddComponentParameter(11, "VirtualScrollingEnabled", true);
                    template.AddComponentParameter(12, "Columns", (RenderFragment)(gridColumns => { }));
                    template.AddComponentReferenceCapture(13, value => GridIstruttorieAmministrativeMenu = (DxGrid)value);
                    template.CloseComponent();
                }));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
