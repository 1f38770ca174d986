/*
 * Detail row of an administrative inquiry: the citizen, a subject, and a notification text and
 * date for each of Comune WEB and FiLo.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.IstruttorieAmministrative
{
    public class DettagliIstruttoriaRowDTO : BaseDTO
    {
        [Display(Name = "ID Cittadino")]
        public int IDCittadino { get; set; }
        public string? Oggetto { get; set; }
        [Display(Name = "Notificato Comune WEB")]
        public string? NotificatoComuneWEB { get; set; }
        [Display(Name = "Notificato Comune WEB Data")]
        public DateTime? NotificatoComuneWEBData { get; set; }
        [Display(Name = "Notificato FiLo")]

        public string? NotificatoFiLo { get; set; }
        [Display(Name = "Notificato FiLo Data")]
        public DateTime? NotificatoFiloData { get; set; }
        /// <summary>
        /// NotificatoFiLoTipo is a non-nullable short, so it defaults to 0, while the matching date
        /// defaults to null.
        /// </summary>
        [Display(Name = "Notificato FiLo Tipo")]
        public short NotificatoFiLoTipo { get; set; }
    }
}
