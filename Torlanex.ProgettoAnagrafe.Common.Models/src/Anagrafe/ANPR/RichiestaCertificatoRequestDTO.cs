/*
 * A request for a certificate. It gathers the requester's details, the certificate types, stamp
 * and fee amounts, the exemption reason and the payment flags for one request, with no logic of
 * its own.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR
{
    public class RichiestaCertificatoRequestDTO : BaseDTO
    {
        public TipoRichiedenteANPR TipoRichiedente { get; set; }

        /// <summary>
        /// TipoCertificato is a nullable array, so one request can list several types. Null and an
        /// empty array are different states.
        /// </summary>
        public TipoCertificato[]? TipoCertificato { get; set; }

        public string? CognomeRichiedente { get; set; }

        public string? NomeRichiedente { get; set; }

        public int IdSoggettoIntestatario { get; set; }

        public string? CognomeUfficialeAnagrafe { get; set; }

        public string? NomeUfficialeAnagrafe { get; set; }

        public DateTime? DataNascitaRichiedente { get; set; }

        public string? DocRiconoscimento { get; set; }

        public DateTime? DataRilascioDocRiconoscimento { get; set; }

        public string? Annotazione { get; set; }

        public double Bollo { get; set; }

        public TipoBolloVirtuale BolloVirtuale { get; set; }

        public TipoEsenzioneBollo MotivoEsenzione { get; set; }

        public double Diritti { get; set; }

        /// <summary>
        /// Decorrenza is non-nullable while the requester dates are DateTime?, so an omitted
        /// Decorrenza is DateTime.MinValue, not null.
        /// </summary>
        public DateTime Decorrenza { get; set; }

        public int Ufficio { get; set; }

        public string? DescrizioneEsenzioneBollo { get; set; }

        public int IdLuogoNascitaRichiedente { get; set; }

        public bool ForzaCertificazione { get; set; }

        public TipoPA DatiPA { get; set; }

        public bool IncassoPagoPA { get; set; }

        public string? TipoFirmaElettorale { get; set; }
    }
}
