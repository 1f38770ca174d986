/*
 * Holds one stored layout version for an act: its active flag and date, the requested and
 * presented layout bytes, the dataset data and schema, the Foglio, Occhiello and Posizione kinds,
 * the A4 and manual-editing flags, and an EnteUtilizzatoreReportDTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class LayoutAttoDTO: BaseDTO
    {
        public int ID { get; set; }

        public int IDAtto { get; set; }

        public bool Attivo { get; set; }

        public DateTime Data { get; set; }

        public byte[] LayoutRichiesto { get; set; }

        public byte[] LayoutPresentato { get; set; }

        public string LayoutDataSetData { get; set; }

        public string LayoutDataSetSchema { get; set; }

        public TipoFoglio Foglio { get; set; }

        public TipoOcchiello Occhiello { get; set; }

        public TipoPosizione Posizione { get; set; }

        public bool VersioneA4 { get; set; }

        /// <summary>
        /// Created along with the instance, so it is never null on a new object.
        /// </summary>
        public EnteUtilizzatoreReportDTO EnteUtilizzatore { get; set; } = new EnteUtilizzatoreReportDTO();

        public bool InEditazioneManuale { get; set; }
    }
}
