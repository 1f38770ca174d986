using DevExpress.Blazor;
using Torlanex.Blazor.Components.Progress.Models;
using Torlanex.Core.Models.JobLog;
using Torlanex.Core.Models.JobLog.Dtos;
using Torlanex.Core.Models.JobLog.Enums;
using Microsoft.AspNetCore.Components;

namespace Torlanex.Blazor.Components.Progress
{
    /// <summary>
    ///     Classe per la barra di Progresso
    /// </summary>
    /// <typeparam name="T">Riferimento al tipo di Record Salvato</typeparam>
    public partial class GenericProgressComponent<T> where T : BaseJobLog, new()
    {

        #region Parameter results Output

        /// <summary>
        ///     Il componente accetta di astrarsi gracie al tipo <see cref="BaseJobAggregateInfosDto{T}" />.
        ///     Il tipo  conterrà le metriche di successo e di progresso (se implementato)
        /// </summary>
        [Parameter] public BaseJobAggregateInfosDto<T> JobInfos { get; set; } = new BaseJobAggregateInfosDto<T>();

        /// <summary>
        ///     Contenuto aggiuntivo mostrato sotto la griglia dei risultati
        /// </summary>
        [Parameter] public RenderFragment ChildContent { get; set; }

        #endregion

        #region Grid Results Output

        /// <summary>
        ///     Eventuali colonne aggiuntive da mostrare nel risultato
        /// </summary>
        [Parameter] public IEnumerable<DataColumnKeyValue> AdditionalColumns { get; set; } = Enumerable.Empty<DataColumnKeyValue>();

        /// <summary>
        ///     Visualizzazione della riassuntiva
        /// </summary>
        [Parameter] public bool IsSummaryVisible { get; set; } = true;

        /// <summary>
        ///     Visualizzazione della Barra di progresso
        /// </summary>
        [Parameter] public bool IsProgressBarVisible { get; set; } = true;

        /// <summary>
        ///     Istanza della griglia dei risultati
        /// </summary>
        protected DxGrid GridItems { get; set; } = null;

        /// <summary>
        ///     Ultimo filtro utilizzato
        /// </summary>
        protected GridFilterCriteriaChangedEventArgs GridFilters { get; set; } = null;

        /// <summary>
        ///     Pannello Raggruppamento
        /// </summary>
        protected bool ShowGroupPanel { get; set; }

        #endregion

        #region Support methods

        /// <summary>
        /// Bound two-way to the grid's SelectedDataItem, so the grid instance itself is the only
        /// store of the selection.
        /// </summary>
        protected object SelectedRecord
        {
            // Returns null while the grid has not been rendered, for example while the summary is
            // hidden.
            get => GridItems?.SelectedDataItem;

            set
            {
                // The selection is set between BeginUpdate and EndUpdate so the grid applies it in
                // one batch; the setter assumes the grid is rendered, because GridItems stays null
                // while IsSummaryVisible is false, even though the getter tolerates that with a
                // null check.
                GridItems.BeginUpdate();
                GridItems.SelectedDataItem = value;
                GridItems.EndUpdate();
            }
        }

        /// <inheritdoc cref="ProgressState.Running" />
        /// <inheritdoc cref="ProgressState.NotInitialized" />
        protected bool IsProcessRunning => JobInfos.ProgressState is ProgressState.Running or ProgressState.NotInitialized;

        /// <summary>
        ///     Logica per la validazione del poter vedere il progresso.
        /// </summary>
        protected bool CanShowProgress => IsProgressBarVisible && IsProcessRunning;

        #endregion

        #region Events

        /// <summary>
        ///     Evento di Submit del toolbar della Griglia
        /// </summary>
        /// <param name="e"></param>
        /// <returns></returns>
        private async Task OnToolbarCategorieItemClick(ToolbarItemClickEventArgs e)
        {
            // These names must match the Name attributes of the toolbar items in the markup; an
            // unmatched name is ignored without error.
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
        ///     Metodo scatenato dalla griglia dei log.
        ///     Gestisce la colorazione alternata delle righe della griglia
        /// </summary>
        protected void OnCustomizeGridLogsElement(GridCustomizeElementEventArgs e)
        {
            // and uses the GridCustomizeElementEventArgs.VisibleIndex property to distinguish even and odd data rows.
            // Read more at: https://supportcenter.devexpress.com/ticket/details/t1114292/grid-how-to-change-the-background-color-of-filter-row
            if ((e.ElementType == GridElementType.DataRow || e.ElementType == GridElementType.HeaderRow) &&
                e.VisibleIndex % 2 == 1)
                e.CssClass = "alt-item";
        }

        /// <summary>
        ///     Evento scatenato alla modifica o all'aggiunta di un filtro dalla griglia
        /// </summary>
        /// <param name="args"></param>
        protected virtual void OnGridFilterChanged(GridFilterCriteriaChangedEventArgs args)
        {
            // Only the latest criteria are kept; each change replaces the previous one, and the
            // value stays null until the grid raises its first filter change.
            GridFilters = args;
        }

        /// <summary>
        ///     Calcola il colore del titolo di progresso in base allo stato corrente.
        /// </summary>
        /// <returns>La classe CSS corrispondente al colore in base allo stato.</returns>
        protected string GetDescriptionColor(ProgressState progressState)
        {
            // ReSharper disable once ConvertSwitchStatementToSwitchExpression
            switch (progressState)
            {
                // Only Warnings and Error get a colour class; every other state, including Running
                // and NotInitialized, yields an empty string, so the description keeps the default
                // text colour.
                case ProgressState.Warnings:
                    return "text-warning";
                case ProgressState.Error:
                    return "text-danger";
                default:
                    return string.Empty;
            }
        }

        #endregion

    }
}
