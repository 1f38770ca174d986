/*
 * Renders only a fixed heading with the component's name; it reads no parameters, injects no
 * services and loads no data.
 */
using System.ComponentModel.Design;
using Microsoft.AspNetCore.Components;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni;
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.CommonTableView.DocumentiAllegati;
using static System.Net.Mime.MediaTypeNames;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.FascicoloElettronico.TableView
{
    public class ArchivioDocumentale : ComponentBase
    {
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            // The markup is emitted as-is, so the heading is the same on every render.
            __builder.AddMarkupContent(0, "<h3>ArchivioDocumentale</h3>");
        }
    }
}
