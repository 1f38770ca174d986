/*
 * Defines a range of civic numbers on one circulation area and assigns it to a section within a
 * revisione. The range runs from DalCivico/DalBarrato to AlCivico/AlBarrato.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class ManutenzioneRevisioneRistrutturazioneSezioniDettagliStrutturaDTO : BaseDTO
    {
        public int ID { get; set; }
        public int IDRevisione { get; set; }
        /// <summary>
        /// Stato and Tipo are plain short codes, not enums.
        /// </summary>
        public short Stato { get; set; }
        public int CodiceSezione { get; set; }
        public int CodiceAreaCircolazione { get; set; }
        public short Tipo { get; set; }
        public int DalCivico { get; set; }
        public string DalBarrato { get; set; }
        public int AlCivico { get; set; }
        public string AlBarrato { get; set; }
    }
}
