/*
 * Wraps the shared DocumentiAllegati table, passing IdCittadino as its ID and
 * TipoRiferimento.Cittadino as the reference type.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using global::Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView
{
    public class DocumentiAllegatiCitt : ComponentBase
    {
        [Parameter]
        public int IdCittadino { get; set; }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<CommonTableView.DocumentiAllegati.DocumentiAllegati>(0);
            builder.AddComponentParameter(1, "ID", IdCittadino);
            // The reference type is fixed here, so only IdCittadino varies between uses.
            builder.AddComponentParameter(2, "TipoRif", TipoRiferimento.Cittadino);
            builder.CloseComponent();
        }
    }
}
