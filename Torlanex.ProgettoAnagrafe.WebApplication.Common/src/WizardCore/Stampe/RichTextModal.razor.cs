/*
 * Displays the layout identified by ID in a full-viewport DevExpress window, either as an
 * XtraReport in a report viewer or as OpenXml bytes in an editable rich-text editor.
 * Initialization fetches the layout, and its VersioneA4 flag chooses the path and sets the flag
 * that the render tree reads to pick the viewer. On the report path, unless IsAnteprimaAtto is
 * set, a wizard is rebuilt on the server and a copy variable and formula may run. The report's
 * data then comes either from the saved XML data set or from the wizard, through the binding map
 * that ControlsCycle collects.
 */
using DevExpress.Blazor;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Stampe;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WizardCore.Models;
using Torlanex.ProgettoAnagrafe.WizardCore.Stampe;
using Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Newtonsoft.Json;
using System.Data;
using DevExpress.Blazor.RichEdit;
using DevExpress.Blazor.Office;
using DevExpress.Blazor.Reporting;
using System.Text.RegularExpressions;
using Font = System.Drawing.Font;

namespace Torlanex.ProgettoAnagrafe.WizardCore.Stampe
{
    /// <summary>
    /// Builds its UI in code through BuildRenderTree instead of Razor markup, so every render reads
    /// the current values of the properties below.
    /// </summary>
    public class RichTextModal : ComponentBase
    {
        [Inject]
        public RestAPI Apis { get; set; }

        [Parameter]
        public bool IsVisible { get; set; }
        [Parameter]
        public EventCallback OnClose { get; set; }

        /// <summary>
        /// Identifier of the layout to fetch; 0 makes initialization close the window at once
        /// without any request.
        /// </summary>
        [Parameter]
        public int ID { get; set; }

        /// <summary>
        /// When true, the report path only loads and renders the stored layout, skipping the wizard
        /// request, the copy formula and the data set.
        /// </summary>
        [Parameter]
        public bool IsAnteprimaAtto { get; set; }

        /// <summary>
        /// Created up front so UploadReport can load a layout into it directly; the report viewer
        /// in BuildRenderTree receives this same instance.
        /// </summary>
        private XtraReport? report { get; set; } = new XtraReport();
        protected int Width {  get; set; } = 900;
        protected int Height {  get; set; } = 1200;
        protected byte[] DocumentContent { get; set; }
        protected bool IsLoading { get; set; }
        private bool isReport { get; set; }
        private bool IsDocument { get; set; }
        /// <summary>
        /// Shown in the header through DetailViewHeader.
        /// </summary>
        protected string Title = "Documento";

