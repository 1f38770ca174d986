/*
 * Flattens a state into a list row with the continent as a string and its external codes labelled
 * through Display names. TerritorioEstero is a nullable short here but a nullable int in StatoDTO,
 * so copying between the two needs a conversion.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;

public class StatiRowDTO : BaseDTO
{
    public string Stato { get; set; }
    public string Denominazione { get; set; }
    public string Continente { get; set; }
    [Display(Name = "Cod. M.I.")]
    public string Codice_M_I { get; set; }
    [Display(Name = "ISTAT APR4")]
    public string ISTATAPR4 { get; set; }
    [Display(Name = "Terr. Estero")]
    public short? TerritorioEstero { get; set; }
    [Display(Name = "Cod. Catastale")]
    public string CodiceCatastale { get; set; }
    [Display(Name = "Cod. MCTC")]
    public string CodiceMCTC { get; set; }
    [Display(Name = "Cod. ISO3166")]
    public string CodiceISO3166 { get; set; }
    [Display(Name = "Voto AIRE")]
    public bool VotoAIRE { get; set; }
}
