/*
 * Loads a citizen's Ci practices when the component first initializes and keeps them for the
 * markup to show. One POST asks for every phase and completion state, leaving out deactivated
 * entries. IsLoading is true while that call is pending.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Pratiche;
using Microsoft.AspNetCore.Components;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Certificazione.FormEmettiCartaIdentita.TableView
{
    public partial class PraticheInCorsoCI : ComponentBase
    {
        [Inject] Services.RestAPI Apis { get; set; }
        [Parameter] public int IdCittadino { get; set; }

        /// <summary>
        /// Starts as an empty list, so the markup can go through it before the response arrives.
        /// </summary>
        protected List<PraticheByIdCittadinoRowDTO> Pratiche { get; set; } = new List<PraticheByIdCittadinoRowDTO>();
        protected bool IsLoading { get; set; }

        protected override async Task OnInitializedAsync()
        {
            // Set before the await, so the render that happens while the request is pending can
            // show the loading state.
            IsLoading = true;
            PraticheByIdCittadinoRequestDTO req = new PraticheByIdCittadinoRequestDTO()
            {
                Fase = FiltroFasePratiche.ElencoCompleto,
                FiltroPratica = FiltroTipoPratiche.Ci,
                IDCittadino = IdCittadino,
                IncludiDisattivi = false,
                Stato = FiltroCompletamentoPratiche.ElencoCompleto,
            };
            Pratiche = await Apis.Post<PraticheByIdCittadinoRequestDTO, List<PraticheByIdCittadinoRowDTO>>("/api/Pratiche/PraticheByIdCittadino", req);
            IsLoading = false;
            await base.OnInitializedAsync();
        }
    }
}
