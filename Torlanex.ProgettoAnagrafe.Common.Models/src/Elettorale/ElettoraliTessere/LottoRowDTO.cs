/*
 * Grid row for a Lotto whose Descrizione is built from its numeric fields.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;

public class LottoRowDTO : BaseDTO
{
    public int ID { get; set; }
    [Display(Name = "Data Carico")]
    public DateTime DataCarico { get; set; }
    [Display(Name = "Nr. Iniziale")]
    public int NrIniziale { get; set; }
    [Display(Name = "Nr. Finale")]
    public int NrFinale { get; set; }
    [Display(Name = "Tessere Disponibili")]
    public int TessereDisponibili { get; set; }
    public bool Comunitari { get; set; }
    [Display(Name = "Descrizione")]
    public string Descrizione
    {
        get
        {
            return $"Tessere dal {NrIniziale} al {NrFinale} - Disponibili {TessereDisponibili}";
        }
        set
        {
        }
    }
}
