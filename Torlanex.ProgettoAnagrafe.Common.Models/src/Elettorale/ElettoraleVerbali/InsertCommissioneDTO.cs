/*
 * Insert request for a commission tied to a report by IDVerbale, bundling the convocation data
 * with the list of member DTOs.
 */
using System.Collections.Generic;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;


namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraleVerbali;

public class InsertCommissioneDTO : BaseDTO
{
    public int IDVerbale { get; set; }
    public CommissioneDatiConvocazioneDTO DatiConvocazione { get; set; }
    public List<CommissioneComponenteDTO> Componenti { get; set; }
}
