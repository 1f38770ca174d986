/*
 * Editable note record. Its Display attributes set the form labels, and its Required attributes
 * carry the message Campo Obbligatorio for validation.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class NoteDTO : BaseDTO {
        public int ID { get; set; }

        [Display(Name = "Data Inserimento")]
        [Required(ErrorMessage = "Campo Obbligatorio")]
        public DateTime DataInserimento { get; set; }

        [Display(Name = "Cittadino")]
        [Required(ErrorMessage = "Campo Obbligatorio")]
        public int IDCittadino { get; set; }

        /// <summary>
        /// Motivo and Note have no Required attribute, so they may be left null.
        /// </summary>
        [Display(Name = "Motivo")]
        public string Motivo { get; set; }

        [Display(Name = "Carta Identita Non Valida per l'Espatrio")]
        public bool CartaIdentitaNonValidaEspatrio { get; set; }

        /// <summary>
        /// Typed as the TipoCertificazione enum, whereas NoteRowDTO holds Certificazione as a
        /// string.
        /// </summary>
        [Display(Name = "Tipo")]
        public TipoCertificazione Certificazione { get; set; }

        public string Note { get; set; }

        [Display(Name = "Valida fino al")]
        [Required(ErrorMessage = "Campo Obbligatorio")]
        public DateTime AttivoFinoAl { get; set; }
    }
}
