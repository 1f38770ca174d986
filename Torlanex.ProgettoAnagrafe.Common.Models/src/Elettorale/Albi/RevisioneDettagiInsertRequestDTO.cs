/*
 * Adds one citizen to a register revision as a proposed entry. It carries the reason, request
 * date, notes, requirement check result, profession and education codes, and judge kind.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
public class RevisioneDettagiInsertRequestDTO : BaseDTO
{
    public int IDRevisioneAlbo { get; set; }
    public int IDCittadino { get; set; }
    public TipoAlbiMotivo Tipo { get; set; }
    public string? Motivo { get; set; }
    public DateTime DataRichiesta { get; set; }
    public string? Note { get; set; }
    public bool RequisitiSoddisfatti { get; set; }
    public string? RequisitiSoddisfattiMotivo { get; set; }
    /// <summary>
    /// Profession and education are raw int codes, unlike the enum-typed Tipo and GiudicePopolare.
    /// </summary>
    public int Professione { get; set; }
    public int TitoloStudio { get; set; }
    public TipoGiudicePopolare GiudicePopolare { get; set; }
}
