/*
 * Compact citizen row for lookups by Cartellino: ID, names, sex, birth date and parents' names,
 * with length limits that validation applies to the strings.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class CartelliniByCartellino : BaseDTO {
        public int IDCittadino { get; set; }
        [MaxLength(70)]
        public string Cognome { get; set; }
        [MaxLength(70)]
        public string Nome { get; set; }
        /// <summary>
        /// Sex is held as a string of at most one character.
        /// </summary>
        [MaxLength(1)]
        public string Sesso { get; set; }
        [Display(Name = "Data Nascita")]
        public DateTime DataNascita { get; set; }
        [MaxLength(70)]
        public string Padre { get; set; }
        [MaxLength(70)]
        public string Madre { get; set; }
    }
}
