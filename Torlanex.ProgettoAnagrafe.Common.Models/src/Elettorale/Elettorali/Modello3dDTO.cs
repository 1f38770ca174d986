/*
 * Holds the full record of one 3D model. It links the model to its cittadino, revisione and
 * Comune, or to another Comune given by name and ISTAT code, and keeps the raw XML buffer. The
 * File-prefixed properties carry the personal and birth-record data read from the file. It also
 * links the record to a fascicolo and holds the conservation status and token.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elettorali
{
    public class Modello3dDTO : BaseDTO
    {
        public int ID { get; set; }
        public int IDCittadino { get; set; }
        public DateTime DataModello { get; set; }
        public TipoModelloElettorale Tipo { get; set; }
        public TipoStatusInvio StatusInvio { get; set; }
        public int IDRevisione { get; set; }
        /// <summary>
        /// BufferXML keeps the XML as a string; nothing in this class parses or checks it.
        /// </summary>
        public string BufferXML { get; set; }
        public int IDComune { get; set; }
        public string AltroComuneDenominazione { get; set; }
        public string AltroComuneISTAT { get; set; }
        /// <summary>
        /// The Display names drop the File prefix, so form labels read Cognome, Nome, Sesso and so
        /// on.
        /// </summary>
        [Display(Name = "Cognome")]
        public string FileCognome { get; set; }
        [Display(Name = "Nome")]
        public string FileNome { get; set; }
        public string FileCodiceFiscale { get; set; }
        [Display(Name = "Sesso")]
        public string FileSesso { get; set; }
        [Display(Name = "Data Nascita")]
        public DateTime FileDataNascita { get; set; }
        /// <summary>
        /// FileComuneNascita and FileNascitaOriginaleComune are int codes, not names, and they
        /// carry separate labels: "Comune Nascita" and "Comune".
        /// </summary>
        [Display(Name = "Comune Nascita")]
        public int FileComuneNascita { get; set; }
        [Display(Name = "Comune")]
        public int FileNascitaOriginaleComune { get; set; }
        [Display(Name = "Atto")]
        public int FileNascitaOriginaleAtto { get; set; }
        [Display(Name = "Parte")]
        public string FileNascitaOriginaleParte { get; set; }
        [Display(Name = "Serie")]
        public string FileNascitaOriginaleSerie { get; set; }
        [Display(Name = "Volume")]
        public string FileNascitaOriginaleVolume { get; set; }
        /// <summary>
        /// This year is an int here, while ManutenzioneRowDTO holds the matching year as a short.
        /// </summary>
        [Display(Name = "Anno")]
        public int FileNascitaOriginaleAnno { get; set; }
        public int FileStatoCivile { get; set; }
        public int FileComuneProvenienza { get; set; }
        public DateTime FileData { get; set; }
        [Display(Name = "Nome File")]
        public string File { get; set; }
        public int IDFascicolo { get; set; }
        public StatusConservazione ConservazioneStatus { get; set; }
        public int ConservazioneTokenId { get; set; }
    }
}
