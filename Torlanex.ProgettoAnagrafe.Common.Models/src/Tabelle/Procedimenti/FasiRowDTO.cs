/*
 * Row pairing a Fase, held as nullable text, with its DettagliAppIO text.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti
{
    public class FasiRowDTO : BaseDTO
    {
        public string? Fase { get; set; }

        public string? DettagliAppIO { get; set; }
    }
}
