/*
 * Vaccinazione with a short Codice and a Descrizione, without validation attributes.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Vaccinazioni
{
    public class VaccinazioneDTO : BaseDTO
    {        
        public short Codice { get; set; }
        
        public string Descrizione { get; set; }        
    }
}
