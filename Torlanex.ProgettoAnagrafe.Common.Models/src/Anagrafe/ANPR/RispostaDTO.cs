/*
 * The envelope for one response. It holds an outcome, optional details and subject ids, an
 * optional certificate as raw bytes, the N010 and N015 notification lists, and request and
 * response XML as strings. Most members are nullable and stay null when an operation does not fill
 * them.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR
{
    public class RispostaDTO : BaseDTO
    {
        public TipoEsito Esito { get; set; }

        public string? IdOperazioneANPR { get; set; }

        public List<DettaglioRispostaDTO>? Dettagli { get; set; }

        public List<IdSoggettiDTO>? IdSoggetti { get; set; }

        public int idFamigliaConvivenzaANPR { get; set; }

        public byte[]? CertificatoRichiesto { get; set; }

        public DatiAnnulloDTO? datiAnnullo { get; set; }

        public string? testoMessaggio { get; set; }

        /// <summary>
        /// RiferimentiRisposta is typed object, so readers must test its runtime type before using
        /// it.
        /// </summary>
        public object? RiferimentiRisposta { get; set; }

        public DateTime DataDecorrenza { get; set; }

        public List<tipoNotificaCambioResidenzaDTO>? NotificheN010 { get; set; }

        public List<tipoNotificaCambioResidenza1DTO>? NotificheN015 { get; set; }

        public DateTime DataDisponibilitaNotifica { get; set; }

        public string[]? CodiceRichiesta { get; set; }

        public string[]? IdStatoRich { get; set; }

        public string? RichiestaXML { get; set; }

        public string? RispostaXML { get; set; }
    }
}
