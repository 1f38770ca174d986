/*
 * Codice and Descrizione only, the lighter counterpart of ProfessioniRowDTO with the same short
 * code.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Professioni
{
    public class ProfessioniSimpleRowDTO : BaseDTO
    {
        public short Codice { get; set; }
        public string Descrizione { get; set; }
    }
}
