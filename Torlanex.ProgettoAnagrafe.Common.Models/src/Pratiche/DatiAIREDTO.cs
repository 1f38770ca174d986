/*
 * AIRE registration data: dates, consulate and foreign-municipality ids, foreign address parts,
 * initiative type, protocol number, completion date, years and citizen details.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.Data;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Pratiche
{
    public class DatiAIREDTO : BaseDTO
    {
        public DateTime IscrizioneData { get; set; }
        public DateTime DataArrivoCircoscrizione { get; set; }
        public int FENucleo { get; set; }
        public int IDConsolato { get; set; }
        public string ProvinciaContea { get; set; }
        public string Presso { get; set; }
        public string Indirizzo { get; set; }
        public string Civico { get; set; }
        public string CAP { get; set; }
        public int IDComuneEstero { get; set; }
        public TipoAIREIscrizioneIniziativa IscrizioneIniziativa { get; set; }
        public int IscrizioneProtocollo { get; set; }
        public DateTime IscrizioneDataPerfezionamento { get; set; }
        /// <summary>
        /// A DataSet fixes no schema here, so readers must know the table and column names the
        /// filler used.
        /// </summary>
        public DataSet DettagliCittidiniAIRE { get; set; }
        public bool IscriviAIRE { get; set; }
        /// <summary>
        /// Years are shorts holding only the year number, separate from the DateTime fields.
        /// </summary>
        public short IscrizioneAnno { get; set; }
        public short AnnoEspatrio { get; set; }
    }
}
