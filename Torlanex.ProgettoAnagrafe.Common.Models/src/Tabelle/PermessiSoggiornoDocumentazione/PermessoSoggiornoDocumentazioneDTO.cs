/*
 * Full documentation record holding both a local ID and an IdANPR, typed Tipo and Status values
 * with Display labels, and its detail lines, whose list starts empty so callers can add to it at
 * once.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PermessiSoggiornoDocumentazione
{
	public class PermessoSoggiornoDocumentazioneDTO : BaseDTO
	{
		public int IdANPR { get; set; }
		public int ID { get; set; }

		[Display(Name = "Tipo")]
		public Tipo TipoDocumentazione { get; set; }

		[Display(Name = "Status")]
		public StatusPermessiSoggiorno StatusDocumentazione { get; set; }

		public String Descrizione { get; set; } = String.Empty;
		public List<DettaglioPermessoSoggiornoDocumentazioneDTO> Dettagli { get; set; } = [];
	}
}
