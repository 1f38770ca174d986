/*
 * Fetches a list of untyped rows from the VecchiDatiRettificati endpoint for one IdIstruttoria and
 * shows a loader while the request runs. The request body is built from the three parameters, the
 * result replaces Dati, and the rendered output depends only on IsLoading.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Inputs;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Rendering;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.CommonTableView.DatiRettificati
{
    public class DatiRettificati : ComponentBase
    {
        [Inject] private RestAPI Apis { get; set; }
        [Parameter] public int IdIstruttoria { get; set; }
        [Parameter] public TipoModulo Modulo { get; set; } 
        [Parameter] public TipoDatiRettificati TipoDati {  get; set; }
        protected List<object> Dati { get; set; } = new List<object>();
        protected bool IsLoading { get; set; } = false;

        /// <summary>
        /// Runs once per component instance; with IdIstruttoria left at 0 no request is sent,
        /// IsLoading stays false and Dati stays an empty list.
        /// </summary>
        protected override async Task OnInitializedAsync()
        {
            if (this.IdIstruttoria != 0)
            {
                // Set before the await so the render that happens while the request is pending
                // shows the loader; the render after completion sees false again.
                IsLoading = true;
                IstruttorieVecchiDatiRequestDTO dto = new IstruttorieVecchiDatiRequestDTO() { 
                    Dati = this.TipoDati,
                    IDIstruttoria = this.IdIstruttoria,
                    Modulo = this.Modulo
                };
                this.Dati = await Apis.Post<IstruttorieVecchiDatiRequestDTO, List<object>>("/api/IstruttorieAmministrative/VecchiDatiRettificati", dto);
                IsLoading = false;
            }
            
        }

        protected override void BuildRenderTree(RenderTreeBuilder builder)
        {
            builder.OpenComponent<Loader.Loader>(0);
            builder.AddAttribute(1, "IsLoading", IsLoading);
            builder.CloseComponent();
        }
    }
}
