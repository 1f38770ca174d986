using System;
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Allegati
{
    /// <summary>
    /// Oggetto per la comunicazione degli allegati.
    /// </summary>
    public class AllegatiRowDTO : BaseDTO
    {
        /// <summary>
        /// Identificativo dell'allegato.
        /// </summary>
        [Key]
        public int ID { get; set; }

        /// <summary>
        /// Tipo dell'allegato.
        /// </summary>
        [MaxLength(30)]
        public string? Tipo { get; set; }

        /// <summary>
        /// Oggetto dell'allegato.
        /// </summary>
        [MaxLength(50)]
        public string? Oggetto { get; set; }

        /// <summary>
        /// Data dell'allegato.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Data Carico")]
        public DateTime DataCarico { get; set; }

        /// <summary>
        /// Nome dell'allegato.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Nome File")]
        [MaxLength(250)]
        public string NomeFile { get; set; }

        /// <summary>
        /// Note aggiuntive.
        /// </summary>
        [MaxLength(int.MaxValue)]
        public string Note { get; set; }
        
        /// <summary>
        /// Tipo di allegato  
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Tipo Allegato")]
        [MaxLength(250)]
        public string TipoAllegato { get; set; }
    }
}
