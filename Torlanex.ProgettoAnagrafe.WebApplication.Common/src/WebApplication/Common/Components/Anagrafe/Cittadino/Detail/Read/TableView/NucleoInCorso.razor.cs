/*
 * Blazor component that shows a citizen's household from the current moment onward, together with
 * its address data. On initialization it asks the REST client for the household composition over a
 * date range and stores the returned rows. It then fills a detail model with the address text, the
 * residence notes and a readable residence type. Picking a row stores that member's citizen id and
 * shows a detail view, and closing it clears both.
 */
using DevExpress.Blazor;
using Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Anagrafe.FEModels;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Services;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Utils;
using Microsoft.AspNetCore.Components;
using Microsoft.AspNetCore.Components.Web;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using NucleoDTO = Torlanex.ProgettoAnagrafe.SOAPServices.NucleoDTO;

namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Components.Anagrafe.Cittadino.Detail.Read.TableView
{
    public partial class NucleoInCorso: ComponentBase
    {
        [Inject]
        private RestAPI Apis { get; set; } = null!;

        public NucleoInCorso()
        {
            
        }

        [Parameter]
        public NucleoDTO Nucleo { get; set; }

        [Parameter] 
        public Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.AreaCircolazioneDefinizioneDTO Indirizzo { get; set; }

        [Parameter] 
        public string IndirizzoText { get; set; }

        [Parameter]
        public int IdCittadino { get; set; }

        private NucleiDettaglioCittadino Model { get; set; } = new NucleiDettaglioCittadino();

        private List<ComposizioneNucleoAllaDataRowDTO> ComposizioneNucleo { get; set; } = new List<ComposizioneNucleoAllaDataRowDTO>();

        private bool IsCADetailVisible { get; set; }

        private bool IsLoading { get; set; }

        private int CittadinoToOpen { get; set; }

        protected async override Task OnInitializedAsync()
        {
            IsLoading = true;
            // The range runs from now to 31 December 9999, so the query covers every date from the
            // current moment on.
            var req = new NucleoAllaDataRequestDTO
            {
                IDNucleo = Nucleo.Codice,
                DataDal = DateTime.Now,
                DataAl = new DateTime(9999,12,31)
            };
            // Nucleo must be set before initialization, because its Codice builds the request. The
            // returned Lista replaces the empty list the property started with.
            ComposizioneNucleo = (await Apis.Post<NucleoAllaDataRequestDTO, MovimentazioneNulceoAllaDataWrapperDTO>("/api/Nuclei/ComposizioneNucleoAllaData", req)).Lista;

            Model.Indirizzo = IndirizzoText;
            // Indirizzo must be supplied as well, or reading ResidenzaDescrizione throws.
            Model.NoteResidenza = Indirizzo.ResidenzaDescrizione;

            // A Tipologia value outside these three cases leaves TipologiaResidenza at whatever
            // the new model held.
            switch (Indirizzo.Tipologia)
            {
                case TipologiaResidenza.SenzaFissaDimora:
                    Model.TipologiaResidenza = "Sensa Fissa Dimora";
                    break;
                case TipologiaResidenza.PressoAgglomerati:
                    Model.TipologiaResidenza = "Presso Agglomerati";
                    break;
                case TipologiaResidenza.Normale:
                    Model.TipologiaResidenza = "Normale";
                    break;
            }
            Model.IDNucleo = Nucleo.Codice;
            StateHasChanged();
            IsLoading = false;
        }

        private void HandleOpenCittadinoDetail(ComposizioneNucleoAllaDataRowDTO composizione)
        {
            // Setting the id before the visibility flag means the detail view already has its
            // citizen when it is shown.
            CittadinoToOpen = composizione.IDCittadino;
            IsCADetailVisible = true;
        }

        private void HandleCloseCittadinoDetail()
        {
            IsCADetailVisible = false;
            // The id is reset to 0 so no stale citizen remains once the view is hidden.
            CittadinoToOpen = 0;
        }
    }
}
