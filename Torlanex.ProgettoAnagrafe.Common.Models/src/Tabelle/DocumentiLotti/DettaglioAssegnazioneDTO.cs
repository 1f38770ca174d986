/*
 * Holds one range of numbers within a lot: the lot's IDLotto, an optional prefix, required start
 * and end numbers, and the required Utente.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.DocumentiLotti
{
    public class DettaglioAssegnazioneDTO : BaseDTO
    {
        public int ID { get; set; }
        
        public int IDLotto { get; set; }
        
        public string Prefisso { get; set; }
        
        /// <summary>
        /// Bounds are strings, so compared as text "10" sorts before "9"; parse them before any
        /// range check.
        /// </summary>
        [Required(ErrorMessage = "Dato Obbligatorio")]
        
        public string NrIniziale { get; set; }
        
        [Required(ErrorMessage = "Dato Obbligatorio")]
        
        public string NrFinale { get; set; }
        
        [Required(ErrorMessage = "Dato Obbligatorio")]
        public string Utente { get; set; }

    }
}
