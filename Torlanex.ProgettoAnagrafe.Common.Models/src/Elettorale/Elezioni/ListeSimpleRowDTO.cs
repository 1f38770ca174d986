/*
 * Same two members and limits as ListeRowDTO, declared as a separate type: Codice up to 10
 * characters and Descrizione up to 50.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Elezioni
{
    public class ListeSimpleRowDTO : BaseDTO
    {
        [MaxLength(10)]
        public string Codice { get; set; }
        [MaxLength(50)]
        public string Descrizione { get; set; }
    }
}
