using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiModello;

/// <summary>
/// List row for a permission model that carries the type twice: as a display string in Tipo and as
/// a short number in TipoModello, which has a Display label.
/// </summary>
public class PermessiModelloRowDTO : BaseDTO
{
    public string Codice { get; set; }
    public string Descrizione { get; set; }
    public string Tipo { get; set; }
    public bool Dettagliato { get; set; }

    [Display(Name = "Tipo Modello")]
    public short TipoModello { get; set; }
}
