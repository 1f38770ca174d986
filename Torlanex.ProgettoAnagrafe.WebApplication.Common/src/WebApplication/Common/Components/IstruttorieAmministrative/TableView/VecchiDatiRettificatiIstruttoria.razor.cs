/*
 * Renders the shared DatiRettificati component for one istruttoria. It passes IdIstruttoria and
 * Modulo through unchanged and fixes TipoDati to TipoDatiRettificati.Vecchi. It holds no state and
 * makes no calls of its own, and the only difference from NuoviDatiRettificatiIstruttoria is that
 * fixed value.
 */
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.CommonTableView.DatiRettificati;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.IstruttorieAmministrative.TableView;

public class VecchiDatiRettificatiIstruttoria : ComponentBase
{
    [Parameter]
    public TipoModulo Modulo { get; set; }

    [Parameter]
    public int IdIstruttoria { get; set; }

    protected override void BuildRenderTree(RenderTreeBuilder builder)
    {
        builder.OpenComponent<DatiRettificati>(0);
        builder.AddComponentParameter(1, "IdIstruttoria", IdIstruttoria);
        builder.AddComponentParameter(2, "Modulo", Modulo);
        builder.AddComponentParameter(3, "TipoDati", TipoDatiRettificati.Vecchi);
        builder.CloseComponent();
    }
}
