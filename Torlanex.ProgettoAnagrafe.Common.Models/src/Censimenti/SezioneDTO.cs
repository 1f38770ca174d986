/*
 * Describes a census section keyed by an integer code, with a description, notes and an
 * IDRilevatore reference.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Censimenti;
public class SezioneDTO : BaseDTO
{
	public int Codice { get; set; }
	public string Descrizione { get; set; }
	public int IDRilevatore { get; set; }
	public string Note { get; set; }
}
