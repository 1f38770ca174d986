using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiGruppo;

/// <summary>
/// The same group row without the administrator flag, keeping the 50-character cap on Descrizione.
/// </summary>
public class PermessiGruppiSimpleRowDTO : BaseDTO
{
    public short Codice { get; set; }

    [MaxLength(50)]
    public string Descrizione { get; set; }
}
