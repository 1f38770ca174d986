/*
 * Wraps the shared attachments table DocumentiAllegati. It forwards the record ID, the reference
 * type, the temporary IDs and the OnAdd callback from its own parameters without change.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.CommonTableView.DocumentiAllegati;
using Microsoft.AspNetCore.Components;
using System.Buffers;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Procedimenti.ProcedimentoDettaglio.TableView
{
    public class DocumentiAllegatiProcedimento : ComponentBase
    {
        [Parameter]
        public int ID { get; set; }
        [Parameter]
        public TipoRiferimento TipoRif { get; set; }
        /// <summary>
        /// This is handed to DocumentiAllegati, so any int it raises through OnAdd reaches this
        /// component's parent.
        /// </summary>
        [Parameter]
        public EventCallback<int> OnAdd { get; set; }
        /// <summary>
        /// Arrays are reference types, so the child receives the same array the parent holds, and
        /// changes to its elements are shared between them.
        /// </summary>
        [Parameter]
        public int[] IdTemporanei { get; set; }

        protected override void BuildRenderTree(Microsoft.AspNetCore.Components.Rendering.RenderTreeBuilder __builder)
        {
            __builder.OpenComponent<Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.CommonTableView.DocumentiAllegati.DocumentiAllegati>(0);
            __builder.AddComponentParameter(1, "ID", ID);
            __builder.AddComponentParameter(2, "TipoRif", TipoRif);
            __builder.AddComponentParameter(3, "OnAdd", Microsoft.AspNetCore.Components.EventCallback.Factory.Create<int>(this, OnAdd));
            __builder.AddComponentParameter(4, "IdTemporanei", IdTemporanei);
            __builder.CloseComponent();
        }
    }
}
