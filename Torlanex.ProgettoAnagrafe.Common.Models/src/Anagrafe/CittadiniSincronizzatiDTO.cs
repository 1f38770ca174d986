using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Anagrafe;

/// <summary>
/// cittadini Sincronizzati DTO
/// Request to sp CittadiniSincronizzati()
/// </summary>
public class CittadiniSincronizzatiDTO : BaseDTO
{
    /// <summary>
    /// Cittadini IDs list
    /// </summary>
    /// <value></value>
    public int[] Ids { get; set; }

}
