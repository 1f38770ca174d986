/*
 * The body of a residence-change notification: the subject's particulars, the requesting
 * municipality, the ANPR operation id and the effective date. tipoNotificaCambioResidenza1DTO
 * reuses it unchanged.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR
{
    public class tipoNotificaCambioResidenzaDTO : BaseDTO
    {
        public tipoGeneralitaDTO? generalitaSoggetto { get; set; }

        public tipoComuneRichiestaDTO? comuneRichiesta { get; set; }

        public string? idOperazioneANPR { get; set; }

        public DateTime dataDecorrenza { get; set; }
    }
}
