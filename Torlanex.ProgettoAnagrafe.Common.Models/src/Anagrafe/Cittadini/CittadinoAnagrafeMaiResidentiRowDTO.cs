/*
 * Citizen row for the mai residenti list, holding identity, parents, citizenship, residence start
 * and address fields. It differs from CittadinoAnagrafeRowDTO in storage: PraticaInCorso is an
 * int, and Frazione and Circoscrizione are strings. It also lacks the fiscal code, family, death
 * and list-status fields. The implicit operators on CittadinoAnagrafeRowDTO convert between the
 * two shapes field by field.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class CittadinoAnagrafeMaiResidentiRowDTO : BaseDTO {

        public int Codice { get; set; }
        public int? IDAnpr { get; set; }

        public string Tipo { get; set; }

        public string Cognome { get; set; }

        public string Nome { get; set; }

        public DateTime NascitaData { get; set; }

        public string Sesso { get; set; }

        public string PadreCognome { get; set; }

        public string PadreNome { get; set; }

        public string MadreCognome { get; set; }

        public string MadreNome { get; set; }


        public string Cittadinanza { get; set; }

        public DateTime? DataInizioResidenza { get; set; }
        /// <summary>
        /// Any nonzero value converts to true on CittadinoAnagrafeRowDTO and comes back as 1; for
        /// example 2 becomes true, then 1.
        /// </summary>
        public int PraticaInCorso { get; set; }

        public string Toponimo { get; set; }
        [Display(Name = "Area Circolazione")]
        public string AreaCircolazione { get; set; }

        public int Civico { get; set; }

        public string Barrato { get; set; }

        public string AlBarrato { get; set; }

        public string Scala { get; set; }

        public string Piano { get; set; }
        public string Interno { get; set; }

        public string Quartiere { get; set; }

        /// <summary>
        /// To convert, this must be null, empty or an integer string; "007" becomes 7 and comes
        /// back as "7".
        /// </summary>
        public string Frazione { get; set; }

        public string Circoscrizione { get; set; }

        [Display(Name = "Descrizione Cittadinanza")]
        public string DescrizioneCittadinanza { get; set; }

        public string Descrizione { get; set; }

        [Display(Name = "Data Matrimonio")]
        public DateTime? DataMatrimonio { get; set; }

        public string IUN { get; set; }
    }

}
