/*
 * Hosts a print wizard that lets the user drill down through nested groups of reports and exports
 * taken from a WrapperXML tree. CurrentLevel holds the path of groups from the root to the group
 * now shown, and it is kept in step with the wizard's step list: GoToNext adds one entry and one
 * step, and HandleLateralStepClick trims both back to the clicked step. Each render passes the
 * last group's lists to a PrintListPage through DynamicComponent, whose callbacks come back to
 * this class. A chosen report gets its path from the REST API and may collect filter values
 * through the FilterForm popup before a KRepViewComponent opens in a window. A chosen export is
 * posted to the API and its result is downloaded as CSV through JavaScript.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading.Tasks;
using DevExpress.Blazor;
using DevExpress.Blazor.Reporting;
using DevExpress.XtraReports.UI;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;
using Torlanex.ProgettoAnagrafe.Common.Models.Report.Esportazioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Report.ReportXML;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Wizard.Implementazioni.PrintWizard;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Interfaces;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Wizard;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Stampe;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.WizardCore.Stampe.ReportMenu;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.JSInterop;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Wizard.Implementazioni.PrintWizard;

public class PrintWizard : ComponentBase
{
    [Inject] private RestAPI Apis { get; set; } = null!;

    [Inject] private IJSRuntime JS { get; set; } = null!;

    [Parameter] public ReportXPath Tipo { get; set; }

    [Parameter] public EventCallback Close { get; set; }

    [Parameter] public int? IdElezione { get; set; }

    [Parameter] public TipoModulo Modulo { get; set; }

    [Parameter] public WrapperXML Wrapper { get; set; } = null!;

    public IWizardPEDModel WizardModel { get; set; } = null!;

    /// <summary>
    /// The path from the root group to the current one. Entry i matches wizard step number i + 1,
    /// and the entries' labels are what the navigation code uses to find them.
    /// </summary>
    private List<GruppoXML> CurrentLevel { get; set; } = new List<GruppoXML>();

    private string CurrentName { get; set; } = "";

    private string Title { get; set; } = "";

    private bool ShowKRepView { get; set; }

    private DxReportViewer ReportViewer { get; set; } = null!;

    private XtraReport Report { get; set; } = null!;

    /// <summary>
    /// Holds the string returned by the ReportXPath endpoint, not the report's Nome, and is handed
    /// to the viewer.
    /// </summary>
    public string ReportName { get; set; } = "";

    public List<ParameterDTO> Parameters { get; set; } = new List<ParameterDTO>();

    /// <summary>
    /// The Wrapper instance last used to build the path, compared by reference so that only a new
    /// instance resets navigation.
    /// </summary>
    private WrapperXML? _lastWrapper;

    /// <summary>
    /// This runs on every parameter update; the path and wizard model are reset to the root only
    /// when a different wrapper is passed.
    /// </summary>
    protected override async Task OnParametersSetAsync()
    {
        if (ReferenceEquals(_lastWrapper, Wrapper))
        {
            return;
        }
        _lastWrapper = Wrapper;
        // The path must be cleared first, because HandleInitialize adds the root only when no
        // entry has its label, and otherwise the old path would survive.
        CurrentLevel.Clear();

        HandleInitialize();

        StateHasChanged();
    }


    /// <summary>
    /// This runs before the first OnParametersSetAsync, which then finds _lastWrapper null, clears
    /// the path and builds it again, so the end state is still a single root entry.
    /// </summary>
    protected override async Task OnInitializedAsync()
    {
        HandleInitialize();
    }

    private void HandleInitialize()
    {
        ShowKRepView = false;
        // The label check keeps repeated calls from adding the root a second time.
        if (CurrentLevel.FindIndex(x => x.Label == this.Wrapper.TagName) == -1)
        {
            CurrentLevel.Add(new GruppoXML
                { Gruppi = this.Wrapper.GruppoXML, Exports = this.Wrapper.Exports, Reports = this.Wrapper.ReportXML, Label = this.Wrapper.TagName });
        }

        // The wizard model is rebuilt with a single step numbered 1, which matches the single root
        // entry now in CurrentLevel.
        var lstSteps = new List<WizardStepModel>
        {
            new WizardStepModel
            {
                StepNumber = 1
                , StepState = WizardStepState.Active
                , Description = this.Wrapper.TagName
                , StepTitle = this.Wrapper.TagName
            },
        };
        WizardModel = new WizardModel(lstSteps);
    }

    protected async Task OnClose()
    {
        await Close.InvokeAsync();
    }

    /// <summary>
    /// Looks up PrintListPage by its full type name; Type.GetType without an assembly name searches
    /// only the calling assembly and the core library.
    /// </summary>
    private Type SelectedTabShow()
    {
        return Type.GetType($"Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Wizard.Implementazioni.{nameof(PrintWizard)}.{typeof(PrintListPage).Name}")!;
    }

    /// <summary>
    /// Looks among the current group's children for the first group with the given label; an
    /// unknown label changes nothing. For example, with the path [Root] and the user choosing "A",
    /// the path becomes [Root, A], and step 2 is added and made current.
    /// </summary>
    void GoToNext(string buttonNext)
    {
        var selected = CurrentLevel.Last().Gruppi.Find(x => x.Label != null && (x.Label == buttonNext));
        if (selected != null)
        {
            CurrentLevel.Add(selected);
            var step = new WizardStepModel()
            {
                StepNumber = CurrentLevel.Count
                , StepState = WizardStepState.Active
                , Description = selected.Label
                , StepTitle = selected.Label
            };
            WizardModel.AddStep(step);
            WizardModel.GoToStep(CurrentLevel.Count);
        }
    }

    /// <summary>
    /// Filled in by the reference capture in BuildWizardContent, so it can only be used after the
    /// first render.
    /// </summary>
    FilterForm FilterFormPopup { get; set; } = null!;

    async Task OpenForm(ReportXML report)
    {
        var filePath = await Apis.GetString($"api/Report/ReportXPath?Tipo={Tipo}&ReportName={report.Nome}");
        ReportName = filePath;
        Title = report.Label;
        // Cleared so that parameters from a previously opened report are not passed to this one.
        Parameters = new List<ParameterDTO>();
        // The filter popup is shown only when the report defines filters; otherwise the report
        // opens with no parameters.
        if (report.Filtri != null && report.Filtri.Filtri != null)
        {
            var ret = await FilterFormPopup.Show(report);

            // A null result from the popup still opens the viewer, with no parameters.
            if (ret != null)
            {
                // Each FormuleKRep entry becomes one ParameterDTO with the same name and value.
                Parameters = ret.FormuleKRep.Select(x => new ParameterDTO { Nome = x.Nome, Valore = x.Valore }).ToList();
            }
        }
        ShowKRepView = true;
        StateHasChanged();
    }

    async Task Export(ExportXML export)
    {
        var id = await Apis.GetString("/api/Base/Postazione");
        // The export node itself is sent as NodoJson, with an empty query and no filters.
        var request = new ExportInfoFilteredRequestDTO()
        {
            Query = ""
            , NodoJson = export
            , objFiltri = new List<FiltroDTO>()
        };
        var ret = await Apis.Post<ExportInfoFilteredRequestDTO, ResponseInfoDTO>($"/api/Esportazioni/ExportInfoFiltered", request);
        // The file is produced only when the call ran and nothing was blocked; otherwise nothing
        // is downloaded.
        if (ret.Eseguito && !ret.Bloccate)
        {
            var esportazione = new StringBuilder();
            // CodaMessaggi holds the lines joined by "§§", so "a;b§§c;d" becomes "a;b", then
            // "c;d", each followed by a newline.
            foreach (var riga in ret.CodaMessaggi.Split("§§", StringSplitOptions.None))
            {
                esportazione.AppendLine(riga);
            }

            var str = esportazione.ToString();
            var ba = Encoding.UTF8.GetBytes(str);

            // Passes the text to the JavaScript download helper with a CSV MIME type, the
            // ReturnCode as a string, and a UTF-8 charset.
            await JS.InvokeVoidAsync("TARI.downloadFile", "text/csv", str, $"{ret.ReturnCode}", "charset=utf-8");
        }
    }

    /// <summary>
    /// The keys must match PrintListPage's parameter names, which nameof keeps true;
    /// DynamicComponent assigns parameters by name, so a key with no match would fail. The lists
    /// come from the last entry in the path, so the page always shows the current group.
    /// </summary>
    IDictionary<string, object> GetParameters()
    {
        return new Dictionary<string, object>
        {
            { nameof(PrintListPage.Title), WizardModel.CurrentStep.Description ?? ""}
            , { nameof(PrintListPage.Reports), CurrentLevel.Last().Reports }
            , { nameof(PrintListPage.Exports), CurrentLevel.Last().Exports }
            , { nameof(PrintListPage.Gruppi), CurrentLevel.Last().Gruppi }
            , { nameof(PrintListPage.GoToNext), EventCallback.Factory.Create<string>(this, args => GoToNext(args)) }
            , { nameof(PrintListPage.OpenForm), EventCallback.Factory.Create<ReportXML>(this, report => OpenForm(report) )}
            , { nameof(PrintListPage.OpenExport), EventCallback.Factory.Create<ExportXML>(this, export => Export(export) )}
        };
    }

    private void OnCloseReport()
    {
        ShowKRepView = false;
        StateHasChanged();
    }

    /// <summary>
    /// Acts only when the clicked step's title matches a level label. For example, with the path
    /// [Root, A, B] on step 3, clicking step 1 removes steps 3 and 2, goes to step 1, finds "Root"
    /// at index 0, and RemoveRange(1, 2) leaves [Root].
    /// </summary>
    protected void HandleLateralStepClick(WizardStepModel step)
    {
        if (CurrentLevel.FirstOrDefault(x => x.Label == step.StepTitle) != null)
        {
            // Steps are removed from the highest number down to just above the clicked step.
            for (var i = WizardModel.CurrentStep.StepNumber; i > step.StepNumber; i--)
            {
                WizardModel.RemoveStep(i);
            }
            WizardModel.GoToStep(step.StepNumber);
            var index = CurrentLevel.FindIndex(x => x.Label == step.StepTitle);
            CurrentLevel.RemoveRange(index + 1, CurrentLevel.Count - (index + 1));
        }
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenElement(0, "div");
        // The outer div is always drawn, but the wizard appears only once a model exists.
        if (WizardModel != null)
        {
            builder.OpenComponent<global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Wizard.Wizard>(1);
            builder.AddComponentParameter(2, "OnStepClick", EventCallback.Factory.Create<WizardStepModel>(this, HandleLateralStepClick));
            builder.AddComponentParameter(3, "StepTitle", Title);
            builder.AddComponentParameter(4, "HasButtons", false);
            builder.AddComponentParameter(5, "IsLoading", false);
            builder.AddComponentParameter(6, "Close", EventCallback.Factory.Create(this, OnClose));
            builder.AddComponentParameter(7, "CurrentStep", WizardModel.CurrentStep);
            builder.AddComponentParameter(8, "Steps", WizardModel.Steps);
            builder.AddComponentParameter(9, "Title", WizardModel.CurrentStep.StepTitle);
            builder.AddComponentParameter(10, "ChildContent", (RenderFragment)BuildWizardContent);
            builder.CloseComponent();
        }
        builder.CloseElement();
    }

    private void BuildWizardContent(RenderTreeBuilder content)
    {
        content.OpenComponent<DynamicComponent>(11);
        content.AddComponentParameter(12, "Type", SelectedTabShow());
        content.AddComponentParameter(13, "Parameters", GetParameters());
        content.CloseComponent();

        // The window stays in the render tree only while ShowKRepView is true, so OnCloseReport
        // removes both it and the viewer.
        if (ShowKRepView)
        {
            content.OpenComponent<DxWindow>(14);
            content.AddComponentParameter(15, "Visible", ShowKRepView);
            content.AddComponentParameter(16, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Top);
            content.AddComponentParameter(17, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Center);
            content.AddComponentParameter(18, "Width", "100vw");
            content.AddComponentParameter(19, "Height", "calc(100vh - var(--page-popup-height-margin))");
            content.AddComponentParameter(20, "style", "transform: translate(0px, 72px);}");
            content.AddComponentParameter(21, "CssClass", "ModuleBaseWindow");
            content.AddComponentParameter(22, "ShowFooter", false);
            content.AddComponentParameter(23, "ShowHeader", false);
            content.AddComponentParameter(24, "ChildContent", (RenderFragment)(window =>
            {
                window.OpenComponent<KRepViewComponent>(25);
                window.AddComponentParameter(26, "IsWindow", true);
                window.AddComponentParameter(27, "OnClose", EventCallback.Factory.Create(this, OnCloseReport));
                window.AddComponentParameter(28, "Title", Title);
                window.AddComponentParameter(29, "Modulo", Modulo);
                window.AddComponentParameter(30, "ReportName", ReportName);
                window.AddComponentParameter(31, "Parameters", Parameters);
                window.CloseComponent();
            }));
            content.CloseComponent();
        }

        content.OpenElement(32, "div");
        content.OpenComponent<FilterForm>(33);
        // The FilterForm is rendered on every pass so that OpenForm always has a popup to show.
        content.AddComponentReferenceCapture(34, value => FilterFormPopup = (FilterForm)value);
        content.CloseComponent();
        content.CloseElement();
    }
}
