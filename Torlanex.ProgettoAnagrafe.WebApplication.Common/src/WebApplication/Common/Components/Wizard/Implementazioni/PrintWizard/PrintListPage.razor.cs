/*
 * Renders one level of a print wizard as a vertical menu of DevExpress text buttons, in a fixed
 * order: a bold button for each labelled group, a button for each report, a disabled spacer, then
 * a button for each export. The component keeps no state of its own and redraws from whatever
 * lists the parent passes. Clicks go back to the parent through the callbacks: a group click
 * passes the group's label, and a report or export click passes the clicked item itself.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Report.ReportXML;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Microsoft.AspNetCore.Components.Web;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Wizard.Implementazioni.PrintWizard;

public class PrintListPage : ComponentBase
{
    [Parameter] public string Title { get; set; } = "";

    /// <summary>
    /// May be set to null by the parent; BuildRenderTree checks each list for null and then draws
    /// nothing for it.
    /// </summary>
    [Parameter] public List<ReportXML> Reports { get; set; } = new List<ReportXML>();
    
    [Parameter] public List<GruppoXML> Gruppi { get; set; } = new List<GruppoXML>();
    
    [Parameter] public List<ExportXML> Exports { get; set; } = new List<ExportXML>();

    //Eventi

    [Parameter] public EventCallback<string> GoToNext { get; set; }
    
    [Parameter] public EventCallback<ReportXML> OpenForm { get; set; }

    [Parameter] public EventCallback<ExportXML> OpenExport { get; set; }


    protected override async Task OnInitializedAsync()
    {
    }

    /// <summary>
    /// The parent resolves the label against its current level's groups, so the label has to
    /// identify the group.
    /// </summary>
    private async Task HandleNext(string buttonName)
    {
        await GoToNext.InvokeAsync(buttonName);
    }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        if (Gruppi != null)
        {
            foreach (var button in Gruppi)
            {
                // A group with no label is not drawn, because its button would have no text and
                // the label is the only value a click sends to identify it.
                if (string.IsNullOrEmpty(button.Label))
                {
                    continue;
                }

                // Sequence numbers are fixed per source position, not per item, so each loop
                // iteration reuses 0 to 7 as Blazor's diffing expects.
                builder.OpenComponent<DxButton>(0);
                builder.AddComponentParameter(1, "CssClass", "wizard-menu-line bold");
                builder.AddComponentParameter(2, "RenderStyle", ButtonRenderStyle.Primary);
                builder.AddComponentParameter(3, "RenderStyleMode", ButtonRenderStyleMode.Text);
                builder.AddComponentParameter(4, "IconCssClass", "kibernetes-button caret_right");
                builder.AddComponentParameter(5, "IconPosition", ButtonIconPosition.AfterText);
                builder.AddComponentParameter(6, "Text", button.Label);
                // The foreach variable is a new variable on each iteration, so each lambda keeps
                // its own group's label.
                builder.AddComponentParameter(7, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => HandleNext(button.Label)));
                builder.CloseComponent();
            }
        }

        if (Reports != null)
        {
            foreach (var report in Reports)
            {
                builder.OpenComponent<DxButton>(8);
                builder.AddComponentParameter(9, "CssClass", "wizard-menu-line");
                builder.AddComponentParameter(10, "RenderStyle", ButtonRenderStyle.Primary);
                builder.AddComponentParameter(11, "RenderStyleMode", ButtonRenderStyleMode.Text);
                builder.AddComponentParameter(12, "IconCssClass", "kibernetes-button document");
                builder.AddComponentParameter(13, "IconPosition", ButtonIconPosition.AfterText);
                builder.AddComponentParameter(14, "Text", report.Label);
                builder.AddComponentParameter(15, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => OpenForm.InvokeAsync(report)));
                builder.CloseComponent();
            }
        }

        // This disabled, empty button separates the reports from the exports and is drawn even
        // when both lists are empty.
        builder.OpenComponent<DxButton>(16);
        builder.AddComponentParameter(17, "CssClass", "wizard-menu-line bold");
        builder.AddComponentParameter(18, "style", "{height:16px}");
        builder.AddComponentParameter(19, "RenderStyle", ButtonRenderStyle.Primary);
        builder.AddComponentParameter(20, "RenderStyleMode", ButtonRenderStyleMode.Text);
        builder.AddComponentParameter(21, "Text", "");
        builder.AddComponentParameter(22, "Enabled", false);
        builder.CloseComponent();

        if (Exports != null)
        {
            foreach (var export in Exports)
            {
                builder.OpenComponent<DxButton>(23);
                builder.AddComponentParameter(24, "CssClass", "wizard-menu-line");
                builder.AddComponentParameter(25, "RenderStyle", ButtonRenderStyle.Primary);
                builder.AddComponentParameter(26, "RenderStyleMode", ButtonRenderStyleMode.Text);
                builder.AddComponentParameter(27, "IconCssClass", "kibernetes-button save");
                builder.AddComponentParameter(28, "IconPosition", ButtonIconPosition.AfterText);
                builder.AddComponentParameter(29, "Text", export.Label);
                // The whole ExportXML node is passed on, so the parent can send it to the API
                // unchanged.
                builder.AddComponentParameter(30, "Click", EventCallback.Factory.Create<MouseEventArgs>(this, () => OpenExport.InvokeAsync(export)));
                builder.CloseComponent();
            }
        }
    }
}