        /// <summary>
        /// Blazor renders once when this method first awaits, before either flag is set, so the
        /// content cell stays empty until the layout has arrived and the method completes.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if (ID != 0)
            {
                LayoutAttoDTO download = await GetData();
                // With VersioneA4 set, the presented layout bytes go straight to the rich-text
                // editor; otherwise they are an XtraReport XML layout handled by UploadReport.
                if (download.VersioneA4) { IsDocument = true; UploadDocumentText(download); }
                else { isReport = true; await UploadReport(download); }
            } else {
                // With no ID there is nothing to load, so the parent is asked to close the window.
                await OnClose.InvokeAsync();
            }
        }
        private async Task<LayoutAttoDTO> GetData()
        {
            // One GET supplies everything later steps use: the presented layout
            // (LayoutPresentato), the wizard stream (LayoutRichiesto) and the saved data set as
            // separate schema and data XML strings.
            return (await Apis.Get<LayoutAttoDTO>($"api/AttiStatoCivile/LayoutReadXML/{ID}"))!;
        }
        private void UploadDocumentText(LayoutAttoDTO download)
        {
            // The bytes are handed over unchanged; DxRichEdit reads them as OpenXml, and edits
            // flow back into DocumentContent through DocumentContentChanged.
            DocumentContent = download.LayoutPresentato;
        }
        private async Task LoadAnteprimaAtto(LayoutAttoDTO download)
        {
            if (await Apis.Post<WizardRequestDTO, WizardEngine.Wizard>("api/Report/GetWizard", new WizardRequestDTO() { WizardStream = download.LayoutRichiesto }) is WizardEngine.Wizard WizardModel)
            {
                if (report is not null)
                {
                    DataSet ds = new();
                    if (!String.IsNullOrEmpty(download.LayoutDataSetData) && !String.IsNullOrEmpty(download.LayoutDataSetSchema))
                    {
                        StringReader SReader = new(download.LayoutDataSetData);
                        StringReader SReaderSchema = new(download.LayoutDataSetSchema);

                        // Read the data from the string into the DataSet.
                        ds.ReadXmlSchema(SReaderSchema);
                        ds.ReadXml(SReader, XmlReadMode.Auto);

                        report.DataSource = ds;
                        report.CreateDocument();
                        List<XRControl>? RemoveControl = null;
                        foreach (Band control in report.Bands)
                        {
                            GetControlliRemove(control, RemoveControl);
                        }
                        if (RemoveControl != null)
                        {
                            for (int index = 1;
                                    index <= RemoveControl.Count;
                                    index++)
                            {
                            }

                        }

                    }
                }
            }
        }
        private async Task UploadReport(LayoutAttoDTO download)
        {            
            // Loading the layout and building the document first gives the viewer a rendered
            // layout even when a later step is skipped: preview mode, a non-Wizard response or
            // empty data strings.
            using var stream = new MemoryStream(download.LayoutPresentato);
            report.LoadLayoutFromXml(stream);
            report.CreateDocument();
            if (!IsAnteprimaAtto)
            {
                // The wizard is rebuilt on the server from the stored LayoutRichiesto stream; if
                // the response is not a Wizard, nothing more happens and the layout-only document
                // stays.
                if (await Apis.Post<WizardRequestDTO, WizardEngine.Wizard>("api/Report/GetWizard", new WizardRequestDTO() { WizardStream = download.LayoutRichiesto }) is WizardEngine.Wizard WizardModel)
                {
                    bool isEditData = false;
                    // The GetType() equality, on top of the is pattern, accepts only objects of
                    // exactly type Variabile, so an instance of a derived type with this name is
                    // ignored; the Formula check below works the same way.
                    if (WizardModel.GetOggettoInterno("varCopiaUniforme", false) is Variabile CopiaVar && CopiaVar.GetType() == typeof(Variabile))
                    {
                        // isEditData turns true only when both the exact Variabile and the exact
                        // Formula exist; the variable already holds "1" when Esegui runs, and on
                        // this path the data set later comes from the wizard instead of the saved
                        // XML.
                        CopiaVar.Valore = "1";
                        if (WizardModel.GetOggettoInterno("fmlCopiaConforme", false) is Formula CopiaForm && CopiaForm.GetType() == typeof(Formula))
                        {
                            await CopiaForm.Esegui();
                            isEditData = true;
                        }
                    }
                    DataSet ds = new();
                    // If either saved string is empty, no data source is attached and the report
                    // keeps the document built at the start.
                    if (!String.IsNullOrEmpty(download.LayoutDataSetData) && !String.IsNullOrEmpty(download.LayoutDataSetSchema))
                    {
                        StringReader SReader = new(download.LayoutDataSetData);
                        StringReader SReaderSchema = new(download.LayoutDataSetSchema);

                        // Read the data from the string into the DataSet.
                        ds.ReadXmlSchema(SReaderSchema);
                        // Reading the schema first matters: with a schema already present,
                        // XmlReadMode.Auto reads the data against it instead of inferring tables
                        // and column types from the XML.
                        ds.ReadXml(SReader, XmlReadMode.Auto);
                        List<XRControl>? EditedControl = null;
                        List<XRControl>? RemoveControl = null;
                        Dictionary<string, string>? DataBindings = new Dictionary<string, string>();
                        if(isEditData) {
                            // DataBindings is created above, so ControlsCycle fills this same
                            // dictionary before GetDataSet is called.
                            foreach (Band control in report.Bands)
                            {
                                ControlsCycle(DataBindings, control, WizardModel, EditedControl, RemoveControl);
                            }
                            // The wizard builds a new DataSet from the collected map, which
                            // replaces the one just read from the saved XML.
                            ds = await WizardModel.GetDataSet(DataBindings);
                        }
                        // CreateDocument runs again because the document built at the start was
                        // rendered without this data source.
                        report.DataSource = ds;
                        report.CreateDocument();
                        // Without edited data no binding map is needed, so only the walk for
                        // MODIFICA-tagged controls runs.
                        if (!isEditData)
                        {
                            foreach (Band control in report.Bands)
                            {
                                GetControlliRemove(control, RemoveControl);
                            }
                        }
                        if (RemoveControl != null)
                        {
                            for (int index = 1;
                                    index <= RemoveControl.Count;
                                    index++)
                            {
                            }
                        }
                        using var stampa = new MemoryStream();
                        report.ExportToImage(stampa);
                    }
                }
            }
        }
        /// <summary>
        /// Walks a container's child controls depth first and adds each control whose Tag text is
        /// "MODIFICA" to the list, which is created on the first match. Only XRPanel children are
        /// searched recursively; a panel that is itself tagged is added whole, and its children are
        /// not visited.
        /// </summary>
        private void GetControlliRemove(XRControl Contenitore, List<XRControl>? RemoveControl)
        {
            foreach (XRControl XRControl in Contenitore.Controls)
            {
                if (XRControl.Tag.ToString() == "MODIFICA")
                {
                    RemoveControl ??= new List<XRControl>();
                    RemoveControl.Add(XRControl);
                }
                else if (XRControl is XRPanel XRPanel)
                {
                    GetControlliRemove(XRControl, RemoveControl);
                }
            }
        }
        /// <summary>
        /// Walks controls like GetControlliRemove and also fills the map later given to
        /// Wizard.GetDataSet: each expression or data binding maps the control name to its field,
        /// and each placeholder in label text maps to itself. Controls bound to a Variabili.*
        /// variable may get a new font, and they are added to EditedControl when the variable's
        /// value was edited. Controls tagged MODIFICA are collected and otherwise skipped,
        /// including every child of a tagged panel.
        /// </summary>
        public static void ControlsCycle(Dictionary<string, string>? UC, XRControl Contenitore, Wizard Wizard, List<XRControl>? EditedControl, List<XRControl>? RemoveControl)
        {
            foreach (XRControl XRControl in Contenitore.Controls)
            {
                if (XRControl.Tag.ToString() == "MODIFICA")
                {
                    RemoveControl ??= new List<XRControl>();
                    RemoveControl.Add(XRControl);
                }
                else
                {
                    if (XRControl.ExpressionBindings is not null)
                    {
                        foreach (ExpressionBinding item in XRControl.ExpressionBindings)
                        {
                            // The dictionary is keyed by control name, so for a control with two
                            // bindings, or two controls with the same name, only the first is kept.
                            UC ??= new Dictionary<string, string>();
                            // Only the brackets are removed, so "[Variabili.Nome]" becomes
                            // "Variabili.Nome", while an expression such as "[A] + [B]" becomes "A
                            // + B" and is stored as is.
                            string expressionFild = item.Expression.Replace("[", "").Replace("]", "");
                            UC.TryAdd(XRControl.Name, expressionFild);
                            // "Variabili." is 10 characters long, so [10..] leaves the bare
                            // variable name: "Variabili.Nome" looks up "Nome" in the wizard, and a
                            // result that is not a Variabile is skipped.
                            if (expressionFild.StartsWith("Variabili."))
                            {
                                if (Wizard.GetOggettoInterno(expressionFild[10..], false) is Variabile Var)
                                {
                                    // A zero CaratteriCorpo leaves the font alone; otherwise the
                                    // size becomes 8 points for Compresso and 9.75 points for any
                                    // other TipoCarattere. The new Font keeps only the family
                                    // name, so a style such as bold is reset to regular.
                                    if (Var.CaratteriCorpo != 0)
                                    {
                                        if (Var.Carattere == Variabile.TipoCarattere.Compresso)
                                        {
                                            Font newFont = new Font(XRControl.Font.Name, 8);
                                            XRControl.Font = newFont;
                                        }
                                        else
                                        {
                                            Font newFont = new Font(XRControl.Font.Name, 9.75F);
                                            XRControl.Font = newFont;
                                        }
                                    }
                                    // ValoreEditato alone decides whether the control goes into
                                    // EditedControl; the font change above does not depend on it.
                                    if (Var.ValoreEditato())
                                    {
                                        EditedControl ??= new List<XRControl>();
                                        EditedControl.Add(XRControl);
                                    }
                                }
                            }
                        }
                    }
                    // Data bindings come after expression bindings under the same control-name
                    // key, so when a control has both, TryAdd keeps the expression's field.
                    // DataMember is used unchanged, with no bracket stripping, and follows the
                    // same variable and font rules as above.
                    foreach (XRBinding item in XRControl.DataBindings)
                    {                        
                        UC ??= new Dictionary<string, string>();
                        UC.TryAdd(XRControl.Name, item.DataMember);
                        if (item.DataMember.StartsWith("Variabili."))
                        {                            
                            if (Wizard.GetOggettoInterno(item.DataMember[10..], false) is Variabile Var)
                            {
                                if(Var.CaratteriCorpo != 0){
                                    if(Var.Carattere == Variabile.TipoCarattere.Compresso){
                                        Font newFont = new Font(XRControl.Font.Name, 8);
                                        XRControl.Font = newFont; 
                                    } else {
                                        Font newFont = new Font(XRControl.Font.Name, 9.75F);
                                        XRControl.Font = newFont;
                                    }
                                }
                                if (Var.ValoreEditato())
                                {                                    
                                    EditedControl ??= new List<XRControl>();
                                    EditedControl.Add(XRControl);
                                }
                            }
                        }
                    }
                    // Labels are also scanned for placeholders inside their text, in addition to
                    // any bindings handled above.
                    if (XRControl is XRLabel lbl)
                    {
                        // The pattern needs exactly one dot between word characters inside
                        // brackets: "[Variabili.Cognome]" matches, but "[Cognome]" and "[A.B.C]"
                        // do not; Multiline only changes ^ and $, which the pattern does not use.
                        foreach (Match match in Regex.Matches(XRControl.Text, @"\[\w+\.\w+\]", RegexOptions.Multiline))
                        {
                            UC ??= new Dictionary<string, string>();
                            string expressionFild = match.Value.Replace("[", "").Replace("]", "");
                            // Here the key is the field itself, not the control name, so the same
                            // placeholder appearing twice in any label is recorded once.
                            UC.TryAdd(expressionFild, expressionFild);
                            if (expressionFild.StartsWith("Variabili."))
                            {
                                // A placeholder in text only marks the label as edited; unlike a
                                // binding, it never changes the font.
                                if (Wizard.GetOggettoInterno(expressionFild[10..], false) is Variabile Var && Var.ValoreEditato())
                                {
                                    EditedControl ??= new List<XRControl>();
                                    EditedControl.Add(XRControl);                                    
                                }
                            }
                        }
                    }
                    // The recursive call gets the current dictionary and lists, so nested controls
                    // add to the same map; containers that are not XRPanel are not entered.
                    if (XRControl is XRPanel XRPanel)
                    {
                        ControlsCycle(UC, XRControl, Wizard, EditedControl, RemoveControl);
                    }
                    
                }
            }            
        }
        
