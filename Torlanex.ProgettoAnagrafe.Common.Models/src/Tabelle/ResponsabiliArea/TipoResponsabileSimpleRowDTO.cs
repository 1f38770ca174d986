/*
 * Codice and a single Descrizione, the short form of TipoResponsabileRowDTO.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.ResponsabiliArea
{
    public class TipoResponsabileSimpleRowDTO : BaseDTO
    {
        public int Codice { get; set; }

        public string Descrizione { get; set; }
    }
}
