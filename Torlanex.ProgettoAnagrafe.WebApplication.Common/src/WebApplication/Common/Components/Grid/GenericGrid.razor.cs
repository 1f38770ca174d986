/*
 * Wraps a DevExpress Blazor grid for any list of T and passes row clicks, double clicks, open, new
 * and delete actions to the parent through callbacks. Before they are passed on, items read from
 * the grid become T through a JSON round trip. The grid's layout auto-loading event reads a
 * per-user list of layouts from local storage into gridSettings and keeps this grid's entry in
 * gridSetting. Auto-saving changes only that in-memory entry, and only SaveConfiguration_Click
 * writes the list back. Exports use the grid's own CSV and XLS export, or build XML from
 * DataSource by reflection. Deletion is two steps: HandleDelete shows a confirmation popup and
 * DeleteRow does the delete.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.GenericGridModels;
using Blazored.LocalStorage;
using Blazored.SessionStorage;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.Extensions.Configuration;
using Microsoft.JSInterop;
using System.Net.Http.Headers;
using System.Net.Http.Json;
using System.Security.Cryptography;
using System.Text.Json;
using System.Xml;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using System.Text.Json.Serialization;
using System.Reflection;
using Newtonsoft.Json;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;
using System.Security.Claims;
using System.IO;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Grid
{
    public partial class GenericGrid<T> : ComponentBase where T : class, new()
    {
        [Parameter]
        public bool IsSelectedItems { get; set; }
        [Inject]
        private NavigationManager NavManager { get; set; }
        [Inject]
        private IJSRuntime jsRuntime { get; set; }
        [Inject]
        private ISessionStorageService _sessionStorage { get; set; }
        [Inject]
        private ILocalStorageService _localstorage { get; set; }
        [Parameter]
        public List<string> ExcludedColumns { get; set; } = new List<string>();

        [Parameter]
        public List<T> DataSource { get; set; } = new List<T>();

        [Parameter]
        public List<T> SelectedItems { get; set; } = new List<T>();

        [Parameter]
        public EventCallback<GridFilterCriteriaChangedEventArgs> HandleFilter { get; set; }

        /// <summary>
        /// Receives the whole DataSource sorted by the grid's first sorted column, sent from
        /// OnChangeOrder.
        /// </summary>
        [Parameter]
        public EventCallback<List<T>> UpdateOrderedData { get; set; }

        /// <summary>
        /// Invoked by DeleteRow after confirmation, with a JSON copy of the selected item rather
        /// than the grid's own instance.
        /// </summary>
        [Parameter]
        public EventCallback<T> Delete { get; set; }

        /// <summary>
        /// Shared by CreateNew, HandleDoubleClick and HandleOpen through OpenDialog, so the parent
        /// handles new and existing rows in one handler.
        /// </summary>
        [Parameter]
        public EventCallback<T> OpenWindow { get; set; }

        /// <summary>
        /// Receives the raw grid data item, not converted to T.
        /// </summary>
        [Parameter]
        public EventCallback<object> RowClick { get; set; }

        [Parameter]
        public EventCallback<object> RowDoubleClick { get; set; }

        /// <summary>
        /// File name for the one-click XLS, CSV and XML exports; the wizard uses its own name from
        /// exportFilesModel.
        /// </summary>
        [Parameter]
        public string ExportFileName { get; set; } = "GenericExportFileName";

        [Parameter]
        public bool HasFilters { get; set; } = false;

        [Parameter]
        public bool HasSearchKey { get; set; } = false;

        [Parameter]
        public bool IsAutoResizing { get; set; } = false;

        /// <summary>
        /// Zero makes HandleWidth return 0 for every column that has no CustomColumnWidth entry.
        /// </summary>
        [Parameter]
        public int MinColumnWidth { get; set; } = 0;

        /// <summary>
        /// Exact caption matches here take precedence over MinColumnWidth and the fixed width
        /// table.
        /// </summary>
        [Parameter]
        public Dictionary<string, int>? CustomColumnWidth { get; set; }

        [Parameter]
        public bool HasCustomButton { get; set; } = false;

        [Parameter]
        public string CustomButtonName { get; set; } = null!;

        [Parameter]
        public EventCallback CustomButtonClick { get; set; }

        [Parameter]
        public string CustomButtonIcon { get; set; } = null!;

        [Parameter]
        public bool? CustomButtonEnabledOverride { get; set; } = null;

        [Parameter]
        public bool HasNew { get; set; } = true;

        [Parameter]
        public bool HasOpen { get; set; } = true;

        [Parameter]
        public bool HasDelete { get; set; } = true;

        [Parameter]
        public bool HasTools { get; set; } = true;

        [Parameter]
        public bool ShowHeader { get; set; } = true;

        [Parameter]
        public string SearchKey { get; set; } = string.Empty;

        [Parameter]
        public Dictionary<string, string> Filters { get; set; } = new Dictionary<string, string>();

        /// <summary>
        /// Set by HandleFilterCriteria when the visible row count differs from DataSource.Count,
        /// otherwise empty.
        /// </summary>
        public string FilteredMessage { get; set; } = string.Empty;
        public bool DialogVisible { get; set; } = false;

        /// <summary>
        /// Rebuilt from scratch on each filter change, holding only the equality parts of the
        /// grid's criteria.
        /// </summary>
        public Dictionary<string, string> ClientSideFilters { get; set; } = new Dictionary<string, string>();

        [Parameter]
        public string Class { get; set; } = "ListView";

        [Parameter]
        public bool RowsMinMax { get; set; } = true;

        [Parameter]
        public bool HasDoubleClick { get; set; } = true;

        [Parameter]
        public bool HasRowClick { get; set; } = true;

        [Parameter]
        public List<string> ExcludedFilters { get; set; } = new();

        /// <summary>
        /// Il chiave del dizionario è l'idnice ovvero la posizione da assegnare per l'ordinamento, mentre il valore è il nome della colonna della proprietà
        /// <example>
        /// <note type="caution">
        /// Il primo ordinamento da applicare in base il primo elemento (in base al tipo del dizionario) passato è pari a 0
        /// </note>
        /// <code>
        /// Sort = { { 0, "ContaminazioneNumGiorni" }, { 1, "FrazioneIDDecodifica" } };
        /// </code>
        /// </example>
        /// </summary>
        [Parameter]
        public Dictionary<int, string> Sort { get; set; } = new();

        public bool IsExportWizard { get; set; } = false;
        /// <summary>
        /// Supplies the export format, file name and chosen column captions read by
        /// HandleExportWizardSubmitAction.
        /// </summary>
        private ExportFilesModel exportFilesModel = null!;

        public bool ConfirmDeletePopupVisible { get; set; } = false;

        public bool ShowGroupPanel { get; set; } = false;

        public bool IsExportSubmitEnabled { get; set; } = false;

        /// <summary>
        /// Read by every selection, sorting, layout and export handler, so it must be bound before
        /// any of them run.
        /// </summary>
        public IGrid Grid { get; set; } = null!;

        /// <summary>
        /// Becomes true only after the first render.
        /// </summary>
        private bool PreRendered { get; set; }

        /// <summary>
        /// Holds the whole stored list for all grids and users, so a save writes back entries that
        /// belong to other grids too.
        /// </summary>
        private List<GridCustomSettingsStorage> gridSettings { get; set; } = new();
        /// <summary>
        /// Entry for this grid and user; auto-saving and saving both use it after the layout
        /// auto-loading event has set it.
        /// </summary>
        private GridCustomSettingsStorage gridSetting { get; set; } = null!;

        /// <summary>
        /// Holds a converted copy, not the grid's instance; HandleOpen and HandleDelete also
        /// require it to be non-null.
        /// </summary>
        public T SelectedRow { get; set; } = null!;

        protected override async Task OnInitializedAsync()
        {
            await base.OnInitializedAsync();
        }

        protected override Task OnAfterRenderAsync(bool firstRender)
        {
            return base.OnAfterRenderAsync(firstRender);
        }

        /// <summary>
        /// The parent gets the grid's own item, while SelectedRow keeps a T copy that later enables
        /// Open and Delete.
        /// </summary>
        public void HandleRowClick(GridRowClickEventArgs args)
        {
            if (HasRowClick)
            {
                object obj = this.Grid.GetDataItem(args.VisibleIndex);
                RowClick.InvokeAsync(obj);
                SelectedRow = ConvertObject(obj);
            }

        }

        /// <summary>
        /// Sorts the full DataSource, not only the visible rows. Only the first column returned by
        /// GetSortedColumns is applied, so with two sorted columns the second is ignored; with
        /// none, an unsorted copy is sent.
        /// </summary>
        public async Task OnChangeOrder(GridColumnSortOrder order)
        {
            var col = this.Grid.GetSortedColumns().FirstOrDefault();

            // OrderByDynamic takes the sorted column's field name and the given direction; ToList
            // sends a new list rather than the original.
            var ordered = col == null ? DataSource.ToList() : DataSource.AsQueryable().OrderByDynamic(col.FieldName ,order).ToList();

            await UpdateOrderedData.InvokeAsync(ordered);
        }

        /// <summary>
        /// The new() constraint allows an empty T here, and it goes through the same OpenWindow
        /// callback as editing an existing row.
        /// </summary>
        public async void CreateNew()
        {
            SelectedRow = new T();
            await OpenDialog(SelectedRow);
        }

        /// <summary>
        /// Both SelectedRow and the callback get the same converted instance.
        /// </summary>
        public async Task HandleDoubleClick(GridRowClickEventArgs args)
        {
            if (HasDoubleClick)
            {
                object obj = this.Grid.GetDataItem(args.VisibleIndex);
                T convertedObj = ConvertObject(obj);
                SelectedRow = convertedObj;
                await OpenDialog(convertedObj);
            }
        }

        /// <summary>
        /// Opens a fresh copy of the grid's selected item; SelectedRow only has to be non-null
        /// here, and its value is not used.
        /// </summary>
        public async Task HandleOpen()
        {
            if (this.Grid.SelectedDataItem != null && SelectedRow != null )
            {
                T obj = ConvertObject(this.Grid.SelectedDataItem);
                await OpenDialog(obj);
            }
        }

        public async Task OpenDialog(T obj)
        {
            await OpenWindow.InvokeAsync(obj);
        }

        /// <summary>
        /// Only shows the confirmation popup; DeleteRow does the delete when the user confirms.
        /// </summary>
        public void HandleDelete()
        {
            if (this.Grid.SelectedDataItem != null && SelectedRow != null )
            {
                ConfirmDeletePopupVisible = true;
            }
        }

        public void HandleCancel()
        {
            ConfirmDeletePopupVisible = false;
        }

        /// <summary>
        /// The popup is hidden and SelectedRow cleared before the parent is called, so Open and
        /// Delete stay disabled until another row is clicked.
        /// </summary>
        private async Task DeleteRow()
        {
            ConfirmDeletePopupVisible = false;
            T selectedItem = ConvertObject(this.Grid.SelectedDataItem);
            this.Grid.DeselectDataItem(selectedItem);
            SelectedRow = null!;
            await Delete.InvokeAsync(selectedItem);
        }

        /// <summary>
        /// Serializes the item with Newtonsoft and reads it back as T, so any object whose JSON
        /// property names match T's becomes a new T. Properties without a match keep T's defaults.
        /// A null input gives a null result, because it serializes to the JSON literal null.
        /// Changes to the result do not touch the grid's item.
        /// </summary>
        private T ConvertObject(object ob)
        {
            string JSON = Newtonsoft.Json.JsonConvert.SerializeObject(ob);
            return Newtonsoft.Json.JsonConvert.DeserializeObject<T>(JSON);
        }

        /// <summary>
        /// Picks a column width in this order: an exact CustomColumnWidth entry, then 0 when
        /// MinColumnWidth is 0, then the fixed caption table, then substring rules, then
        /// MinColumnWidth. For example, with MinColumnWidth 100, "Pratica" gives 500 and "Codice"
        /// gives 100; with MinColumnWidth 0, "Pratica" gives 0.
        /// </summary>
        private int HandleWidth(string fieldName)
        {
            int width = 0;

            if (CustomColumnWidth is not null && CustomColumnWidth.ContainsKey(fieldName))
            {
                width = CustomColumnWidth[fieldName];
                return width;
            }

            if (MinColumnWidth != 0)
            {
                switch (fieldName)
                {
                    case "Soggetto":
                        width = 200;
                        break;
                    case "Responsabile Avvio Proc.":
                        width = 200;
                        break;
                    case "Responsabile Fine Proc.":
                        width = 200;
                        break;
                    case "Cognome":
                        width = 200;
                        break;
                    case "Nome":
                        width = 200;
                        break;
                    case "Richiedente":
                        width = 300;
                        break;
                    case "Pratica":
                        width = 500;
                        break;
                    case "Motivo Emissione":
                        width = 300;
                        break;
                    case "Tipo":
                        width = 200;
                        break;
                    case "Ufficio":
                        width = 150;
                        break;
                    case "Certificato":
                        width = 150;
                        break;
                    case "Soggetto 1":
                        width = 300;
                        break;
                    case "Soggetto 2":
                        width = 300;
                        break;
                    case "Sezione":
                        width = 50;
                        break;
                    case "Registro":
                        width = 300;
                        break;
                    case "Procedimento":
                        width = 300;
                        break;
                    case "Rif. Registro":
                        width = 200;
                        break;
                    case "Rif. Procedimento":
                        width = 200;
                        break;
                    case "Revisione":
                        width = 300;
                        break;
                    case "Barrato":
                        width = 50;
                        break;
                    case "Scala":
                        width = 50;
                        break;
                    case "Piano":
                        width = 50;
                        break;
                    case "Interno":
                        width = 50;
                        break;
                    case "Ufficiale Compilatore":
                        width = 200;
                        break;
                    case "DescrizioneStato":
                        width = 200;
                        break;
                    case "Numero Atto":
                        width = 200;
                        break;
                    case "Deputati Collegio":
                        width = 200;
                        break;
                    case "Senato Collegio":
                        width = 100;
                        break;
                    case "Descrizione":
                        width = 300;
                        break;
                    case "Indirizzo":
                        width = 200;
                        break;
                    case "Cittadino":
                        width = 300;
                        break;
                    case "Europeo Parlamento":
                        width = 200;
                        break;
                    case "Cap":
                        width = 80;
                        break;
                    case "Comune":
                        width = 150;
                        break;
                    case "Provincia":
                        width = 50;
                        break;
                    case "Area Circolazione":
                        width = 200;
                        break;
                    default:
                        // Substring checks run in order and the first match wins; for example,
                        // "Motivo Rifiuto" gives 300, and "Motivo Emissione" has already matched
                        // its exact case above.
                        if (fieldName is null)
                        {
                            width = MinColumnWidth;
                        }else if (fieldName.Contains("Trascritto"))
                        {
                            width = 200;
                        }else if (fieldName.Contains("Trascirtto"))
                        {
                            width = 200;
                        }else if (fieldName.Contains("Motivo"))
                        {
                            width = 300;
                        }else if (fieldName.Contains("Perfezion"))
                        {
                            width = 300;
                        }else
                        {
                            width = MinColumnWidth;
                        }
                        break;
                }
            }

            return width;
        }

        /// <summary>
        /// The callback's task is not awaited, so the click handler returns at once.
        /// </summary>
        private void HandleCustomButtonClick()
        {
            CustomButtonClick.InvokeAsync();
        }

        /// <summary>
        /// The extra StateHasChanged makes markup that depends on PreRendered render again. In that
        /// second pass firstRender is false, so it does not loop.
        /// </summary>
        protected override void OnAfterRender(bool firstRender)
        {
            if (firstRender)
            {
                PreRendered = true;
                StateHasChanged();
            }
        }

        /// <summary>
        /// Runs when the grid restores its layout. It passes the current layout as the default for
        /// a missing entry and applies whichever entry is returned. It also sets gridSetting, which
        /// the saving methods rely on.
        /// </summary>
        private async Task Grid_LayoutAutoLoading(GridPersistentLayoutEventArgs e)
        {
            gridSetting = await LoadLayoutFromLocalStorageAsync(e.Layout);
            this.Grid.LoadLayout(gridSetting.Layout);
        }

        /// <summary>
        /// Updates only the in-memory entry; nothing reaches local storage until
        /// SaveConfiguration_Click runs.
        /// </summary>
        private async Task Grid_LayoutAutoSaving(GridPersistentLayoutEventArgs e)
        {
            gridSetting.Layout = e.Layout;
        }

        private async void SaveConfiguration_Click()
        {
            await SaveLayoutToLocalStorageAsync();
        }

        /// <summary>
        /// Returns the stored entry for this grid and user if present, otherwise a new entry seeded
        /// with the grid's current layout. When any storage read fails, the new entry has no username.
        /// </summary>
        private async Task<GridCustomSettingsStorage> LoadLayoutFromLocalStorageAsync(GridPersistentLayout layout)
        {
            try
            {
                var username = await _sessionStorage.GetItemAsync<string>("Username");

                var settings = await _localstorage.GetItemAsync<List<GridCustomSettingsStorage>>("GridSettingsStorageKey");

                if (settings is not null)
                {
                    // Keeps the stored list so a later save can replace this entry and write back
                    // the others unchanged.
                    gridSettings = settings;

                    // Cerco la configurazione griglia in base al nome della classe e all'username, altrimenti ne creo una nuova.
                    var customGridSettings = gridSettings.FirstOrDefault(x => x.GridName == DataSource.GetType().FullName && x.Username == username);

                    // Entries are keyed by DataSource's runtime type name, which is the generic
                    // List of T. All grids showing the same T therefore share one entry per user.
                    if(customGridSettings is not null)
                    {
                        return customGridSettings!;
                    }
                    else
                    {
                        return new GridCustomSettingsStorage()
                        {
                            Username = username,
                            GridName = DataSource.GetType().FullName!,
                            Layout = layout,
                        };
                    }
                }
                else
                {
                    // With nothing stored, gridSettings stays as it was before, and the new entry
                    // is added to it on the first save.
                    return new GridCustomSettingsStorage()
                    {
                        Username = username,
                        GridName = DataSource.GetType().FullName!,
                        Layout = layout,
                    };
                }
            }
            catch (Exception e)
            {
                // Session or local storage failed, so the entry has no username and is saved under
                // a null Username.
                return new GridCustomSettingsStorage()
                {
                    GridName = DataSource.GetType().FullName!,
                    Layout = layout,
                };
            }
        }

        /// <summary>
        /// Replaces any entry with the same GridName and Username, appends gridSetting and writes
        /// the whole list back under the same key. For example, [A/user1, B/user1] becomes
        /// [B/user1, A/user1] after saving A. Errors are swallowed, so a failed write leaves
        /// storage unchanged without notice.
        /// </summary>
        private async Task SaveLayoutToLocalStorageAsync()
        {
            try
            {
                if (gridSettings is not null)
                {
                    var toRemove = gridSettings.FirstOrDefault(x => x.GridName == gridSetting.GridName && x.Username == gridSetting.Username);

                    // List.Remove returns false when nothing matched, so a first save just
                    // appends.
                    gridSettings.Remove(toRemove);
                }

                gridSettings.Add(gridSetting);

                await _localstorage.SetItemAsync("GridSettingsStorageKey", gridSettings);
            }
            catch
            {

            }
        }

        /// <summary>
        /// Closes the wizard without exporting or changing any column.
        /// </summary>
        public void HandleExportWizardCancelAction()
        {
            IsExportWizard = false;
        }

        /// <summary>
        /// Wraps the export in BeginUpdate and EndUpdate. It turns off export for every column
        /// whose caption is not among the chosen captions, runs the chosen format, then turns
        /// export back on for every data column. That includes columns that had export disabled
        /// before the wizard ran.
        /// </summary>
        public async void HandleExportWizardSubmitAction()
        {
            IsExportWizard = false;
            this.Grid.BeginUpdate();

            foreach (var column in this.Grid.GetDataColumns().ToList())
            {
                // Captions are compared in upper case, so "Cognome" matches "COGNOME".
                if (!exportFilesModel.ExportColumnsList.Any(x => x.Caption.ToUpper() == column.Caption.ToUpper()))
                {
                    column.ExportEnabled = false;
                    this.StateHasChanged();
                }
            }

            // CSV and Excel use the grid's exporter, which respects ExportEnabled. XML is built by
            // hand. Any other format only restores the columns.
            switch (exportFilesModel.TipoExport)
            {
                case ExportFormatsEnum.CSV:
                await this.Grid.ExportToCsvAsync(exportFilesModel.NomeFile);
                    break;
                case ExportFormatsEnum.XML:
                    using (var stream = new MemoryStream())
                    {
                        using (var xmlWriter = XmlWriter.Create(stream)) { 
                            xmlWriter.WriteStartElement("DocumentElement"); // Tag root

                            // XML is built from DataSource, not from the grid view, so grid
                            // filtering and sorting do not affect it. Here the selected captions
                            // are matched to property names directly or through the grid columns.
                            var colonne = this.Grid.GetDataColumns();
                            foreach (var item in DataSource)
                            {
                                xmlWriter.WriteStartElement("Dati"); // TAG padre

                                // Prendo le proprietà dell'oggetto in corso
                                var properties = item.GetType().GetProperties();
                                foreach (var property in properties)
                                {
                                    // A property is written when a chosen caption equals the
                                    // property name ignoring case, or equals the caption of a grid
                                    // column bound to that property. For example, with the caption
                                    // "Codice Fiscale" chosen, a property bound to a column with
                                    // that caption is included.
                                    if (exportFilesModel.ExportColumnsList.Any(x => x.Caption.ToUpper() == property.Name.ToUpper() || colonne.Any(c => c.FieldName == property.Name && c.Caption != null && c.Caption.ToUpper() == x.Caption.ToUpper())) )
                                    {
                                        var value = property.GetValue(item);
                                        // A null value becomes an empty element. Other values use
                                        // ToString, so number and date text follows the current
                                        // culture.
                                        xmlWriter.WriteElementString(property.Name, value != null ? value.ToString() : "");
                                    }
                                }

                                xmlWriter.WriteEndElement(); //Parent Tag
                            }

                            xmlWriter.WriteEndElement(); // Tag Root
                        }

                        // Runs after the inner using block, because disposing the XmlWriter
                        // flushes it into the stream; read earlier, ToArray could return
                        // incomplete XML. The JavaScript function downloadFile receives the file
                        // name with ".xml" added and the bytes.
                        await jsRuntime.InvokeAsync<object>("downloadFile", exportFilesModel.NomeFile + ".xml", stream.ToArray());
                    }
                    
                break;
                case ExportFormatsEnum.EXCEL:
                await this.Grid.ExportToXlsAsync(exportFilesModel.NomeFile);
                    break;
                default:
                break;
            }

            // Ripristina l'esportazione delle colonne escluse.
            foreach(var col in this.Grid.GetDataColumns().ToList())
            {
                col.ExportEnabled = true;
            }
            this.Grid.EndUpdate();
        }

        /// <summary>
        /// Exports the grid's current view to XLS under ExportFileName, with all export-enabled
        /// columns.
        /// </summary>
        private async Task ExportXlsItem_Click()
        {
            await this.Grid.ExportToXlsAsync(ExportFileName);
        }

        /// <summary>
        /// Same as the XLS export but in CSV format.
        /// </summary>
        private async Task ExportCsvItem_Click()
        {
            await this.Grid.ExportToCsvAsync(ExportFileName);
        }

        /// <summary>
        /// Only shows the wizard; the export runs in HandleExportWizardSubmitAction.
        /// </summary>
        private async Task ExportWizard_Click()
        {
            IsExportWizard = true;
        }

        /// <summary>
        /// Writes every public property of each DataSource item, with no column selection. Grid
        /// filters and sorting do not affect the output.
        /// </summary>
        private async Task ExportXmlItem_Click()
        {
            using (var stream = new MemoryStream())
            {
                using (var xmlWriter = XmlWriter.Create(stream))
                {
                    // Scrivi l'elemento radice
                    xmlWriter.WriteStartElement("DocumentElement");

                    // Aggiungi gli elementi della tua lista
                    foreach (var item in DataSource)
                    {
                        xmlWriter.WriteStartElement("Dati"); // Elemento principale

                        var properties = item.GetType().GetProperties();
                        foreach (var property in properties)
                        {
                            var value = property.GetValue(item);
                            xmlWriter.WriteElementString(property.Name, value != null ? value.ToString() : "");
                        }

                        xmlWriter.WriteEndElement(); // Elemento principale
                    }

                    xmlWriter.WriteEndElement(); // DocumentElement
                }

                await jsRuntime.InvokeAsync<object>("downloadFile", ExportFileName + ".xml", stream.ToArray());
            }
        }

        /// <summary>
        /// The summary compares the grid's visible row count with DataSource.Count. The criteria's
        /// string form is split on " And ", then each part on " = ", and only parts that hold an
        /// equality are kept. For example, "A = 1 And B &gt; 2" gives {A: "1"}, and the "B &gt; 2"
        /// part is dropped.
        /// </summary>
        private void HandleFilterCriteria(GridFilterCriteriaChangedEventArgs args)
        {
            if (args.Grid.GetVisibleRowCount() != DataSource.Count)
                FilteredMessage = $"di cui filtrati {args.Grid.GetVisibleRowCount()}";
            else FilteredMessage = string.Empty;

            // Handle filter events.
            if (args.FilterCriteria is not null)
            {
                var s = args.FilterCriteria?.ToString();

                ClientSideFilters.Clear();

                var splittedFilters = s.Split(" And ");

                for (int i = 0; i < splittedFilters.Length; i++)
                {
                    // If a part holds " = " more than once, only the text between the first two is
                    // kept. A field that appears twice keeps its last value.
                    var sp = splittedFilters[i].Split(" = ");
                    if (sp.Length > 1)
                        ClientSideFilters[sp[0]] = sp[1];
                }

                return;
            }

            // No criteria means no filter, so both the filter map and the message are reset.
            ClientSideFilters.Clear();
            FilteredMessage = string.Empty;
        }
    }

}
