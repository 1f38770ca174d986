/*
 * Search input for finding a holder by personal data: otp, name, surname and sex, plus a birth
 * date and a municipality code that are nullable and may be left unset.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.StatoCivile;

public class ANSCRicercaIntestatarioDatiAnagDTO : BaseDTO
{
    public string otp { get; set; }
    public string NomeCittadino { get; set; }
    public string CognomeCittadino { get; set; }
    public DateTime? DataNascitaCittadino { get; set; }
    public TipoSesso SessoCittadino { get; set; }
    public int? CodiceComuneCittadino { get; set; }
}
