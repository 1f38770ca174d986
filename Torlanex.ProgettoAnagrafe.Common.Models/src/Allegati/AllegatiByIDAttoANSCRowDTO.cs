using System;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Allegati
{
    /// <summary>
    /// Oggetto per ottenere i dati di risposta degli allegati per atto.
    /// </summary>
    public class AllegatiByIDAttoANSCRowDTO : BaseDTO
    {
        /// <summary>
        /// Identificativo del dato esterno.
        /// </summary>
        public string Id { get; set; }
        
        /// <summary>
        /// Tipo di peculiarità collegato al dato.
        /// </summary>
        public string Tipo { get; set; }
        
        /// <summary>
        /// Oggetto del dato.
        /// </summary>
        public string Oggetto { get; set; }
        
        /// <summary>
        /// Data di riferimento del dato. 
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Data Carico")]
        public DateTime DataCarico { get; set; }
        
        /// <summary>
        /// Nome dell'allegato.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Nome File")]
        public string NomeFile { get; set; }
        
        /// <summary>
        /// Note di riferimento del dato.
        /// </summary>
        public string Note { get; set; }

        /// <summary>
        /// Stringa descrittiva del tipo di allegato.
        /// </summary>
        [System.ComponentModel.DataAnnotations.Display(Name = "Tipo Allegato")]
        public string TipoAllegato { get; set; }
    }
}
