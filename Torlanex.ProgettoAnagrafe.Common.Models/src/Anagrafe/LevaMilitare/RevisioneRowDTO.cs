/*
 * Holds one row of a LevaMilitare revisione list. It has the person's name and birth data, and two
 * act references, one original and one transcribed, each with municipality, number, parte, serie
 * and year. The address is split into toponym, street, civic number and its suffixes.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.LevaMilitare
{
    public class RevisioneRowDTO : BaseDTO
    {
        public Int32 Codice { get; set; }
        public String Tipologia { get; set; }
        [Display(Name = "Nr. Ordine")]
        public Int32 NrOrdine { get; set; }
        public String Cognome { get; set; }
        public String Nome { get; set; }

        [Display(Name = "Nascita Data")]
        public DateTime NascitaData { get; set; }

        [Display(Name = "Comune Nascita")]
        public String ComuneNascita { get; set; }

        [Display(Name = "Comune Atto Originale")]
        public String ComuneAttoOriginale { get; set; }

        /// <summary>
        /// The original and transcribed references mirror each other field for field. Numbers are
        /// Int32 and years are Int16, so an unset one reads 0.
        /// </summary>
        [Display(Name = "Originale Nr")]
        public Int32 OriginaleNr { get; set; }

        [Display(Name = "Originale Parte")]
        public String OriginaleParte { get; set; }

        [Display(Name = "Originale Serie")]
        public String OriginaleSerie { get; set; }

        [Display(Name = "Originale Anno")]
        public Int16 OriginaleAnno { get; set; }

        [Display(Name = "Comune Atto Trascritto")]
        public String ComuneAttoTrascritto { get; set; }

        [Display(Name = "Trascritto Nr")]
        public Int32 TrascrittoNr { get; set; }

        [Display(Name = "Trascritto Parte")]
        public String TrascrittoParte { get; set; }

        [Display(Name = "Trascritto Serie")]
        public String TrascrittoSerie { get; set; }

        [Display(Name = "Trascritto Anno")]
        public Int16 TrascrittoAnno { get; set; }
        /// <summary>
        /// Unlike NucleoRowDTO, these address strings carry no MaxLength, and the interior number
        /// is named CivicoInterno here.
        /// </summary>
        public String Toponimo { get; set; }
        public String AreaCircolazione { get; set; }
        public Int32 Civico { get; set; }
        public String Barrato { get; set; }
        public String Scala { get; set; }
        public String Piano { get; set; }
        public String CivicoInterno { get; set; }
    }
}
