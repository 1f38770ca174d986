/*
 * Shows a popup that loads report rows for the chosen TipoReport from the REST API, turns each
 * row's backslash-separated folder path into a tree of folder nodes with report leaves, and hands
 * the clicked report's code back to the parent. OnInitializedAsync runs GetData and then
 * CreateHierarchicalData, storing the roots in ProcessedData, which BuildRenderTree passes to the
 * tree view. OnNodeClick and OnClickClose both clear IsVisible and raise CloseModal, and a leaf
 * click also raises EventReport with the selected code. Loading happens only at initialization, so
 * a later change of Tipo does not refetch.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Report;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;
using Microsoft.JSInterop;
using System.Text;
using System;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;

public class ReportTreeView: ComponentBase
{

    #region Dependency Injections

    [Inject] private RestAPI Apis { get; set; }
    [Inject] private IJSRuntime JSRuntime { get; set; }

    #endregion

    #region Properties and Variables
    [Parameter]
    public EventCallback<string> EventReport { get; set; }
    [Parameter]
    public EventCallback CloseModal { get; set; }
    [Parameter]
    public bool IsVisible { get; set; }
    [Parameter]
    public TipoReport? Tipo { get; set; }
    public bool IsLoading { get; set; } = false; 
    /// <summary>
    /// Stays null until GetData assigns the response, and also when Tipo has no value.
    /// </summary>
    public List<ReportDSRowDTO> DataSource { get; set; } 
    public List<TreeNodeReport> ProcessedData { get; set; } = new();
    private string SelectedReport { get; set; } = string.Empty;
    #endregion

    #region Methods

    protected override async Task OnInitializedAsync()
    {
        IsLoading = true;
        await GetData();

        // A null DataSource becomes an empty list, which yields an empty tree instead of an
        // exception.
        ProcessedData = CreateHierarchicalData(DataSource ?? new List<ReportDSRowDTO>());
        IsLoading = false;
    }

    private async Task GetData()
    {
        // Without a Tipo no request is made and DataSource keeps its previous value.
        if (Tipo.HasValue)
        {
            List<ReportDSRowDTO>? response = await Apis.Get<List<ReportDSRowDTO>>($"api/Report/ReportDS?Tipo={Tipo}");

            DataSource = response;

        }
    }

    /// <summary>
    /// Keys in the dictionary are cumulative folder paths, so each distinct prefix maps to one
    /// node. Items sharing a prefix reuse the same folder nodes instead of duplicating them.
    /// </summary>
    private List<TreeNodeReport> CreateHierarchicalData(List<ReportDSRowDTO> data)
    {
        // Creiamo un dizionario per accedere rapidamente ai nodi per percorso
        var dictionary = new Dictionary<string, TreeNodeReport>(data.Count);
        var stringBuilder = new StringBuilder();

        foreach (var item in data)
        {
            // Example: Cartella "Vendite\Mensili" yields the levels "Vendite" and "Mensili", whose
            // paths are "Vendite" and "Vendite\Mensili".
            var levels = item.Cartella.Split('\\');
            stringBuilder.Clear();

            TreeNodeReport parent = null;

            // Costruisci o ottieni i nodi genitori
            for (int i = 0; i < levels.Length; i++)
            {
                if (i > 0)
                {
                    stringBuilder.Append('\\');
                }
                stringBuilder.Append(levels[i]);

                string path = stringBuilder.ToString();

                // A folder node is created and linked to its parent only the first time its path
                // appears. A new node takes the Codice of the item that first reached it as
                // FullPath.
                if (!dictionary.TryGetValue(path, out var currentNode))
                {
                    currentNode = new TreeNodeReport()
                    {
                        Path = path,
                        Report = levels[i],
                        FullPath = item.Codice
                    };
                    dictionary[path] = currentNode;
                    // The first level has no parent and is attached to nothing here; it is
                    // returned as a root at the end.
                    parent?.Children.Add(currentNode);
                }
                parent = currentNode;
            }

            // Aggiungi il report finale come figlia
            var reportNode = new TreeNodeReport()
            {
                Path = item.Codice,
                Report = item.Report,
                FullPath = item.Codice
            };
            // Split always returns at least one level, so parent has been set by the loop when
            // this line runs. Report nodes are never added to the dictionary, so they cannot
            // become roots.
            parent.Children.Add(reportNode);
        }

        // Restituisci solo i nodi root
        return dictionary
            .Where(kvp => !kvp.Key.Contains('\\'))
            .Select(kvp => kvp.Value)
            .ToList();
    }

    /// <summary>
    /// Every folder node gets at least one child, either the next level or the report, so leaf
    /// clicks normally come from report nodes.
    /// </summary>
    void OnNodeClick(DevExpress.Blazor.TreeViewNodeClickEventArgs args)
    {
        if (args.NodeInfo.IsLeaf)
        {
            var dataItem = args.NodeInfo.DataItem;

            // Accesso alla proprietà "FullPath" tramite reflection
            SelectedReport = dataItem.GetType().GetProperty("FullPath")?.GetValue(dataItem)?.ToString() ?? string.Empty;

            EventReport.InvokeAsync(SelectedReport);
            IsVisible = false;
            CloseModal.InvokeAsync();
        }
    }

    private void OnClickClose()
    {
        IsVisible = false;
        CloseModal.InvokeAsync();
    }

    /// <summary>
    /// Sequence numbers are fixed literals so Blazor's diffing can match frames between renders;
    /// the gap at 16 is allowed. The body template reads IsLoading and ProcessedData on each
    /// render, so the loader and the tree follow the values set in OnInitializedAsync.
    /// </summary>
    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DxPopup>(0);
        builder.AddAttribute(1, "VerticalAlignment", (VerticalAlignment?)VerticalAlignment.Center);
        builder.AddAttribute(2, "HorizontalAlignment", (HorizontalAlignment?)HorizontalAlignment.Left);
        builder.AddAttribute(3, "Width", "25vw");
        builder.AddAttribute(4, "Height", "20vw");
        builder.AddAttribute(5, "style", "transform: translate(0px, 72px);}");
        builder.AddAttribute(6, "CssClass", "ModuleBaseWindow");
        builder.AddAttribute(7, "HeaderText", "Selezione Report");
        builder.AddAttribute(8, "ShowFooter", true);
        builder.AddAttribute(9, "ShowCloseButton", true);
        builder.AddAttribute(10, "Closed", EventCallback.Factory.Create<PopupClosedEventArgs>(this, OnClickClose));
        builder.AddAttribute(11, "Visible", IsVisible);
        // Writes popup-driven visibility changes back to the local IsVisible, which the Visible
        // attribute reads on the next render.
        builder.AddAttribute(12, "VisibleChanged", EventCallback.Factory.Create<bool>(this, value => IsVisible = value));
        builder.AddAttribute(13, "BodyTemplate", (RenderFragment<IPopupElementInfo>)(context => body =>
        {
            body.OpenComponent<Loader.Loader>(14);
            body.AddAttribute(15, "IsLoading", IsLoading);
            body.CloseComponent();
            body.OpenElement(17, "div");
            body.AddAttribute(18, "class", "scrollable-content");
            body.OpenComponent<DxTreeView>(19);
            body.AddAttribute(20, "Data", (System.Collections.IEnumerable)ProcessedData);
            body.AddAttribute(21, "NodeClick", EventCallback.Factory.Create<TreeViewNodeClickEventArgs>(this, OnNodeClick));
            body.AddAttribute(22, "LoadChildNodesOnDemand", true);
            body.AddAttribute(23, "AllowSelectNodes", false);
            body.AddAttribute(24, "CssClass", "scrollable-content");
            // Tells the tree view which node properties supply the child flag, the child list and
            // the label shown.
            body.AddAttribute(25, "DataMappings", (RenderFragment)(mappings =>
            {
                mappings.OpenComponent<DxTreeViewDataMapping>(26);
                mappings.AddAttribute(27, "HasChildren", "HasChildren");
                mappings.AddAttribute(28, "Children", "Children");
                mappings.AddAttribute(29, "Text", "Report");
                mappings.CloseComponent();
            }));
            body.CloseComponent();
            body.CloseElement();
        }));
        builder.AddAttribute(30, "FooterContentTemplate", (RenderFragment<IPopupElementInfo>)(context => footer =>
        {
            footer.OpenComponent<DxButton>(31);
            footer.AddAttribute(32, "RenderStyle", ButtonRenderStyle.Secondary);
            footer.AddAttribute(33, "Text", "Annulla");
            footer.AddAttribute(34, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, OnClickClose));
            footer.CloseComponent();
        }));
        builder.CloseComponent();
    }

    #endregion
}
