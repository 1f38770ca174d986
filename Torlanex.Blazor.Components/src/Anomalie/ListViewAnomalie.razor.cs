/*
 * Shows a list of anomalies in a DevExpress grid, with a toolbar whose items open the column
 * chooser or export the grid to CSV or XLSX. The parent passes AnomalieList, and
 * OnParametersSetAsync puts that list into DataSource, which BuildRenderTree binds to the grid.
 * The grid instance is captured into AnomalieGrid during rendering. The toolbar click handler
 * matches the item Name and calls methods on that instance, so those actions only work after the
 * first render. Exported cells pass through CustomizeExportCell, and rows are striped by
 * Grid_UseAlternateItem.
 */
using DevExpress.Blazor;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;
using Torlanex.Blazor.Components.Utils;
using Tenancy.SharedLibrary;
using Torlanex.Core.Models.JobLog.Enums;
using Torlanex.Core.Models.Anomalie;

namespace Torlanex.Blazor.Components.Anomalie
{
    public class ListViewAnomalie : ComponentBase
    {
        [Parameter]
        public  List<AnomaliaDto> AnomalieList { get; set; } = new List<AnomaliaDto>();

        /// <summary>
        /// Stays null until a non-null AnomalieList arrives, so the grid renders with no data
        /// before then.
        /// </summary>
        protected List<AnomaliaDto> DataSource = null;

        protected DevExpress.Blazor.DxGrid AnomalieGrid { get; set; }

        /// <summary>
        /// Builds the grid and toolbar by hand. The sequence numbers are fixed literals so the
        /// renderer can match frames between renders; they only need to increase within each
        /// builder, and gaps are allowed.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxGrid>(0);
            builder.AddAttribute(1, "CustomizeElement", new Action<GridCustomizeElementEventArgs>(Grid_UseAlternateItem));
            builder.AddAttribute(2, "Data", DataSource);
            builder.AddAttribute(3, "VirtualScrollingEnabled", true);
            builder.AddAttribute(4, "FilterMenuButtonDisplayMode", GridFilterMenuButtonDisplayMode.Always);
            builder.AddAttribute(5, "SelectionMode", GridSelectionMode.Single);
            builder.AddAttribute(6, "AllowSelectRowByClick", true);
            builder.AddAttribute(7, "AllowSort", true);
            builder.AddAttribute(8, "ShowSearchBox", false);
            builder.AddAttribute(9, "AutoExpandAllGroupRows", true);
            builder.AddAttribute(10, "CssClass", "h-100gaptoolbar");
            builder.AddAttribute(11, "Columns", (RenderFragment)(columns =>
            {
                columns.OpenComponent<DxGridDataColumn>(12);
                columns.AddAttribute(13, "Caption", "Id");
                columns.AddAttribute(14, "FieldName", "Id");
                columns.AddAttribute(15, "Width", "80");
                columns.CloseComponent();

                columns.OpenComponent<DxGridDataColumn>(17);
                columns.AddAttribute(18, "FieldName", "Status");
                columns.AddAttribute(19, "Caption", " ");
                columns.AddAttribute(20, "Width", "90");
                columns.AddAttribute(21, "MinWidth", 90);
                columns.AddAttribute(22, "TextAlignment", GridTextAlignment.Center);
                columns.AddAttribute(23, "AllowGroup", (bool?)false);
                columns.AddAttribute(24, "AllowSort", (bool?)false);
                columns.AddAttribute(25, "FilterRowEditorVisible", false);
                // Status cells show an HTML badge instead of the enum value. The DataItem is cast
                // back to AnomaliaDto, so rows must be of that type.
                columns.AddAttribute(26, "CellDisplayTemplate", (RenderFragment<GridDataColumnCellDisplayTemplateContext>)(context => cell =>
                {
                    cell.AddContent(27, IconHelper.GetIssueTypeIconHtml((context.DataItem as AnomaliaDto).Status));
                }));
                columns.CloseComponent();

                columns.OpenComponent<DxGridDataColumn>(29);
                columns.AddAttribute(30, "Caption", "Tipologia anomalia");
                columns.AddAttribute(31, "FieldName", "Tipo");
                columns.AddAttribute(32, "Width", "350");
                columns.CloseComponent();

                columns.OpenComponent<DxGridDataColumn>(34);
                columns.AddAttribute(35, "Caption", "Descrizione");
                columns.AddAttribute(36, "FieldName", "Descrizione");
                columns.CloseComponent();
            }));
            // Stores the live grid once it has rendered; before that AnomalieGrid is null.
            builder.AddComponentReferenceCapture(37, grid => AnomalieGrid = (DxGrid)grid);
            builder.CloseComponent();

