/*
 * Flat row with fields close to those of NoteDTO under shorter names and labels. Certificazione is
 * plain text here, and the class has no validation attributes.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class NoteRowDTO : BaseDTO {
        public int ID { get; set; }

        [Display(Name = "Data Inserimento")]
        public DateTime DataInserimento { get; set; }
        public string Motivo { get; set; }

        /// <summary>
        /// The Display label sets the text shown for this flag.
        /// </summary>
        [Display(Name = "C.I. non Valida Espatrio")]
        public bool CINonValidaEspatrio { get; set; }
        public string Certificazione { get; set; }
        public string Note { get; set; }

        /// <summary>
        /// If unset, reads DateTime.MinValue.
        /// </summary>
        [Display(Name = "Fino al")]
        public DateTime FinoAl { get; set; }
    }
}
