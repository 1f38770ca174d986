/*
 * Keeps only the state code and name from StatiRowDTO, for filter lists.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;

public class StatiRowDTOFiltro : BaseDTO
{
    public string Stato { get; set; }
    public string Denominazione { get; set; }
}
