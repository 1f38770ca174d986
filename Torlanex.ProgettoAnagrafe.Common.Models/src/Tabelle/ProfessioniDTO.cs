/*
 * Models a profession keyed by a short code, with four incompatibility flags for electoral and
 * court roles, an ISTAT condition value and a flag for non-professional conditions.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle;
public class ProfessioniDTO : BaseDTO
{
	[Key]
	public short Codice { get; set; }
	public string Descrizione { get; set; }
	public bool IncompatibilitaScrutatore { get; set; }
	public bool IncompatibilitaCorteAssise { get; set; }
	public bool IncompatibilitaCorteAppello { get; set; }
	public bool IncompatibilitaPresidenteSeggio { get; set; }
	public TipoISTATCondizione ISTATCondizione { get; set; }
	public bool CondizioneNonProfessionale { get; set; }
}
