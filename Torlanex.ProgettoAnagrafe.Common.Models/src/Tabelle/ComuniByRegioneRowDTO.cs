/*
 * One row of a municipality list for a region, with its code, description and the region code
 * stored as a short.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle
{
    public class ComuniByRegioneRowDTO : BaseDTO
    {
        public int Codice { get; set; }
        public string Descrizione { get; set; }
        public short CodRegione { get; set; }
    }
}
