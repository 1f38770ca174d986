/*
 * The particulars of one subject: tax code, two tagged name strings, sex, birth date and place,
 * AIRE fields and the subject record id.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.ANPR
{
    public class tipoGeneralitaDTO : BaseDTO
    {
        public tipoCodiceFiscaleDTO? codiceFiscale { get; set; }

        /// <summary>
        /// Item and Item1 are plain strings whose role is given by ItemElementName and
        /// Item1ElementName. Change each string together with its tag.
        /// </summary>
        public string? Item { get; set; }

        public ItemChoiceType ItemElementName { get; set; }

        public string? Item1 { get; set; }

        public Item1ChoiceType Item1ElementName { get; set; }

        public string? sesso { get; set; }

        public DateTime dataNascita { get; set; }

        /// <summary>
        /// Under XmlSerializer, dataNascita is written only when this is true.
        /// </summary>
        public bool dataNascitaSpecified { get; set; }

        public string? senzaGiorno { get; set; }

        public string? senzaGiornoMese { get; set; }

        public tipoLuogoEventoDTO? luogoNascita { get; set; }

        public string? soggettoAIRE { get; set; }

        public string? annoEspatrio { get; set; }

        public string? idSchedaSoggettoANPR { get; set; }
    }
}
