/*
 * Return data for a closing step: the chosen PredisposizioneChiusura, a Stampato flag, the
 * TipoOcchiello and TipoPosizione used, the PredisposizioneStampaForm, and an InfoDocumentoA4 for
 * manual editing.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums;

namespace Torlanex.ProgettoAnagrafe.WizardCore.Models
{

    public class StampaChiudiAttoReturnModel
    {
        public PredisposizioneChiusura TipoPredisposizioneChiusura { get; set; }
        public bool Stampato { get; set; }
        public TipoOcchiello Occhiello { get; set; }
        public TipoPosizione Posizione { get; set; }
        public PredisposizioneStampaForm Model { get; set; }
        public WizardEngine.InfoDocumentoA4 ModelEditazioneManuale { get; set; }
    }
}
