/*
 * Bundles one revisione's section-restructuring data into three lists: header rows, detail rows
 * and range-structure rows. Each list is null until it is set.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class ManutenzioneRevisioneRistrutturazioneSezioniSetDTO : BaseDTO
    {
        /// <summary>
        /// Each list item also carries its own IDRevisione, and nothing here keeps the two equal.
        /// </summary>
        public int IDRevisione { get; set; }
        public List<ManutenzioneRevisioneRistrutturazioneSezioniDTO> DatiTesta { get; set; }
        public List<ManutenzioneRevisioneRistrutturazioneSezioniDettagliRowDTO> DatiTotali { get; set; }
        public List<ManutenzioneRevisioneRistrutturazioneSezioniDettagliStrutturaDTO> DatiStruttura { get; set; }
    }
}
