/*
 * Shows the documents attached to an electronic electoral file by hosting the shared
 * DocumentiAllegati component. It passes through the ID it receives and fixes the reference type
 * to FascicoloElettorale, so the shared component knows which kind of record the ID belongs to.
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
    public class Allegati : ComponentBase
    {
        /// <summary>
        /// Identifier of the record whose attachments are listed; it is forwarded unchanged on
        /// every render.
        /// </summary>
        [Parameter]
        public int ID { get; set; }
        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.CommonTableView.DocumentiAllegati.DocumentiAllegati>(0);
            __builder.AddComponentParameter(1, nameof(global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.CommonTableView.DocumentiAllegati.DocumentiAllegati.ID), ID);
            __builder.AddComponentParameter(2, nameof(global::Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.CommonTableView.DocumentiAllegati.DocumentiAllegati.TipoRif), TipoRiferimento.FascicoloElettorale);
            __builder.CloseComponent();
        }
    }
}
