/*
 * Property bag for one citizen present in an AIRE nucleo. It has an iscrizione block and a
 * cancellazione block, each with date, motivo, iniziativa, protocollo and perfezionamento date,
 * plus year and origin fields.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei
{
    public class CittadinoPresenteNelNucleoAIRERowDTO : BaseDTO
    {
        public int IDNucleo { get; set; }

        public int IDCittadino { get; set; }

        public DateTime IscrizioneData { get; set; }
        public string IscrizioneMotivo { get; set; }
        /// <summary>
        /// IscrizioneMotivo is a string while CancellazioneMotivo is a short, so the two motivi are
        /// not interchangeable values.
        /// </summary>
        public short IscrizioneIniziativa { get; set; }
        public string IscrizioneProtocollo { get; set; }
        public DateTime IscrizioneDataPerfezionamento { get; set; }

        /// <summary>
        /// No date here is nullable, so a row without a cancellazione still holds a value:
        /// 0001-01-01 (DateTime.MinValue) when never set.
        /// </summary>
        public DateTime CancellazioneData { get; set; }
        public short CancellazioneMotivo { get; set; }
        public short CancellazioneIniziativa { get; set; }
        public string CancellazioneProtocollo { get; set; }
        public DateTime CancellazioneDataPerfezionamento { get; set; }
        public int NrIndividuale { get; set; }

        public int IscrizioneAnno { get; set; }
        public short TipoComuneIscrizione { get; set; }
        public int IDComuneProvenienza { get; set; }
        public int AnnoEspatrio { get; set; }
        public DateTime DataArrivoCircoscrizione { get; set; }
    }
}
