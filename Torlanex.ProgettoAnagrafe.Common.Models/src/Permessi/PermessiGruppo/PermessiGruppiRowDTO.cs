using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiGruppo;

/// <summary>
/// A permission group row with a short code, a description capped at 50 characters and an
/// administrator flag.
/// </summary>
public class PermessiGruppiRowDTO : BaseDTO
{
    public short Codice { get; set; }

    [MaxLength(50)]
    public string Descrizione { get; set; }

    public bool Amministratore { get; set; }
}
