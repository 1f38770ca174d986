/*
 * Groups a commission's member list with its convocation data; both properties stay null until a
 * caller assigns them.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraleVerbali
{
    public class CommissioneDTO : BaseDTO
    {
        public List<CommissioneComponenteDTO> CommissioneComponenti { get; set; }
        public CommissioneDatiConvocazioneDTO CommissioneConvocazione { get; set; }
    }
}
