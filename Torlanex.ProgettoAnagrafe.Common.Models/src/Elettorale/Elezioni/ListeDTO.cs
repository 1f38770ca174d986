/*
 * Editable list definition: the required Codice and Descrizione strings plus the election id. By
 * default, Required rejects null and empty strings.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class ListeDTO :BaseDTO
    {
        [Required(ErrorMessage ="Il campo � obbligatorio.")]
        public string Codice { get; set; }

        [Required(ErrorMessage = "Il campo � obbligatorio.")]
        public string Descrizione { get; set; }

        public int IDElezione { get; set; }

    } 
}
