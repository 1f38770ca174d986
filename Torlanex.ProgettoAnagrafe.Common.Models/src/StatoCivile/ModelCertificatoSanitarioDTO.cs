/*
 * Holds an Autorita string and a non-nullable Data, which reads as DateTime.MinValue when unset.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ModelCertificatoSanitarioDTO : BaseDTO
    {
        public string Autorita { get; set; }
        public DateTime Data { get; set; }
    }
}
