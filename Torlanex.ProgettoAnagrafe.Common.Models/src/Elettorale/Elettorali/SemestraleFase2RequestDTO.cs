/*
 * Phase 2 semester request. It holds verbale numbers and dates for enrolment and restructuring,
 * and flags for carrying over cancellations and refreshing circulation areas. It also includes the
 * recompilation fields found in SemestraleFase2ChiudiDTO, plus numbers and dates for the sectional
 * and general lists.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class SemestraleFase2RequestDTO : BaseDTO
    {
        public int IscrizioneVerbaleNr { get; set; }
        public DateTime IscrizioneVerbaleData { get; set; }
        public int RistrutturazioneVerbaleNr { get; set; }
        public DateTime RistrutturazioneVerbaleData { get; set; }
        public bool RiportaCancellatiIrreperibilita { get; set; }
        public bool SemestraleSezionaliRicompilate { get; set; }
        public bool SemestraleGeneraliRicompilate { get; set; }
        public string SemestraleGeneraliRicompilateAutorizzazioneProtocollo { get; set; }
        public DateTime? SemestraleGeneraliRicompilateAutorizzazioneData { get; set; }
        public bool RiaggiornaAreaCircolazione { get; set; }
        /// <summary>
        /// These numbers and dates are nullable, unlike the verbale pairs above, so a missing value
        /// arrives as null instead of 0 or DateTime.MinValue.
        /// </summary>
        public int? RicompilazioneListeGeneraliNr { get; set; }
        public DateTime? RicompilazioneListeGeneraliData { get; set; }
        public int? RicompilazioneListeSezionaliNr { get; set; }
        public DateTime? RicompilazioneListeSezionaliData { get; set; }
    }
}
