/*
 * Shows the current report as an editable rich-text document in a modal and returns the edited
 * result to its parent. On initialization it serializes the report held in the injected
 * ReportState, sends it to one of two server endpoints chosen by FromWizard, and loads the
 * returned document into the richEdit editor. SetPaperSize then applies one of two page layouts,
 * chosen by IsAnnotazione. OnWizardSave exports the edited text as OpenXML and raises
 * OnWizardSaveReport before OnClose. The remaining handlers only toggle the exit confirmation
 * popup or close the modal.
 */
using DevExpress.Blazor.RichEdit;
using DevExpress.Blazor.Reporting;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Stampe;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components;
using System.Data;
using System.Reflection;
using System.Text;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Stampe
{
    public partial class ReportViewerModal : ComponentBase
    {
        #region Parameters
        [Parameter]
        public string Title { get; set; } = "";

        private string ConfirmPopUpText { get; set; } = "Stai per uscire dal Report. Salvare le modifiche effettuate?";
        #endregion

        #region Inject
        /// <summary>
        /// Shared report state. Report, ReportResponse and ReportRequest must already be filled in
        /// before this component initializes, because OnInitializedAsync reads them straight away.
        /// </summary>
        [Inject]
        public IStateHandler<ReportState> ReportState { get; set; }
        [Inject]
        public RestAPI Apis { get; set; }
        #endregion

        #region Event
        [Parameter]
        public EventCallback OnClose { get; set; }
        /// <summary>
        /// Receives the exported OpenXML bytes and a section count from OnWizardSave, just before
        /// OnClose is raised.
        /// </summary>
        [Parameter]
        public EventCallback<Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.InfoDocumentoA4> OnWizardSaveReport { get; set; }
        [Parameter]
        public bool IsVisible { get; set; }
        /// <summary>
        /// Picks the server endpoint and payload in OnInitializedAsync, and the top margin in
        /// SetPaperSize: 0 cm when true, 1.5 cm when false.
        /// </summary>
        [Parameter]
        public bool FromWizard { get; set; }
        /// <summary>
        /// Sent together with the report layout only when FromWizard is true.
        /// </summary>
        [Parameter]
        public DataSet WizardDataSet { get; set; }
        /// <summary>
        /// When true, SetPaperSize applies the small 8 x 5.8 cm page instead of A4, whatever
        /// FromWizard is.
        /// </summary>
        [Parameter]
        public bool IsAnnotazione { get; set; }

        #endregion

        #region Properties
        /// <summary>
        /// Component reference filled in by rendering, so it is null until the markup has rendered
        /// at least once.
        /// </summary>
        public DxRichEdit richEdit;
        protected DxReportDesigner ReportDesigner { get; set; }
        /// <summary>
        /// Bytes of the document returned by the server, kept as the component's copy of the loaded
        /// document.
        /// </summary>
        protected Byte[]? DocumentContent { get; set; }
        #endregion
        #region Variables
        bool IsLoading { get; set; }
        /// <summary>
        /// Set by OnBack and cleared by Close, OnSave and OnCancel.
        /// </summary>
        bool IsConfirmPopupVisible { get; set; } = false;

        /// <summary>
        /// Same instance as ReportState.CurrentState.Report, assigned after the server call; OnSave
        /// reads its layout.
        /// </summary>
        XtraReport Report { get; set; }
        Dictionary<string, object> DataSource { get; set; }
        #endregion

        #region Events methods

        /// <summary>
        /// The branch decides both what is sent and which endpoint answers, but both branches end
        /// with a document in response.Document.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {

            DataSource = new Dictionary<string, object>();
            var stream = new MemoryStream();
            var response = new Torlanex.ProgettoAnagrafe.Common.Models.Report.RichEditFormattedResponseDTO();
            if (FromWizard)
            {
                List<string> referencedAssembliesList = new();
                // Assembly paths for the report's scripts: the core library, the Visual Basic
                // runtime helpers, and the assembly that holds IntestazioneEnte.
                referencedAssembliesList.Add(typeof(System.Object).Assembly.Location);
                referencedAssembliesList.Add(typeof(Microsoft.VisualBasic.CompilerServices.ProjectData).Assembly.Location);
                referencedAssembliesList.Add(typeof(Microsoft.VisualBasic.Constants).Assembly.Location);
                referencedAssembliesList.Add(typeof(Microsoft.VisualBasic.CompilerServices.NewLateBinding).Assembly.Location);
                referencedAssembliesList.Add(typeof(Torlanex.ProgettoAnagrafe.frmReportDesignerBase.IntestazioneEnte).Assembly.Location);
                // Set before SaveLayoutToXml so that the references are written into the
                // serialized layout.
                ReportState.CurrentState.Report.ScriptReferences = referencedAssembliesList.ToArray();
                ReportState.CurrentState.Report.SaveLayoutToXml(stream);
                var request = new WizardCore.Models.WizardReportRequestDTO
                {
                    Buffer = stream.ToArray(),
                    WizardDataSet = WizardDataSet
                };
                // Uses the Newtonsoft-based post, with the layout XML as a byte buffer and the
                // wizard DataSet in the same request.
                response = await Apis.PostNewtonsoft<WizardCore.Models.WizardReportRequestDTO, Torlanex.ProgettoAnagrafe.Common.Models.Report.RichEditFormattedResponseDTO>
                    ("api/Report/GetReportOpenXMLWizard", request);
            }
            else
            {
                // Renders the report to single-file HTML into stream, with images not embedded.
                await ReportState.CurrentState.Report.ExportToHtmlAsync(
               stream,
                         new HtmlExportOptions()
                         {
                             ExportMode = HtmlExportMode.SingleFile,
                             EmbedImagesInHTML = false
                         });

                var request = new WizardCore.Models.XtraReportRequestDTO
                {
                    Report = stream.ToArray(),
                    ReportName = ReportState.CurrentState.ReportResponse.ReportName
                };
                // The body posted here is the ReportRequest held in the shared state, not a
                // request built in this method.
                response = await Apis.Post<WizardCore.Models.ReportRequestDTO, Torlanex.ProgettoAnagrafe.Common.Models.Report.RichEditFormattedResponseDTO>
                    ("api/Report/GetReportOpenXML", ReportState.CurrentState.ReportRequest);
            }

            DocumentContent = response.Document;
            Report = ReportState.CurrentState.Report;
            // Requests a render so that the richEdit reference can be bound before
            // LoadDocumentAsync is called on it.
            StateHasChanged();
            await richEdit.LoadDocumentAsync(response.Document);
            StateHasChanged();
            await base.OnInitializedAsync();

        }

        /// <summary>
        /// Does not close the modal. It only shows the confirmation popup, whose buttons lead to
        /// OnSave, Close or OnCancel.
        /// </summary>
        private async Task OnBack()
        {
            IsConfirmPopupVisible = true;
        }

        private async Task Close()
        {
            IsConfirmPopupVisible = false;
            await OnClose.InvokeAsync();
        }

        /// <summary>
        /// Serializes the report layout to XML and writes it to the console as UTF-8 text, then
        /// hides the popup. The modal stays open.
        /// </summary>
        private async Task OnSave()
        {

            var ms = new MemoryStream();
            Report.SaveLayoutToXml(ms);
            var data = ms.ToArray();
            Console.WriteLine(Encoding.UTF8.GetString(data));
            IsConfirmPopupVisible = false;

        }

        /// <summary>
        /// Each property is assigned only when its current value differs from the target.
        /// Converting with 1 twip = 1/1440 inch gives about 567 twips per centimetre, so 8 cm is
        /// about 4535 twips and 5.8 cm about 3288.
        /// </summary>
        private async Task SetPaperSize()
        {
            var documentAPI = richEdit.DocumentAPI;
            var sections = await documentAPI.Sections.GetAllAsync();
            if (IsAnnotazione)
            {
                // Paragraphs are read through the document API cast to SubDocument. They are
                // fetched before any section is changed.
                var paragraphs = await ((SubDocument)documentAPI).Paragraphs.GetAllAsync();
                try
                {
                    foreach (var s in sections)
                    {
                        // Annotation layout: an 8 x 5.8 cm page, 0.1 cm left and right margins, no
                        // top or bottom margin, and zero header and footer offsets.
                        await s.ChangePropertiesAsync(properties =>
                        {
                            if (s.PageSize.Width != UnitConverter.CentimetersToTwips(8f))
                            {
                                properties.PageSize.Width = UnitConverter.CentimetersToTwips(8f);
                            }
                            if (s.PageSize.Height != UnitConverter.CentimetersToTwips(5.8f))
                            {
                                properties.PageSize.Height = UnitConverter.CentimetersToTwips(5.8f);
                            }


                            if (s.Margins.Left != UnitConverter.CentimetersToTwips(0.1f))
                            {
                                properties.Margins.Left = UnitConverter.CentimetersToTwips(0.1f);
                            }
                            if (s.Margins.Right != UnitConverter.CentimetersToTwips(0.1f))
                            {
                                properties.Margins.Right = UnitConverter.CentimetersToTwips(0.1f);
                            }
                            if (s.Margins.Top != UnitConverter.CentimetersToTwips(0f))
                            {
                                properties.Margins.Top = UnitConverter.CentimetersToTwips(0f);
                            }
                            if (s.Margins.Bottom != UnitConverter.CentimetersToTwips(0f))
                            {
                                properties.Margins.Bottom = UnitConverter.CentimetersToTwips(0f);
                            }
                            properties.FooterOffset = 0;
                            properties.HeaderOffset = 0;
                        });

                    }
                    // Forces left alignment on every paragraph that was fetched above.
                    foreach (var p in paragraphs)
                    {
                        await p.ChangePropertiesAsync(properties =>
                        {
                            if (p.Alignment != ParagraphAlignment.Left)
                            {
                                properties.Alignment = ParagraphAlignment.Left;
                            }
                        });
                    }
                }
                catch (OperationCanceledException e)
                {
                    Console.WriteLine($"OperationCanceledException thrown with message: {e.Message}");
                }
            }
            else
            {
                // Only OperationCanceledException is caught and logged. Any other exception from
                // the document API escapes this method.
                try
                {

                    foreach (var s in sections)
                    {

                        await s.ChangePropertiesAsync(properties =>
                        {
                            // Standard layout: A4 paper, a 1.5 cm left margin, a 2 cm right margin
                            // and no bottom margin.
                            if (s.PaperKind != DevExpress.Drawing.Printing.DXPaperKind.A4)
                            {
                                properties.PaperKind = DevExpress.Drawing.Printing.DXPaperKind.A4;
                            }
                            if (s.Margins.Left != UnitConverter.CentimetersToTwips(1.5f))
                            {
                                properties.Margins.Left = UnitConverter.CentimetersToTwips(1.5f);
                            }
                            if (s.Margins.Right != UnitConverter.CentimetersToTwips(2f))
                            {
                                properties.Margins.Right = UnitConverter.CentimetersToTwips(2f);
                            }
                            // Wizard documents get no top margin, and all others get 1.5 cm.
                            if (FromWizard)
                            {
                                if (s.Margins.Top != UnitConverter.CentimetersToTwips(0f))
                                {
                                    properties.Margins.Top = UnitConverter.CentimetersToTwips(0f);
                                }
                            }
                            else
                            if (s.Margins.Top != UnitConverter.CentimetersToTwips(1.5f))
                            {
                                properties.Margins.Top = UnitConverter.CentimetersToTwips(1.5f);
                            }

                            if (s.Margins.Bottom != UnitConverter.CentimetersToTwips(0f))
                            {
                                properties.Margins.Bottom = UnitConverter.CentimetersToTwips(0f);
                            }
                        });

                    }
                }
                catch (OperationCanceledException e)
                {
                    Console.WriteLine($"OperationCanceledException thrown with message: {e.Message}");
                }
            }
            StateHasChanged();


        }

        private async Task OnWizardSave()
        {


            using (var ms = new MemoryStream())
            {

                // Saves the editor's document before exporting its current content as OpenXML into
                // ms.
                await richEdit.SaveDocumentAsync();
                await richEdit.ExportDocumentAsync(ms, DocumentFormat.OpenXml);
                Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.InfoDocumentoA4 infoDoc = new Torlanex.ProgettoAnagrafe.WizardCore.WizardEngine.InfoDocumentoA4();
                infoDoc.Buffer = ms.ToArray();

                // NrPagine is set from the number of sections that the document API returns.
                infoDoc.NrPagine = (await richEdit.DocumentAPI.Sections.GetAllAsync()).Count;

                // The parent receives the document before OnClose, so it can handle the result
                // while the modal is still open.
                await OnWizardSaveReport.InvokeAsync(infoDoc);
                await OnClose.InvokeAsync();
            }
        }

        /// <summary>
        /// Hides the popup and leaves the modal open, with nothing saved.
        /// </summary>
        private async Task OnCancel()
        {
            IsConfirmPopupVisible = false;
        }

        #endregion

        #region utility
        #endregion
    }
}
