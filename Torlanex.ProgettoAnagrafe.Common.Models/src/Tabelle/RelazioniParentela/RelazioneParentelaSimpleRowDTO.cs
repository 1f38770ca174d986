/*
 * Codice and Descrizione of a parentela relation; Descrizione keeps the 50-character cap of the
 * full row.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.RelazioniParentela
{
    public class RelazioneParentelaSimpleRowDTO : BaseDTO
    {
        public int Codice { get; set; }
        [MaxLength(50)]
        public string Descrizione { get; set; }
    }
}
