/*
 * Holds a comune id, an address string and a complete recapito string.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Procedimenti
{
    public class DatiRecapito
    {
        public int IdComune { get; set; }
        public string Indirizzo { get; set; }
        public string RecapitoCompleto { get; set; }
    }
}
