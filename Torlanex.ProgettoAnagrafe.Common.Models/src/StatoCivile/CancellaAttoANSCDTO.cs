/*
 * Carries what is needed to cancel an act on ANSC: the local act id, its ANSC id, its ANSC state
 * and an Otp value.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile
{
    public class CancellaAttoANSCDTO: BaseDTO
    {
        public string Otp { get; set; }
        public string IDAnsc { get; set; }
        public int IDAtto { get; set; }
        public TipoStatoAnsc StatoAnsc { get; set; }
    }
}
