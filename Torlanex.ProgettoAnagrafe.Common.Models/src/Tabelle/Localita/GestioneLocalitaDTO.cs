/*
 * Holds a località entry as an edit form with a required description, and as a grid row whose
 * description is capped at 150 characters.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Localita
{
    public class GestioneLocalitaDTO : BaseDTO
    {
        public int Codice { get; set; }

        [Required(ErrorMessage = "Il campo è obbligatorio!")]
        public string Descrizione { get; set; }

    }
    #region LocalitaRowDTO
    public class LocalitaRowDTO : BaseDTO
    {
        public int Codice { get; set; }

        [MaxLength(150)]
        public string Descrizione { get; set; }
    }
    #endregion
}
