using DevExpress.Blazor;
using Torlanex.Core.Models.JobLog.Dtos;
using Torlanex.Core.Models.JobLog.Enums;
using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Torlanex.Blazor.Components.Progress
{
    /// <summary>
    /// Represents the progress component.
    /// </summary>
    public partial class ProgressComponent
    {
        #region Model
        /// <summary>
        /// Content inserted in between the two template.
        /// </summary>
        [Parameter]
        public RenderFragment ChildContent { get; set; } = null;

        /// <summary>
        /// Selected data item in loglist.
        /// </summary>
        protected object SelectedRecord
        {
            get
            {
                // GridItems stays null until the grid has rendered and its reference is captured.
                // The grid is rendered only while IsSummaryVisible is true, so until then this
                // returns null.
                return GridItems != null ? GridItems.SelectedDataItem : null;
            }
            set
            {
                // BeginUpdate and EndUpdate wrap the selection change so the grid applies it as
                // one batched update.
                GridItems.BeginUpdate();
                GridItems.SelectedDataItem = value;
                GridItems.EndUpdate();
            }
        }
        /// <summary>
        /// Value used to visualize the GroupPanel in <see cref="GridItems"/>
        /// </summary>
        protected bool ShowGroupPanel { get; set; } = false;
        /// <summary>
        /// Indicates if the process is running.
        /// </summary>
        protected bool IsProcessRunning { get => JobInfos.ProgressState == ProgressState.Handling || JobInfos.ProgressState == ProgressState.Information; }
        /// <summary>
        /// Indicates if the Progress bar can be visualized.
        /// </summary>
        protected bool CanShowProgress { get => IsProgressBarVisible && IsProcessRunning; }
        #endregion

        #region Methods
        /// <summary>
        /// Handles the custom operations on Toolbar click event
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private async Task OnToolbarCategorieItemClick(ToolbarItemClickEventArgs e)
        {
            // These strings must match the Name attributes of the toolbar items in the markup. A
            // name that matches none of them does nothing. Both exports use "ExportResult" as the
            // file name.
            if (e.ItemName == "MostraNascondiRaggruppamento")
                ShowGroupPanel = !ShowGroupPanel;
            else if (e.ItemName == "ScegliCampi")
                GridItems.ShowColumnChooser();
            else if (e.ItemName == "ExportToCsv")
                await GridItems.ExportToCsvAsync("ExportResult");
            else if (e.ItemName == "ExportToXlsx")
                await GridItems.ExportToXlsxAsync("ExportResult");
        }

        /// <summary>
        /// Handles the class customization for the Row in items grid.
        /// </summary>
        /// <param name="e"></param>
        protected void OnCustomizeGridLogsElement(GridCustomizeElementEventArgs e)
        {
            // Rows with an odd visible index get the alternate class, giving stripes: rows 0, 2
            // and 4 stay plain while 1, 3 and 5 get "alt-item". Both the row and its cells are
            // tagged so that cell styling follows the stripe too.
            if ((e.ElementType == GridElementType.DataRow || e.ElementType == GridElementType.DataCell) && e.VisibleIndex % 2 == 1)
                e.CssClass = "alt-item";
        }

        /// <summary>
        /// Handles the On Grid Filter Changed event
        /// </summary>
        /// <param name="args"></param>
        protected virtual void OnGridFilterChanged(GridFilterCriteriaChangedEventArgs args)
        {
            // Keeps only the most recent filter criteria, replacing earlier ones. The method is
            // virtual so derived components can react to filter changes.
            GridFilters = args;
        }

        /// <summary>
        /// Gets the color for the process status.
        /// </summary>
        /// <param name="progressState"></param>
        /// <returns></returns>
        protected string GetDescriptionColor(ProgressState progressState)
        {
            // Error maps to the warning colour and HandlingError to the danger colour. Every other
            // state returns an empty string, so the status text keeps the default colour.
            return progressState switch
            {
                ProgressState.Error => "text-warning",
                ProgressState.HandlingError => "text-danger",
                _ => string.Empty,
            };
        }
        #endregion

        #region Parameters
        /// <summary>
        /// Represents the Data Item received for this component.
        /// </summary>
        [Parameter] public BaseJobAggregateInfosDto JobInfos { get; set; } = new();

        /// <summary>
        /// Represents the Additional columns to visualize in dxGrid.
        /// </summary>
        [Parameter] public IEnumerable<Models.DataColumnKeyValue> AdditionalColumns { get; set; } = Enumerable.Empty<Models.DataColumnKeyValue>();

        /// <summary>
        /// Enables the progress bar to be shown when the process is running
        /// </summary>
        [Parameter] public bool IsProgressBarVisible { get; set; } = true;

        /// <summary>
        /// Enables the summary informations to be shown.
        /// </summary>
        [Parameter] public bool IsSummaryVisible { get; set; } = true;
        #endregion

        #region Fields
        /// <summary>
        /// Reference to the bound it <see cref="DxGrid"/>
        /// </summary>
        protected DxGrid GridItems { get; set; } = null;
        /// <summary>
        /// Object containing the status of the filters applied to the <see cref="GridItems"/>.
        /// </summary>
        protected GridFilterCriteriaChangedEventArgs GridFilters { get; set; } = null;
        #endregion
    }
}
