/*
 * Codice and Descrizione of a provincia, with Codice as unbounded text and no validation.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Province
{
    public class ProvinciaSimpleRowDTO : BaseDTO
    {
        public string Codice { get; set; }

        public string Descrizione { get; set; }        
    }
}
