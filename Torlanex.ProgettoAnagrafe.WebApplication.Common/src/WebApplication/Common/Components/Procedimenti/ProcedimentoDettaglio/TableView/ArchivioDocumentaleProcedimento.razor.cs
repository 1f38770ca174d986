/*
 * Shows the generic document archive table, ArchivioDocumentaleGeneric, for one record. It passes
 * through the record's ID and its module as TipoModulo and fixes the remaining options.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.CommonTableView.ArchivioDocumentale;
using Microsoft.AspNetCore.Components;
using System.Buffers;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Procedimenti.ProcedimentoDettaglio.TableView
{
    public class ArchivioDocumentaleProcedimento : ComponentBase
    {
        [Parameter]
        public int ID { get; set; }
        [Parameter]
        public TipoModulo Modulo { get; set; }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.CommonTableView.ArchivioDocumentale.ArchivioDocumentaleGeneric>(0);
            __builder.AddComponentParameter(1, "ID", ID);
            __builder.AddComponentParameter(2, "TipoModulo", Modulo);
            // IsAnnotazioni is fixed to false and Scartati to the default value of TriState, so
            // the parent of this component cannot change either option.
            __builder.AddComponentParameter(3, "IsAnnotazioni", false);
            __builder.AddComponentParameter(4, "Scartati", default(global::Torlanex.ProgettoAnagrafe.Common.Models.Base.TriState));
            __builder.CloseComponent();
        }
    }
}
