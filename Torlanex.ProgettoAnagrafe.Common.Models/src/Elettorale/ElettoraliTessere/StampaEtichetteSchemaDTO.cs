/*
 * One label entry with NrTessera and IDCittadino as strings, a Status text and a Prepara flag.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;

public class StampaEtichetteSchemaDTO : BaseDTO
{
    public string NrTessera { get; set; }
    public string IDCittadino { get; set; }
    public string Status { get; set; }
    public bool Prepara { get; set; }
}
