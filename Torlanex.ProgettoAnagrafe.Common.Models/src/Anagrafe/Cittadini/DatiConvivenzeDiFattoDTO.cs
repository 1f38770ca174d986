/*
 * Describes one de facto cohabitation between two citizen ids. It holds the institution details
 * (stipulation date and place, contract, professional) and the end details (cessation flag,
 * resolution reason, place, contract and professional).
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini
{
    public class DatiConvivenzeDiFattoDTO : BaseDTO
    {
        public int ID { get; set; }

        public int IDCittadino1 { get; set; }

        public int IDCittadino2 { get; set; }

        public DateTime DataIstituzione { get; set; }

        public DateTime DataIstrituzionePerfezionamento { get; set; }

        public bool Cessata { get; set; }

        /// <summary>
        /// All dates here are non-nullable, so while Cessata is false the cessation and resolution
        /// dates keep DateTime.MinValue unless a caller sets them.
        /// </summary>
        public DateTime DataCessazione { get; set; }

        public DateTime DataCessazionePerfezionamento { get; set; }

        public DateTime DataStipula { get; set; }

        public int IdLuogoStipula { get; set; }

        public string EstremiContratto { get; set; }

        public string Professionista { get; set; }

        public DateTime DataNotificaIstituzione { get; set; }

        public DateTime DataDocumentoIstituzione { get; set; }

        /// <summary>
        /// An unset MotivoRisoluzione holds the enum's zero value.
        /// </summary>
        public TipoMotivoRisoluzione MotivoRisoluzione { get; set; }

        public int IdLuogoRisoluzione { get; set; }

        public DateTime DataNotificaRisoluzione { get; set; }

        public DateTime DataDocumentoRisoluzione { get; set; }

        public string EstremiContrattoRisoluzione { get; set; }

        public string ProfessionistaRisoluzione { get; set; }
    }
}
