/*
 * Locates a certificate by provincia and comune, each given as a nullable identifier plus a name
 * or sigla. It also holds a non-nullable date that defaults to DateTime.MinValue.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class ModelCertificatoUnioneCivileDTO : BaseDTO
    {
        public string? IdProvinciaCertificatoCostituzione { get; set; }
        public string? SiglaProvinciaCertificatoCostituzione { get; set; }
        public string? ComuneCertificatoCostituzione { get; set; }
        public string? NomeComuneCertificatoCostituzione { get; set; }
        public DateTime DataCertificatoCostituzione { get; set; }
    }
}
