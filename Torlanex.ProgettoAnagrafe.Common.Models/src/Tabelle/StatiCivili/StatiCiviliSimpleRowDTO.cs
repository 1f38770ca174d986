/*
 * Stato civile row: Codice up to 3 characters, and Descrizione plus the Maschio and Femmina forms
 * up to 50 each.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.StatiCivili
{
    public class StatiCiviliSimpleRowDTO : BaseDTO
    {
        [MaxLength(3)]
        public string Codice { get; set; }

        [MaxLength(50)]
        public string Descrizione { get; set; }

        [MaxLength(50)]
        public string Maschio { get; set; }

        [MaxLength(50)]
        public string Femmina { get; set; }

    }
}
