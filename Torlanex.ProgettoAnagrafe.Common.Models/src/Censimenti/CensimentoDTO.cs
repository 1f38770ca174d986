/*
 * Carries one census record as value-type properties, so none of them can be null.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Censimenti;
public class CensimentoDTO : BaseDTO
{
    public int NrCensimento { get; set; }
    public int Anno { get; set; }
    public bool Ultimo { get; set; }
    public bool Chiuso { get; set; }
    /// <summary>
    /// Defaults to DateTime.MinValue if it is never assigned.
    /// </summary>
    public DateTime DataRiferimento { get; set; }
}
