/*
 * Row form with an int Codice, wider than the short in VaccinazioneDTO, and a Descrizione of up to
 * 50 characters.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Vaccinazioni
{
    public class VaccinazioneRowDTO : BaseDTO
    {
        public int Codice { get; set; }

        [MaxLength(50)]
        public string Descrizione { get; set; }
    }
}
