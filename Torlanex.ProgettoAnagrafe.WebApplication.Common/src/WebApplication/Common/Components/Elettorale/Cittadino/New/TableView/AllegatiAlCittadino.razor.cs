/*
 * Renders the attachment table for the citizen being inserted. It hosts the DocumentiAllegati
 * component and passes it the model's IDOriginale as the ID and the Cittadino reference type.
 */
#nullable enable
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.New.TableView
{
    public class AllegatiAlCittadino: ComponentBase
    {
        [Parameter] public bool IsSaving { get; set; }
        [Parameter] public CittadinoInsertDTO Model { get; set; } = new();

        protected override void BuildRenderTree( RenderTreeBuilder builder )
        {
            builder.OpenComponent<CommonTableView.DocumentiAllegati.DocumentiAllegati>( 0 );
            // Model defaults to a new instance, so IDOriginale can be read even when the parent
            // supplies no model.
            builder.AddComponentParameter( 1, "ID", Model.IDOriginale );
            builder.AddComponentParameter( 2, "TipoRif", TipoRiferimento.Cittadino );
            builder.CloseComponent();
        }
    }
}
