/*
 * Holds a list of EtichetteDaStampareRowDTO rows and the ListeComunitari flag; Grid stays null
 * until assigned.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;

public class EtichetteDaStampareDTO : BaseDTO
{
    [Display(Name = "Liste Comunitari")]
    public bool ListeComunitari { get; set; }
    public List<EtichetteDaStampareRowDTO> Grid { get; set; }
}
