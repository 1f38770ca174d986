/*
 * Loads and holds the death details shown for one elector, keyed by the elector's Codice. On
 * initialization it fetches the death data, then looks up full municipality records for the
 * original and transcribed act and for the place of death, and finally fetches the death-type
 * annotations. IsLoading is set for the whole sequence of awaited calls. Each municipality lookup
 * goes through GetComuneByID, which skips the request for an id of zero.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.CittadiniAnnotazioni;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;
using Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
using Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Loader;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Forms;
using System.Net.Http.Json;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Elettorale.Cittadino.Detail.TableView
{
    public partial class Decesso : ComponentBase
    {
        /// <summary>
        /// Must be assigned before initialization, because Model.Codice is read to build the
        /// request URLs and a null Model would throw there.
        /// </summary>
        [Parameter]
        public Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettori.ElettoreDTO Model { get; set; } 
        protected bool IsLoading { get; set; }

        [Inject] private RestAPI Apis { get; set; }

        /// <summary>
        /// This and the next properties start as empty instances, so they are non-null until the
        /// loaded values replace them.
        /// </summary>
        protected DatiDecessoDTO DecessoModel { get; set; } = new DatiDecessoDTO();
        protected AttoDTO AttoModel { get; set; } = new AttoDTO();
        public ComuniRowDTOFiltro ComuneDecesso { get; set; } = new ComuniRowDTOFiltro();
        public ComuniRowDTOFiltro ComuneAttoOriginale { get; set; } = new ComuniRowDTOFiltro();
        public ComuniRowDTOFiltro ComuneAttoTrascritto { get; set; } = new ComuniRowDTOFiltro();

        private List<CittadiniAnnotazioniRowDTO> Annotazioni { get; set; } = new List<CittadiniAnnotazioniRowDTO>();

        protected override async Task OnInitializedAsync()
        {
            IsLoading = true;

            // Decesso
            var decessoResult = await Apis.Get<DatiDecessoDTO>("/api/CittadiniAnagrafe/GetDecesso" + "/" + Model.Codice);
            DecessoModel = decessoResult;

            // When there are no act details, AttoModel and both act municipalities keep their
            // initial empty instances.
            if (DecessoModel.DecessoAtti != null)
            {
                AttoModel = DecessoModel.DecessoAtti;

                if (AttoModel.ComuneOriginale != null)
                    ComuneAttoOriginale = await GetComuneByID(AttoModel.ComuneOriginale.Codice);
                else
                    ComuneAttoOriginale = new ComuniRowDTOFiltro();

                if (AttoModel.ComuneTrascritto != null)
                    ComuneAttoTrascritto = await GetComuneByID(AttoModel.ComuneTrascritto.Codice);
                else
                    ComuneAttoTrascritto = new ComuniRowDTOFiltro();
            }

            // A DecessoComune of zero means no place of death is recorded, so an empty record is
            // used instead of a lookup.
            if (DecessoModel.DecessoComune != 0)
                ComuneDecesso = await GetComuneByID(DecessoModel.DecessoComune);
            else
                ComuneDecesso = new ComuniRowDTOFiltro();

            // Annotations are filtered by the citizen code and by the Decesso annotation type.
            var annotazioni = await Apis.Get<List<CittadiniAnnotazioniRowDTO>>("/api/CittadiniAnnotazioni?IDCittadino=" + Model.Codice + "&Tipo=" + TipoAnnotazioni.Decesso);
            Annotazioni = annotazioni;

            IsLoading = false;

        }

        private async Task<ComuniRowDTOFiltro> GetComuneByID(int id)
        {
            // An id of zero returns a new empty record without calling the API; any other id, such
            // as 5, requests /api/Comuni/5.
            return id == 0 ? new ComuniRowDTOFiltro() : await Apis.Get<ComuniRowDTOFiltro>("/api/Comuni" + "/" + id);
        }
    }
}
