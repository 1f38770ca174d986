/*
 * Flat row whose MaxLength attributes cap text lengths for validation. For example, a Sigla of 21
 * characters fails the 20 limit, while one of 20 passes.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class PensioniRowDTO : BaseDTO {
        public int ID { get; set; }

        /// <summary>
        /// Descrizione allows up to 150 characters, the widest cap in this class.
        /// </summary>
        [MaxLength(150)]
        public string Descrizione { get; set; }

        [MaxLength(20)]
        public string Sigla { get; set; }

        [MaxLength(20)]
        public string NrCertificato { get; set; }

        [Display(Name = "Data Rilascio")]
        public DateTime DataRilascio { get; set; }

        /// <summary>
        /// Two attributes apply here: a label and a 50-character cap.
        /// </summary>
        [Display(Name = "Ente Rilascio")]
        [MaxLength(50)]
        public string EnteRilascio { get; set; }

        [Display(Name = "Cessazione Motivo")]
        [MaxLength(50)]
        public string CessazioneMotivo { get; set; }

        [Display(Name = "Cessazione Data")]
        public DateTime CessazioneData { get; set; }

    }
}
