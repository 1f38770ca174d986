/*
 * List row with a Codice of up to 10 characters and a Descrizione of up to 50; longer values fail
 * MaxLength validation.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class ListeRowDTO : BaseDTO
    {        
        [MaxLength(10)]
        public string Codice { get; set; }
        [MaxLength(50)]
        public string Descrizione { get; set; }
    }
}
