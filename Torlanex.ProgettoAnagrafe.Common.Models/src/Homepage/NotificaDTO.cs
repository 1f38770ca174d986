/*
 * A notification's full composition text, formation date, and event and content type IDs, with the
 * time held separately.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Homepage
{
    public class NotificaDTO : BaseDTO
    {
        [Display(Name = "Composizione Completa")]
        public string? ComposizioneCompleta { get; set; }

        [Display(Name = "Data")]
        public DateTime DataFormazione { get; set; }

        /// <summary>
        /// Ora and Minuto are strings, not numbers, so their format is not checked here.
        /// </summary>
        public string? Ora { get; set; }

        public string? Minuto { get; set; }

        [Display(Name = "Tipo Atto")]
        public string? IdTipoEvento { get; set; }

        public string? IdTipoContenuto { get; set; }
    }
}
