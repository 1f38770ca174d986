/*
 * Collects the settings and click handlers for a Blazor grid toolbar. Parent components pass in
 * boolean flags, a custom button's label, icon and enable override, and one EventCallback per
 * action. Each handler method awaits its matching callback, so the toolbar does no work of its own
 * and control goes back to the component that supplied the callback. The class keeps no state
 * between calls, so the handlers can run in any order.
 */
using Microsoft.AspNetCore.Components;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid
{
    public partial class GenericToolbar
    {
        #region PARAMETER

        [Parameter]
        public bool HasNew { get; set; }

        [Parameter]
        public bool HasOpen { get; set; }

        [Parameter]
        public bool HasDelete { get; set; }

        [Parameter]
        public bool HasTools { get; set; }

        [Parameter]
        public EventCallback OnClickNew { get; set; }

        [Parameter]
        public EventCallback OnClickOpen { get; set; }

        [Parameter]
        public EventCallback OnClickDelete { get; set; }

        [Parameter]
        public EventCallback OnClickCSV { get; set; }

        [Parameter]
        public EventCallback OnClickXML { get; set; }

        [Parameter]
        public EventCallback OnClickExportWizard { get; set; }

        [Parameter]
        public EventCallback OnClickXls { get; set; }

        [Parameter]
        public EventCallback OnClickPanel { get; set; }

        [Parameter]
        public EventCallback OnClickColumnChooser { get; set; }

        [Parameter]
        public EventCallback OnClickSaveConfiguration { get; set; }

        [Parameter]
        public bool IsOpenDeleteEnabled { get; set; }

        [Parameter]
        public string CustomButtonName { get; set; }

        [Parameter]
        public EventCallback OnClickCustom { get; set; }

        [Parameter]
        public bool HasCustomButton { get; set; }

        /// <summary>
        /// Added after the base "galvitra-button" class. A null value leaves only the base class.
        /// </summary>
        [Parameter]
        public string CustomButtonIcon { get; set; }

        /// <summary>
        /// The type is nullable, so leaving it unset (null) is different from passing an explicit
        /// false. This lets a parent choose between no override and a forced value.
        /// </summary>
        [Parameter]
        public bool? CustomButtonEnabledOverride { get; set; }

        #endregion
        #region OPERATION

        /// <summary>
        /// Awaits the parent's callback. If the parent bound no delegate, InvokeAsync completes at
        /// once and nothing happens. Blazor then re-renders the receiving component after the
        /// delegate runs.
        /// </summary>
        public async Task HandleNew()
        {
            await OnClickNew.InvokeAsync();
        }

        public async Task HandleOpen()
        {
            await OnClickOpen.InvokeAsync();
        }

        public async Task HandleDelete()
        {
            await OnClickDelete.InvokeAsync();
        }

        /// <summary>
        /// Each export handler forwards to a separate callback. For example, this one raises
        /// OnClickXls and not the XML or CSV callbacks.
        /// </summary>
        public async Task ExportXlsItem_Click()
        {
            await OnClickXls.InvokeAsync();
        }

        public async Task ExportXmlItem_Click()
        {
            await OnClickXML.InvokeAsync();
        }

        public async Task ExportCsvItem_Click()
        {
            await OnClickCSV.InvokeAsync();
        }

        public async Task ExportWizard_Click()
        {
            await OnClickExportWizard.InvokeAsync();
        }

        public async Task HandleColumnChooser()
        {
            await OnClickColumnChooser.InvokeAsync();
        }

        public async Task HandlePanel()
        {
            await OnClickPanel.InvokeAsync();
        }

        /// <summary>
        /// Raises OnClickCustom the same way, whatever label or icon the custom button shows.
        /// </summary>
        public async Task HandleCustom()
        {
            await OnClickCustom.InvokeAsync();
        }

        /// <summary>
        /// Last handler, forwarding to OnClickSaveConfiguration. It is awaited, so any exception
        /// from the parent's delegate reaches the caller of this method.
        /// </summary>
        public async Task HandleSaveConfiguration()
        {
            await OnClickSaveConfiguration.InvokeAsync();
        }

        #endregion
    }
}
