/*
 * Plain DTO derived from BaseDTO that holds an Otp, an IDAnsc string, a record ID and an ANSC
 * state, with no behaviour of its own.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.SOAPServices.CommonServiceModels.StatoCivile
{
    public class CancellaAttoANSCDTO:BaseDTO
    {
        public string Otp { get; set; }
        public string IDAnsc { get; set; }
        public int IDAtto { get; set; }
        public TipoStatoAnsc StatoAnsc { get; set; }
    }
}
