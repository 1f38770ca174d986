/*
 * Holds the descriptive and contact details of one entity as plain strings with no validation
 * attributes, so any value, null included, passes through.
 */
namespace Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;

public class EntitaDTO : BaseDTO
{
    public string Organizzazione { get; set; }
    public string Nome { get; set; }
    public string Responsabile { get; set; }
    public string EMail { get; set; }
    public string Indirizzo { get; set; }
    public string Citta { get; set; }
    public string SitoIstituzionale { get; set; }
    public string IndirizzoADS { get; set; }
}
