/*
 * Row form with a short Codice, so codes above 32767 do not fit, and a Descrizione capped at 70.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.TerritoriEsteri
{
    public class TerritorioEsteroRowDTO : BaseDTO
    {        
        public short Codice { get; set; }

        [MaxLength(70)]
        public string Descrizione { get; set; }
    }
}
