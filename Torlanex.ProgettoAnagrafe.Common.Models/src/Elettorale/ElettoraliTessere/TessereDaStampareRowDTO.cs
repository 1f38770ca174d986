/*
 * One row per person: IDCittadino, a Cittadino display name, DataNascita, Sezione, and an address
 * split into Indirizzo, an int Civico, and the Barrato, Scala, Piano and Interno parts, plus
 * Revisione and an int Nucleo. Only IDCittadino and DataNascita carry Display labels, and the
 * remaining properties show under their own names.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;

public class TessereDaStampareRowDTO : BaseDTO
{
    [Display(Name = "Nr. Tessera")]
    public int IDCittadino { get; set; }
    public string Cittadino { get; set; }
    [Display(Name = "Data Nascita")]
    public DateTime DataNascita { get; set; }
    public int Sezione { get; set; }
    public string Indirizzo { get; set; }
    public int Civico { get; set; }
    public string Barrato { get; set; }
    public string Scala { get; set; }
    public string Piano { get; set; }
    public string Interno { get; set; }
    public string Revisione { get; set; }
    public int Nucleo { get; set; }
}
