/*
 * Settings for preparing a print: separate ImpostazioniStampa and TipoOcchiello values for the
 * standard and A4 layouts, one TipoPosizione, a Pagina index starting at 0, and
 * NascondiFormuleModificate, which defaults to true.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Enums.Stampe;

namespace Torlanex.ProgettoAnagrafe.WizardCore.Models
{
    public class PredisposizioneStampaForm
    {
        public bool NascondiFormuleModificate { get; set; } = true;

        public ImpostazioniStampa Impostazioni { get; set; }

        public TipoPosizione Posizione { get; set; }

        public TipoOcchiello Occhiello { get; set; }
        
        public TipoOcchiello OcchielloA4 { get; set; }

        public ImpostazioniStampa ImpostazioniStampaA4 { get; set; }

        public int Pagina { get; set; } = 0;
    }
}
