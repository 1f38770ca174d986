/*
 * Carries a BaseAttiDTO header and the movement id with a cohabitation's ending data: dates, a
 * TipoMotivoRisoluzione motive, place id, contract details and notification dates.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Rettifiche
{
    public class ConvivenzaDiFattoRisoluzioneRequestDTO : BaseDTO
    {
        public BaseAttiDTO DatiBase { get; set; }
        public int IDMovimento { get; set; }
        public DateTime DataCessazione { get; set; }
        public DateTime DataCessazionePerfezionamento { get; set; }
        /// <summary>
        /// MotivoRisoluzione is an enum with no null state, so when unset it holds its zero value.
        /// </summary>
        public TipoMotivoRisoluzione MotivoRisoluzione { get; set; }
        public int IdLuogoRisoluzione { get; set; }
        public string EstremiContrattoRisoluzione { get; set; }
        public string ProfessionistaRisoluzione { get; set; }
        public DateTime DataNotificaRisoluzione { get; set; }
        public DateTime DataDocumentoRisoluzione { get; set; }
    }
}
