/*
 * Holds one row that describes a nucleo and one person in it. It carries the nucleo's type, family
 * code, creation date and closed state, and the person's name, sex and birth date. It also has the
 * full address with CAP, quartiere, circoscrizione and frazione, the residence type text, any
 * convivenza name, a member count and several IDs.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Nuclei
{
    public class NucleoRowDTO : BaseDTO
    {
        public Int32 IDCittadino { get; set; }

        [MaxLength(11)]
        [Display(Name = "Tipo Nucleo")]
        public String TipoNucleo { get; set; }

        [Display(Name = "Codice Famiglia")]
        public Int32 CodiceFamiglia { get; set; }

        [Display(Name = "Data Creazione")]
        public DateTime DataCreazione { get; set; }
        [MaxLength(70)]
        public String Cognome { get; set; }
        [MaxLength(70)]
        public String Nome { get; set; }

        [Display(Name = "Data Nascita")]
        public DateTime DataNascita { get; set; }

        [MaxLength(50)]
        public String Toponimo { get; set; }

        [MaxLength(70)]
        [Display(Name = "Area Circolazione")]
        public String AreaCircolazione { get; set; }

        /// <summary>
        /// Declared with the int keyword while the other numbers use Int32; both name the same
        /// type.
        /// </summary>
        public int Civico { get; set; }

        [MaxLength(5)]
        public String Barrato { get; set; }

        [MaxLength(3)]
        public String Scala { get; set; }

        [MaxLength(3)]
        public String Piano { get; set; }

        [MaxLength(5)]
        public String Interno { get; set; }

        [MaxLength(18)]
        [Display(Name = "Residenza Tipologia")]
        public String ResidenzaTipologia { get; set; }

        [MaxLength(80)]
        [Display(Name = "Residenza Descrizione")]
        public String ResidenzaDescrizione { get; set; }

        [MaxLength(10)]
        public String CAP { get; set; }

        [MaxLength(50)]
        public String Quartiere { get; set; }

        [MaxLength(50)]
        public String Circoscrizione { get; set; }

        [MaxLength(50)]
        public String Frazione { get; set; }

        public Boolean Chiuso { get; set; }

        [MaxLength(50)]
        public String Convivenza { get; set; }

        /// <summary>
        /// A raw Int16 code, separate from the TipoNucleo text that is capped at 11 characters.
        /// </summary>
        public Int16 Tipo { get; set; }

        [Display(Name = "Codice Area Circolazione")]
        public Int32 CodiceAreaCircolazione { get; set; }

        /// <summary>
        /// ID, CodiceFamiglia and IdANPR are all non-nullable Int32, so an unset one reads 0.
        /// </summary>
        public Int32 ID { get; set; }

        [MaxLength(1)]
        public String Sesso { get; set; }

        [Display(Name = "Nr. Componenti")]
        public Int32 NrComponenti { get; set; }

        public Int32 IdANPR { get; set; }
    }
}
