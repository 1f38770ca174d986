/*
 * Pairs a UserName with a Postazione; DatiAvvioProcedimentoDTO.UtenteLoggato holds one.
 */
namespace Torlanex.ProgettoAnagrafe.Common.Models
{
    public partial class LogonInfoDTO : Common.Models.Base.BaseDTO
    {
        public string UserName { get; set; }
        public string Postazione { get; set; }
    }
}
