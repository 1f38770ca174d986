/*
 * One detail line of a documentation entry: a description and a Vincolante flag, which is false
 * unless set.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PermessiSoggiornoDocumentazione
{
	public class DettaglioPermessoSoggiornoDocumentazioneDTO : BaseDTO
	{
		public String Descrizione { get; set; } = String.Empty;
		public Boolean Vincolante { get; set; } = false;
	}
}