        /// <summary>
        /// Starts OnClose without awaiting it, so this method returns before the parent's handler
        /// finishes.
        /// </summary>
        protected void OnHandleCancel()
        {
            OnClose.InvokeAsync();

        }

        /// <summary>
        /// The tree is written by hand, and its sequence numbers are fixed literals, unique and
        /// rising across the whole tree, which Blazor's diffing relies on; a new element needs its
        /// own unused number.
        /// </summary>
        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<DxWindow>(0);
            builder.AddComponentParameter(1, "VerticalAlignment", (DevExpress.Blazor.VerticalAlignment?)DevExpress.Blazor.VerticalAlignment.Top);
            builder.AddComponentParameter(2, "HorizontalAlignment", (DevExpress.Blazor.HorizontalAlignment?)DevExpress.Blazor.HorizontalAlignment.Center);
            builder.AddComponentParameter(3, "Width", "100vw");
            builder.AddComponentParameter(4, "Height", "calc(100vh - var(--page-popup-height-margin))");
            builder.AddComponentParameter(5, "style", "transform: translate(0px, 72px);}");
            builder.AddComponentParameter(6, "CssClass", "ModuleBaseWindow");
            builder.AddComponentParameter(7, "ShowFooter", false);
            builder.AddComponentParameter(8, "ShowHeader", false);
            // Visible and VisibleChanged form a two-way binding, so IsVisible follows the window
            // when it closes itself.
            builder.AddComponentParameter(9, "Visible", IsVisible);
            builder.AddComponentParameter(10, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
            builder.AddAttribute(11, "ChildContent", (RenderFragment)(window =>
            {
                window.OpenComponent<DxGridLayout>(12);
                window.AddComponentParameter(13, "CssClass", "DetailView");
                window.AddComponentParameter(14, "RowSpacing", "20px");
                // Three outer rows: the header and body size to their content, and the last row,
                // holding the empty footer, takes the remaining height.
                window.AddAttribute(15, "Rows", (RenderFragment)(rows =>
                {
                    rows.OpenComponent<DxGridLayoutRow>(16);
                    rows.AddComponentParameter(17, "Height", "auto");
                    rows.CloseComponent();
                    rows.OpenComponent<DxGridLayoutRow>(18);
                    rows.AddComponentParameter(19, "Height", "auto");
                    rows.CloseComponent();
                    rows.OpenComponent<DxGridLayoutRow>(20);
                    rows.AddComponentParameter(21, "Height", "minmax(0, 1fr)");
                    rows.CloseComponent();
                }));
                window.AddAttribute(22, "Items", (RenderFragment)(items =>
                {
                    items.OpenComponent<DxGridLayoutItem>(23);
                    items.AddComponentParameter(24, "Row", 0);
                    items.AddAttribute(25, "Template", (RenderFragment)(header =>
                    {
                        header.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader.Loader>(26);
                        header.AddComponentParameter(27, "IsLoading", IsLoading);
                        header.CloseComponent();
                        header.OpenComponent<DxButton>(28);
                        header.AddComponentParameter(29, "RenderStyle", ButtonRenderStyle.Secondary);
                        header.AddComponentParameter(30, "CssClass", "back-button");
                        // The back button closes through the same OnClose callback the parent
                        // supplied.
                        header.AddComponentParameter(31, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, OnClose));
                        header.AddComponentParameter(32, "Attributes", new Dictionary<string, object>() { ["title"] = "Indietro" });
                        header.CloseComponent();
                        header.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Modal.DetailViewHeader.DetailViewHeader>(33);
                        header.AddComponentParameter(34, "Title", Title);
                        header.AddComponentParameter(35, "IsNew", true);
                        header.CloseComponent();
                    }));
                    items.CloseComponent();

                    items.OpenComponent<DxGridLayoutItem>(36);
                    items.AddComponentParameter(37, "Row", 1);
                    items.AddAttribute(38, "Template", (RenderFragment)(body =>
                    {
                        body.OpenComponent<DxGridLayout>(39);
                        body.AddAttribute(40, "Rows", (RenderFragment)(bodyRows =>
                        {
                            bodyRows.OpenComponent<DxGridLayoutRow>(41);
                            bodyRows.AddComponentParameter(42, "Height", "minmax(0, 1fr)");
                            bodyRows.CloseComponent();
                        }));
                        // Three columns: fixed 150px side cells with empty templates around a
                        // middle cell that takes the remaining width; minmax(0,1fr) lets that cell
                        // shrink below its content's width.
                        body.AddAttribute(43, "Columns", (RenderFragment)(columns =>
                        {
                            columns.OpenComponent<DxGridLayoutColumn>(44);
                            columns.AddComponentParameter(45, "Width", "150px");
                            columns.CloseComponent();
                            columns.OpenComponent<DxGridLayoutColumn>(46);
                            columns.AddComponentParameter(47, "Width", "minmax(0,1fr)");
                            columns.CloseComponent();
                            columns.OpenComponent<DxGridLayoutColumn>(48);
                            columns.AddComponentParameter(49, "Width", "150px");
                            columns.CloseComponent();
                        }));
                        body.AddAttribute(50, "Items", (RenderFragment)(bodyItems =>
                        {
                            bodyItems.OpenComponent<DxGridLayoutItem>(51);
                            bodyItems.AddComponentParameter(52, "Row", 0);
                            bodyItems.AddComponentParameter(53, "Column", 0);
                            bodyItems.AddComponentParameter(54, "CssClass", "DetailViewNavigation");
                            bodyItems.AddAttribute(55, "Template", (RenderFragment)(left => { }));
                            bodyItems.CloseComponent();

                            bodyItems.OpenComponent<DxGridLayoutItem>(56);
                            bodyItems.AddComponentParameter(57, "Row", 0);
                            bodyItems.AddComponentParameter(58, "Column", 1);
                            bodyItems.AddComponentParameter(59, "CssClass", "DetailViewModelContent");
                            bodyItems.AddAttribute(60, "Template", (RenderFragment)(content =>
                            {
                                // The return makes the report viewer win if both flags are set;
                                // with neither set (while loading, or with ID 0), the cell stays
                                // empty.
                                if (isReport)
                                {
                                    content.OpenComponent<DxReportViewer>(61);
                                    // The report field is passed as IReport, with the layout, data
                                    // source and document already set up by UploadReport.
                                    content.AddComponentParameter(62, "Report", (DevExpress.XtraReports.IReport)report);
                                    content.CloseComponent();
                                    return;
                                }
                                if (IsDocument)
                                {
                                    content.OpenComponent<DxRichEdit>(63);
                                    content.AddComponentParameter(64, "DocumentFormat", DevExpress.Blazor.RichEdit.DocumentFormat.OpenXml);
                                    content.AddComponentParameter(65, "BarMode", DevExpress.Blazor.Office.BarMode.Toolbar);
                                    content.AddComponentParameter(66, "CssClass", "w-100 ch-720");
                                    content.AddComponentParameter(67, "DocumentContent", DocumentContent);
                                    // Edits are stored back into DocumentContent, so a later
                                    // render passes the current bytes rather than the ones first
                                    // loaded.
                                    content.AddComponentParameter(68, "DocumentContentChanged", EventCallback.Factory.Create<byte[]>(this, value => DocumentContent = value));
                                    content.CloseComponent();
                                }
                            }));
                            bodyItems.CloseComponent();

                            bodyItems.OpenComponent<DxGridLayoutItem>(69);
                            bodyItems.AddComponentParameter(70, "Row", 0);
                            bodyItems.AddComponentParameter(71, "Column", 2);
                            bodyItems.AddComponentParameter(72, "CssClass", "DetailViewNavigation");
                            bodyItems.AddAttribute(73, "Template", (RenderFragment)(right => { }));
                            bodyItems.CloseComponent();
                        }));
                        body.CloseComponent();
                    }));
                    items.CloseComponent();

                    items.OpenComponent<DxGridLayoutItem>(74);
                    items.AddComponentParameter(75, "Row", 2);
                    items.AddComponentParameter(76, "Area", "footer");
                    items.AddComponentParameter(77, "CssClass", "TablesDetailViewContent");
                    items.AddAttribute(78, "Template", (RenderFragment)(footer => { }));
                    items.CloseComponent();
                }));
                window.CloseComponent();
            }));
            builder.CloseComponent();
        }
    }
}
