/*
 * Titolo di studio reduced to a short Codice and a Descrizione capped at 50 characters.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TitoliStudio
{
    public class TitoliStudioSimpleRowDTO : BaseDTO
    {
        public short Codice { get; set; }

        [MaxLength(50)]
        public string Descrizione { get; set; }
    }
}
