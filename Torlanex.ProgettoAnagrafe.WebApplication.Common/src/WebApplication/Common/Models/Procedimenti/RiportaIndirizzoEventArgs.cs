/*
 * Carries a comune id and an address, and does not derive from EventArgs.
 */
namespace Torlanex.ProgettoAnagrafe.WebApplication.Common.Models.Procedimenti
{
    public class RiportaIndirizzoEventArgs
    {
        public int IdComune { get; set; }
        public string Indirizzo { get; set; }
    }
}
