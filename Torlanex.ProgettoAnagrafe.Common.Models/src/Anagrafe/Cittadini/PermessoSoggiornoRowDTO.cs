/*
 * Row type held in DatiPermessoSoggiornoDTO.DSDocumentazione, with its own ID, an
 * IDPermessoSoggiorno, a Descrizione capped at 150 characters and two flags.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini {
    public class PermessoSoggiornoRowDTO : BaseDTO {
        public int ID { get; set; }
        public int IDPermessoSoggiorno { get; set; }

        [MaxLength(150)]
        public string Descrizione { get; set; }
        public bool Vincolante { get; set; }
        public bool Verificato { get; set; }

        /// <summary>
        /// If unset, reads DateTime.MinValue.
        /// </summary>
        public DateTime DataVerifica { get; set; }
    }
}
