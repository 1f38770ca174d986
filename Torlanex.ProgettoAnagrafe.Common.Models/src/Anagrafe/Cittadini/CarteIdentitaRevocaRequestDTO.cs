/*
 * Carries a request to revoke an identity card by number. It includes the procedure data, the
 * start and request dates, notes and a RipresaCarico flag.
 */
using System;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe.Cittadini
{
    public class CarteIdentitaRevocaRequestDTO : BaseDTO
    {
        public DatiAvvioProcedimentoDTO Procedimento { get; set; }
        [Display(Name = "Data")]
        public DateTime DataInizio { get; set; }
        public String Note { get; set; }
        [Display(Name = "Data Richiesta")]
        public DateTime DataComunicazione { get; set; }
        public String Numero { get; set; }
        /// <summary>
        /// Uses MotiviRevocaManuale, which is a different enum from the MotiviRevoca on the card
        /// DTOs.
        /// </summary>
        public MotiviRevocaManuale Motivo { get; set; }
        public Boolean RipresaCarico { get; set; }
    }
}