            builder.OpenComponent<DxToolbar>(39);
            builder.AddAttribute(40, "CssClass", "ListViewToolbar");
            builder.AddAttribute(41, "ItemClick", EventCallback.Factory.Create<ToolbarItemClickEventArgs>(this, OnToolbarEventiItemClick));
            builder.AddAttribute(42, "Items", (RenderFragment)(toolbar =>
            {
                toolbar.OpenComponent<DxToolbarItem>(43);
                toolbar.AddAttribute(44, "Text", "Strumenti");
                toolbar.AddAttribute(45, "IconCssClass", "galvitra-button instruments");
                toolbar.AddAttribute(46, "BeginGroup", true);
                toolbar.AddAttribute(47, "Items", (RenderFragment)(tools =>
                {
                    tools.OpenComponent<DxToolbarItem>(48);
                    tools.AddAttribute(49, "IconCssClass", "galvitra-button options_button smallSize");
                    tools.AddAttribute(50, "Text", "Personalizza");
                    tools.AddAttribute(51, "BeginGroup", true);
                    tools.AddAttribute(52, "Items", (RenderFragment)(customize =>
                    {
                        customize.OpenComponent<DxToolbarItem>(53);
                        customize.AddAttribute(54, "IconCssClass", "galvitra-button columnChooser smallSize");
                        customize.AddAttribute(55, "CssClass", "column-chooser-button");
                        // This Name, like those of the export items below, is the key
                        // OnToolbarEventiItemClick compares against, so a rename must be made in
                        // both places.
                        customize.AddAttribute(56, "Name", "ScegliCampi");
                        customize.AddAttribute(57, "Text", "Scegli Campi");
                        customize.AddAttribute(58, "Tooltip", "Scegli Campi");
                        customize.CloseComponent();

                        customize.OpenComponent<DxToolbarItem>(60);
                        customize.AddAttribute(61, "IconCssClass", "galvitra-button grouping_button smallSize");
                        customize.AddAttribute(62, "Name", "MostraNascondiRaggruppamento");
                        customize.AddAttribute(63, "Text", "Raggruppamento");
                        customize.AddAttribute(64, "Tooltip", "Mostra/Nascondi Raggruppamento");
                        customize.CloseComponent();
                    }));
                    tools.CloseComponent();

                    tools.OpenComponent<DxToolbarItem>(66);
                    tools.AddAttribute(67, "IconCssClass", "galvitra-button export smallSize");
                    tools.AddAttribute(68, "Text", "Esporta");
                    tools.AddAttribute(69, "BeginGroup", true);
                    tools.AddAttribute(70, "Items", (RenderFragment)(export =>
                    {
                        export.OpenComponent<DxToolbarItem>(71);
                        export.AddAttribute(72, "IconCssClass", "galvitra-button exportToCsv smallSize");
                        export.AddAttribute(73, "Name", "ExportToCsv");
                        export.AddAttribute(74, "Text", "Esporta su File CSV");
                        export.AddAttribute(75, "Tooltip", "Esporta su File CSV");
                        export.CloseComponent();

                        export.OpenComponent<DxToolbarItem>(77);
                        export.AddAttribute(78, "IconCssClass", "galvitra-button exportToXlsx smallSize");
                        export.AddAttribute(79, "Name", "ExportToXlsx");
                        export.AddAttribute(80, "Text", "Esporta su Foglio di Calcolo");
                        export.AddAttribute(81, "Tooltip", "Esporta su Foglio di Calcolo");
                        export.CloseComponent();
                    }));
                    tools.CloseComponent();
                }));
                toolbar.CloseComponent();
            }));
            builder.CloseComponent();
        }

        /// <summary>
        /// A null AnomalieList leaves the previous DataSource in place rather than clearing the
        /// grid. A non-null list is shared by reference, not copied.
        /// </summary>
        protected override Task OnParametersSetAsync()
        {

            if (AnomalieList != null)
                DataSource = AnomalieList;

            return base.OnParametersSetAsync();
        }


        /// <summary>
        /// Matches on the clicked item's Name; names with no matching branch, including the parent
        /// group items, do nothing.
        /// </summary>
        private async Task OnToolbarEventiItemClick(ToolbarItemClickEventArgs e)
        {
            if (e == null) { throw new ArgumentNullException("e"); }
            else if (e.ItemName == "ScegliCampi")
            {
                AnomalieGrid?.ShowColumnChooser();
            }
            else if (e.ItemName == "ExportToCsv")
            {
                // Both exports write a file named ExportResult and send every cell through
                // CustomizeExportCell.
                await AnomalieGrid.ExportToCsvAsync("ExportResult", new GridCsvExportOptions()
                {
                    CustomizeCell = CustomizeExportCell
                });
            }
            else if (e.ItemName == "ExportToXlsx")
            {
                await AnomalieGrid.ExportToXlsAsync("ExportResult", new GridXlExportOptions()
                {
                    CustomizeCell = CustomizeExportCell
                });
            }
        }
        /// <summary>
        /// Makes exports show the Status enum as text instead of the badge markup used on screen.
        /// </summary>
        internal static void CustomizeExportCell(GridExportCustomizeCellEventArgs args)
        {
            if (args.AreaType == DevExpress.Export.SheetAreaType.DataArea)
            {
                // Only data cells of the Status column are rewritten, and the cast assumes the
                // exported value is a LogType.
                if (args.ColumnFieldName == nameof(AnomaliaDto.Status))
                    args.Value = ((LogType)args.Value).GetDescription();
            }
            // Set for every cell, including headers and other columns, so the grid uses the args
            // as they stand after this method.
            args.Handled = true;
        }



        /// <summary>
        /// Gives odd visible rows the alt-item class: with visible indexes 0, 1, 2 and 3, rows 1
        /// and 3 are marked. Group rows share the same index, so the stripes run on across group
        /// headers.
        /// </summary>
        protected void Grid_UseAlternateItem(GridCustomizeElementEventArgs e)
        {
            // Apply a custom style if the element is a row, and the row is odd.
            if ((e.ElementType == GridElementType.DataRow || e.ElementType == GridElementType.GroupRow) && e.VisibleIndex % 2 == 1)
            {
                e.CssClass = "alt-item";
            }
        }
    }

}
