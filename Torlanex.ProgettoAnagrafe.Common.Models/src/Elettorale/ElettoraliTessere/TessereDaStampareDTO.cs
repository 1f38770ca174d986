/*
 * Model holding the ListeComunitari flag and StatoCittadino, the Grid of TessereDaStampareRowDTO
 * rows, the chosen IDLotto with its Prima and Ultima numbers and two in-print counters, the Status
 * to set, and one available tessera. It also carries the App IO flag with the service key,
 * template and message title and text, and Display attributes label the visible fields.
 */
using System.ComponentModel.DataAnnotations;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Elettorale.ElettoraliTessere;

public class TessereDaStampareDTO : BaseDTO
{
    [Display(Name = "Liste Comunitari")]
    public bool ListeComunitari { get; set; }

    public StatoCittadino StatoCittadino { get; set; }
    public List<TessereDaStampareRowDTO> Grid { get; set; }
    public int IDLotto { get; set; }

    [Display(Name = "Prima")] public int Prima { get; set; }
    [Display(Name = "Ultima")] public int Ultima { get; set; }

    [Display(Name = "In Stampa")] public int PrimaInStampa { get; set; }

    [Display(Name = "In Stampa")]
    public int TotaleInStampa { get; set; }

    [Display(Name = "Imposta Status")]
    public string Status { get; set; }

    /// <summary>
    /// A single TessereDisponibiliRowDTO, not a list, and null until it is set.
    /// </summary>
    public TessereDisponibiliRowDTO TesseraDisponibile { get; set; }

    [Display(Name = "Comunica Tramite AppIO")]
    public bool ComunicaTramiteAppIo { get; set; }

    public int ChiaveServizio { get; set; }
    public int Template { get; set; }
    [Display(Name = "Titolo del Messaggio")]
    public string TitoloMessaggio { get; set; }
    [Display(Name = "Testo del Messaggio")]
    public string TestoMessaggio { get; set; }
}
