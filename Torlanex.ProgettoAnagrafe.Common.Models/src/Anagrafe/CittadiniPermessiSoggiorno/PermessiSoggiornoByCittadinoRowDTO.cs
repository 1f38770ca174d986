/*
 * Holds one displayed row of a citizen's PermessiSoggiorno data. Its text columns are capped by
 * MaxLength, and it also has non-nullable dates, Int16 and Int32 codes such as Definizione and
 * Questura, and IDs that link the row to the citizen and to a scadenza record.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.CittadiniPermessiSoggiorno
{
    public class PermessiSoggiornoByCittadinoRowDTO : BaseDTO
    {
        public Int32 ID { get; set; }
        public Boolean Attivo { get; set; }

        [MaxLength(33)]
        public String Tipo { get; set; }

        [Display(Name = "Descrizione Tipologia")]
        [MaxLength(150)]
        public String DescrizioneTipologia { get; set; }

        [MaxLength(51)]
        public String Status { get; set; }

        [Display(Name = "Attestazione Comune")]
        [MaxLength(100)]
        public String AttestazioneComune { get; set; }

        [Display(Name = "Attestazione Nr")]
        public Int32 AttestazioneNr { get; set; }

        [Display(Name = "Attestazione Data")]
        public DateTime AttestazioneData { get; set; }
        public Int16 Definizione { get; set; }

        [MaxLength(50)]
        public String Nr { get; set; }
        public DateTime Data { get; set; }
        public Int32 Questura { get; set; }

        [Display(Name = "Motivo Rilascio")]
        [MaxLength(50)]
        public String MotivoRilascio { get; set; }

        /// <summary>
        /// These dates are non-nullable, so a row with no deactivation or last declaration still
        /// holds DateTime.MinValue in those fields.
        /// </summary>
        [Display(Name = "Data Ingresso")]
        public DateTime DataIngresso { get; set; }

        [Display(Name = "Disattivazione Data")]
        public DateTime DisattivazioneData { get; set; }

        /// <summary>
        /// DisattivazioneMotivo has no MaxLength, unlike the other text columns here, so its length
        /// is not checked by this class.
        /// </summary>
        [Display(Name = "Disattivazione Motivo")]

        public String DisattivazioneMotivo { get; set; }

        [Display(Name = "Ultima Dichiarazione")]

        public DateTime UltimaDichiarazione { get; set; }
        public Int32 IDCittadino { get; set; }
        public Int32 IDScadenza { get; set; }

        [Display(Name = "Data Scadenza")]
        public DateTime DataScadenza { get; set; }
    }
}
