/*
 * Details one house number on a circulation area, with its suffix, side, block, use and notes, and
 * gives both owner and occupant as an ID and a name.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;
using System.ComponentModel.DataAnnotations;
namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;

public class DettaglioCiviciDTO : BaseDTO
{
    public int ID { get; set; }
	public int AreaCircolazione { get; set; }
    /// <summary>
    /// Nullable so that a missing number stays null and fails Required; a plain int would read 0
    /// and pass.
    /// </summary>
    [Required(ErrorMessage = "Il campo è obbligatorio.")]
    public int? Civico { get; set; }
	public string Barrato { get; set; }
	public string DescrizioneSupplementare { get; set; }
	public bool Mancante { get; set; }
	public TipoLato Lato { get; set; }
	public string Isolato { get; set; }
	public int Uso { get; set; }
	public string Note { get; set; }
	public int IDProprietario { get; set; }
	public string Proprietario { get; set; }
	public int IDConduttore { get; set; }
	public string Conduttore { get; set; }
	public string CodiceEsterno { get; set; }
}
