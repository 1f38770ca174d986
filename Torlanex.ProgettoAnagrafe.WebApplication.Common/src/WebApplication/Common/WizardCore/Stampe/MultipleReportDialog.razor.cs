/*
 * Shows a full-screen DevExpress window with one tab per report row, each tab hosting a
 * KRepViewComponent that renders that report. When the component initializes, it posts each row's
 * XML options to the documents API. From the result and the row it builds a ReportRequestDTO and
 * stores it in a ReportTab. The render tree is built by hand: BuildRenderTree opens the window,
 * BuildWindowContent lays out a header, body and footer grid, and BuildBody places BuildTabs in a
 * centre column between two empty side columns.
 */
using DevExpress.Blazor;
using DevExpress.Blazor.RichEdit;
using DevExpress.XtraReports.UI;
using Torlanex.ProgettoAnagrafe.Common.Models;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Documenti;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Stampe;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Models;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Stampe
{
    public class MultipleReportDialog : ComponentBase
    {
        /// <summary>
        /// Used only in OnInitializedAsync, to fetch the parameters of each report.
        /// </summary>
        [Inject]
        private RestAPI Apis { get; set; }

        /// <summary>
        /// Also written locally by the window's VisibleChanged handler, but the parent's value
        /// replaces it whenever the parent re-renders with a new value.
        /// </summary>
        [Parameter]
        public bool IsVisible { get; set; }
        [Parameter]
        public EventCallback OnClose { get; set; }

        [Parameter]
        public TipoModulo Modulo { get; set; }

        [Parameter]
        public string Title { get; set; } = "";

        /// <summary>
        /// Defaults to an empty list, so a dialog opened without reports renders an empty DxTabs.
        /// </summary>
        [Parameter]
        public List<ReportsByIDTipoRowDTO> Reports { get; set; } = new();

        protected bool IsLoading { get; set; } = false;
        /// <summary>
        /// Filled once during initialization and read on every render by BuildTabs, so the tabs
        /// reflect Reports as it was when the component first initialized.
        /// </summary>
        private List<ReportTab> Tabs { get; set; } = new();

        /// <summary>
        /// Reports are processed one at a time, awaiting each API call before the next, so the tabs
        /// keep the order of Reports. If a call throws, the loop stops, and only the reports before
        /// it get a tab.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            // le tab sono create in modo statico, in base ai report trovati nella tabella
            foreach(var report in this.Reports)
            {
                //viene comunque prelevata dal db la stringa xml dei parametri
                var docOptions = await Apis.Post<GetOptionsRequestDTO, DocumentoOptionsDTO>("api/Documenti/GetOptions", new GetOptionsRequestDTO()
                {
                    XMLOptions = report.XMLOptions,
                });
                // The request combines three values: the row's report name, the row's query as the
                // filter, and the parameters read back from the API response.
                var request = new ReportRequestDTO()
                {
                    ReportName = report.Report,
                    Parameters = docOptions.parametri,
                    Filtro = report.Query,
                };
                Tabs.Add(new ReportTab()
                {
                    ReportRow = report,
                    Request = request
                });
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            // Sequence numbers here are fixed literals so Blazor's diffing can match frames
            // between renders; each nested RenderFragment counts its own sequence from 0.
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
            // The window can change its own visibility, so the local IsVisible value is updated
            // here; when it hides itself the parent is told through OnClose.
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value =>
            {
                // Storing the new value keeps the next render's Visible parameter consistent with
                // what the window already shows.
                IsVisible = value;
                if (!value)
                    return OnClose.InvokeAsync();
                return Task.CompletedTask;
            }));
            // The window content is passed as a method-group RenderFragment, so it is rebuilt from
            // current state each time the window renders.
            builder.AddAttribute(11, "ChildContent", (RenderFragment)BuildWindowContent);
            builder.CloseComponent();
        }

        private void BuildWindowContent(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            builder.AddComponentParameter(1, "CssClass", "DetailView");
            builder.AddComponentParameter(2, "RowSpacing", "20px");
            // Three rows: header and body size to their content, and the last row takes the
            // remaining height. The minmax(0, 1fr) stops that last row from growing past the
            // available space because of its content's minimum size.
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
                items.AddAttribute(2, "Template", (RenderFragment)BuildHeader);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(3);
                items.AddComponentParameter(4, "Row", 1);
                items.AddAttribute(5, "Template", (RenderFragment)BuildBody);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(6);
                items.AddComponentParameter(7, "Row", 2);
                items.AddComponentParameter(8, "Area", "footer");
                items.AddComponentParameter(9, "CssClass", "TablesDetailViewContent");
                // The footer occupies the third grid row but renders nothing.
                items.AddAttribute(10, "Template", (RenderFragment)(footer => { }));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildHeader(RenderTreeBuilder builder)
        {
            // The loader is always rendered; it receives IsLoading on each render.
            builder.OpenComponent<Components.Loader.Loader>(0);
            builder.AddComponentParameter(1, "IsLoading", IsLoading);
            builder.CloseComponent();

            builder.OpenComponent<DxButton>(2);
            builder.AddComponentParameter(3, "RenderStyle", ButtonRenderStyle.Primary);
            builder.AddComponentParameter(4, "CssClass", "back-button");
            // The back button wraps OnClose directly, so it notifies the parent without changing
            // the local IsVisible. The dialog hides only when the parent passes false back in.
            builder.AddComponentParameter(5, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, OnClose));
            builder.AddComponentParameter(6, "Attributes", new Dictionary<string, object>() { ["title"] = "Indietro" });
            builder.CloseComponent();

            builder.OpenComponent<Components.Modal.DetailViewHeader.DetailViewHeader>(7);
            builder.AddComponentParameter(8, "Title", Title);
            builder.AddComponentParameter(9, "IsNew", true);
            builder.CloseComponent();
        }

        private void BuildBody(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGridLayout>(0);
            // A single row of flexible height, split into three columns. With a 1000px-wide area,
            // for example, the side columns take 150px each and the centre column gets the
            // remaining 700px.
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
                // The side cells only carry the navigation CSS class and stay empty, acting as
                // margins around the tabs.
                items.AddAttribute(4, "Template", (RenderFragment)(navigation => { }));
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(5);
                items.AddComponentParameter(6, "Row", 0);
                items.AddComponentParameter(7, "Column", 1);
                items.AddComponentParameter(8, "CssClass", "DetailViewModelContent");
                items.AddAttribute(9, "Template", (RenderFragment)BuildTabs);
                items.CloseComponent();

                items.OpenComponent<DxGridLayoutItem>(10);
                items.AddComponentParameter(11, "Row", 0);
                items.AddComponentParameter(12, "Column", 2);
                items.AddComponentParameter(13, "CssClass", "DetailViewNavigation");
                items.AddAttribute(14, "Template", (RenderFragment)(navigation => { }));
                items.CloseComponent();
            }));
            builder.CloseComponent();
        }

        private void BuildTabs(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxTabs>(0);
            builder.AddAttribute(1, "ChildContent", (RenderFragment)(tabs =>
            {
                // The foreach variable is a fresh variable on each iteration, so each page's
                // ChildContent lambda captures its own tab rather than the last one. Every page
                // reuses sequence 0, so pages are matched by position when re-rendering.
                foreach (var tab in Tabs)
                {
                    tabs.OpenComponent<DxTabPage>(0);
                    // The same description is used as both the tab caption and the embedded
                    // viewer's title.
                    tabs.AddComponentParameter(1, "Text", tab.ReportRow.CertificatoDescrizione);
                    tabs.AddAttribute(2, "ChildContent", (RenderFragment)(page =>
                    {
                        // The request built during initialization is not passed as a whole: its
                        // name, filter and parameters go in as separate parameters, alongside the
                        // full report row and the dialog's module.
                        page.OpenComponent<KRepViewComponent>(0);
                        page.AddComponentParameter(1, "IsWindow", false);
                        page.AddComponentParameter(2, "HasTitle", false);
                        page.AddComponentParameter(3, "Modulo", Modulo);
                        page.AddComponentParameter(4, "Title", tab.ReportRow.CertificatoDescrizione);
                        page.AddComponentParameter(5, "ReportName", tab.Request.ReportName);
                        page.AddComponentParameter(6, "ReportRow", tab.ReportRow);
                        page.AddComponentParameter(7, "Filtro", tab.Request.Filtro);
                        page.AddComponentParameter(8, "Parameters", tab.Request.Parameters);
                        page.CloseComponent();
                    }));
                    tabs.CloseComponent();
                }
            }));
            builder.CloseComponent();
        }
    }
}
