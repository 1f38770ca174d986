using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.Data;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Permessi.PermessiModello;

/// <summary>
/// A permission model with code, description, TipoModello type and a detailed flag, with its
/// details held in a System.Data DataSet.
/// </summary>
public class PermessiModelloDTO : BaseDTO
{
    public string Codice { get; set; }
    public string Descrizione { get; set; }
    public TipoModello Tipo { get; set; }
    public bool Dettagliato { get; set; }
    public DataSet Dettagli { get; set; }
}
