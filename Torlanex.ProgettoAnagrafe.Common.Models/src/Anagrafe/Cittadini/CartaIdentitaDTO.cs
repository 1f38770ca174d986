/*
 * Describes an identity card and the personal data tied to it, with DataAnnotations rules for
 * validation. Required applies to the number, both dates, hair and eyes, and a pattern rule
 * applies to height. Optional parts include the images, the organ donation declaration and the
 * revocation reason. These sit next to a set of Boolean options.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini
{
    public class CartaIdentitaDTO : BaseDTO
    {
        [Required(ErrorMessage = "Campo Obbligatorio")]
        public String Numero { get; set; }

        [Display(Name = "Cittadino")]
        public Int32 IDCittadino { get; set; }

        [Display(Name = "Data Emissione")]
        [Required(ErrorMessage = "Campo Obbligatorio")]
        public DateTime DataEmissione { get; set; }

        [Display(Name = "Data Scadenza")]
        [Required(ErrorMessage = "Campo Obbligatorio")]
        public DateTime DataScadenza { get; set; }
        public Int32 Professione { get; set; }
        public Boolean CIE { get; set; }

        [Display(Name = "Statura (cm)")]
        [RegularExpression("^-?(?!0+$)\\d+$", ErrorMessage = "Inserire valore diverso da Zero")]
        public Int16 Statura { get; set; }
        [Required(ErrorMessage = "Campo Obbligatorio")]
        public String Capelli { get; set; }
        [Required(ErrorMessage = "Campo Obbligatorio")]
        public String Occhi { get; set; }

        [Display(Name = "Segni Particolari")]
        public String Segni { get; set; }
        public Boolean RiportaStatoCivile { get; set; }
        public Boolean RiportaCognomeMarito { get; set; }
        /// <summary>
        /// Starts true on each new instance. The same flag on
        /// CarteIdentitaAltroComuneInsertRequestDTO starts false.
        /// </summary>
        public Boolean ValidaEspatrio { get; set; } = true;
        public Boolean ForzaSenzaRevoca { get; set; }
        public Boolean Duplicato { get; set; }

        public String Note { get; set; }

        [Display(Name = "Note di Quarta")]
        public String NoteDiQuarta { get; set; }
        public ImmaginiDTO Immagini { get; set; }

        [Display(Name = "Titolo di Studio (per aggiornamenti dati anagrafici)")]
        public Int32 TitoloStudio { get; set; }

        [Display(Name = "Dichiarazione Donazione Organi")]
        public TipoDichiarazioneDonazioneOrgani? DichiarazioneDonazioneOrgani { get; set; }
        public MotiviRevoca? Motivo { get; set; }
        public String NumeroDaRevocare { get; set; }
    }
}
