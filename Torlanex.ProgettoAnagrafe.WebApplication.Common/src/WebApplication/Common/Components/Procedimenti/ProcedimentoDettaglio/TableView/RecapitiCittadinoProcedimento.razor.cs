/*
 * Holds a list of ANPRRichiestaOnlineRecapitoDTO for an online request ID and can load that list
 * from the REST API through the injected RestAPI service. Its render output is a fixed heading
 * only.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR;
using Microsoft.AspNetCore.Components;
using System.Buffers;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Microsoft.AspNetCore.Components.Rendering;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Procedimenti.ProcedimentoDettaglio.TableView
{
    public class RecapitiCittadinoProcedimento : ComponentBase
    {
        // Iniettare il servizio per l'accesso alle API REST
        [Inject]
        private RestAPI Apis { get; set; }

        [Parameter]
        public int IdANPRRichiestaOnline { get; set; }
        [Parameter]
        public List<ANPRRichiestaOnlineRecapitoDTO> RecapitiCittadino { get; set; } = new List<ANPRRichiestaOnlineRecapitoDTO>();

        /// <summary>
        /// Sends a GET to /api/ANPRServices/ANPRRichiestaOnlineRecapito/{id}; for an ID of 42 the
        /// path ends in /42. The result replaces RecapitiCittadino, and because that is a
        /// parameter, a later parent render that passes it overwrites the loaded list again.
        /// </summary>
        private async Task CaricaRecapitiCittadino()
        {
            // An ID of 0 skips the request and leaves the list as it is, which is an empty list
            // unless the parent set one.
            if (IdANPRRichiestaOnline != 0)
            {
                // Recupera i dati dall'API
                List<ANPRRichiestaOnlineRecapitoDTO>? listaRecapiti = await Apis.Get<List<ANPRRichiestaOnlineRecapitoDTO>>("/api/ANPRServices/ANPRRichiestaOnlineRecapito" + "/" + IdANPRRichiestaOnline);
                    
                // Assegna i dati al parametro in ingresso del componente
                RecapitiCittadino = listaRecapiti;
            }
        }

        protected override void BuildRenderTree(RenderTreeBuilder __builder)
        {
            
            // The output is this fixed heading, and neither the list nor the ID appears in it.
            __builder.AddMarkupContent(0, "<h3>RecapitiCittadinoProcedimentoù</h3>");
            
        }
    }
}
