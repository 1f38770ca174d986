/*
 * Defines two set requests: StampaTessereSetRequestDTO wraps a list of StampaTessereSchemaDTO
 * entries, and StampaEtichetteSetRequestDTO wraps a list of StampaEtichetteSchemaDTO entries.
 * Every field of a tessera entry, numbers and IDs included, is a string, so a consumer converts
 * them as needed.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;

public class StampaTessereSetRequestDTO : BaseDTO
{
    public List<StampaTessereSchemaDTO> Tessere { get; set; }
}

public class StampaTessereSchemaDTO : BaseDTO
{
    public string NrTessera { get; set; }
    public string Descrizione { get; set; }
    public string IDCittadino { get; set; }
    public string Status { get; set; }
    public string Stato { get; set; }
    public string StornoTessera { get; set; }
    public string StornoMotivo { get; set; }
}

public class StampaEtichetteSetRequestDTO : BaseDTO
{
    public List<StampaEtichetteSchemaDTO> Etichette { get; set; }
}
