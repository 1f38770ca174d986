/*
 * Request to store output bytes under a TipoByForm kind, a Posizione and a name.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Report
{
    public class SalvaFormReportsDTO : BaseDTO
    {
        public TipoByForm Tipo { get; set; }
        public string Posizione { get; set; }
        public string Nome { get; set; }
        public byte[] Output { get; set; }
    }
}
