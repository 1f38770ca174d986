/*
 * Request to add one subscription to a list in an election, identified by citizen, Foglio and
 * Numero.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class InsertListeSottoscritteDTO : BaseDTO
    {
        public int IDElezione { get; set; }
        public string CodiceLista { get; set; }
        /// <summary>
        /// These members are nullable, so Required rejects a missing value instead of accepting 0.
        /// Foglio is an int? here but a short in the list rows.
        /// </summary>
        [Required(ErrorMessage = "Cittadino obbligatorio!")]
        public int? IDCittadino { get; set; }
        [Required(ErrorMessage = "Foglio obbligatorio!")]
        public int? Foglio { get; set; }
        [Required(ErrorMessage = "Numero obbligatorio!")]
        public int? Numero { get; set; }
    }
}
