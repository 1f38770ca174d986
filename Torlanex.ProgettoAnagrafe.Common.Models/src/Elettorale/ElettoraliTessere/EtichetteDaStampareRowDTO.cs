/*
 * One row per label: an int NrTessera, a Cittadino display string, birth date, Sezione, and an
 * address split into Indirizzo, an int Civico, and the Barrato, Scala, Piano and Interno text
 * parts, plus Revisione. Every property has a Display attribute, and most labels match the
 * property name except the spaced "Nr Tessera" and "Data Nascita".
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;

public class EtichetteDaStampareRowDTO : BaseDTO
{
    [Display(Name = "Nr Tessera")] public int NrTessera { get; set; }
    [Display(Name = "Cittadino")] public string Cittadino { get; set; }
    [Display(Name = "Data Nascita")] public DateTime DataNascita { get; set; }
    [Display(Name = "Sezione")] public int Sezione { get; set; }
    [Display(Name = "Indirizzo")] public string Indirizzo { get; set; }
    [Display(Name = "Civico")] public int Civico { get; set; }
    [Display(Name = "Barrato")] public string Barrato { get; set; }
    [Display(Name = "Scala")] public string Scala { get; set; }
    [Display(Name = "Piano")] public string Piano { get; set; }
    [Display(Name = "Interno")] public string Interno { get; set; }
    [Display(Name = "Revisione")] public string Revisione { get; set; }
}
