/*
 * Row of the notifications list: a string Id, the notice type, its ANSC ID, the forming and
 * competent municipalities, and a genre ID.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Homepage
{
    public class NotificheRowDTO : BaseDTO
    {
        public string Id { get; set; }

        [Display(Name = "Tipo Notifica")]
        public string TipoAtto { get; set; }

        [Display(Name = "Id ANSC")]
        public string IdANSC { get; set; }

        [Display(Name = "Comune Formazione")]
        public string ComuneFormazione { get; set; }

        [Display(Name = "Comune Competente")]
        public string ComuneCompetente { get; set; }

        public string IdGenereNotifiche { get; set; }

        /// <summary>
        /// The validity start is DateTime?, so a row can have none. The other members carry only
        /// Display labels and no checks.
        /// </summary>
        public DateTime? DataInizioValidita { get; set; }
    }
}
