/*
 * Updates an existing revision entry by its key. It repeats the insert fields except the revision
 * link, Tipo and GiudicePopolare, so those cannot be changed through this request.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.Albi;
public class RevisioneDettagliUpdateRequestDTO : BaseDTO
{
    public int ID { get; set; }
    public int IDCittadino { get; set; }
    public string? Motivo { get; set; }
    public DateTime DataRichiesta { get; set; }
    public string? Note { get; set; }
    public bool RequisitiSoddisfatti { get; set; }
    public string? RequisitiSoddisfattiMotivo { get; set; }
    public int Professione { get; set; }
    public int TitoloStudio { get; set; }
}
