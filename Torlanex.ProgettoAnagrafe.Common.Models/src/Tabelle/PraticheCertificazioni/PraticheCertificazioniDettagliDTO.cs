/*
 * One line of a certification practice: its position, practice code, certificate number, copy
 * count, up to two right codes, an emission reason and the settings for sending email and
 * printing.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PraticheCertificazioni
{
	public class PraticheCertificazioniDettagliDTO : BaseDTO
	{
		public short Ordine { get; set; }

		[MaxLength(10)]
		public string Pratica { get; set; } = String.Empty;

		public int Certificato { get; set; }

		public short NrCopie { get; set; }

		/// <summary>
		/// Nullable yet initialized to empty; the two-character cap matches the right codes in
		/// CIEDirittoDTO.
		/// </summary>
		[MaxLength(2)]
		public string? Diritto1_Codice { get; set; } = string.Empty;

		[MaxLength(2)]
		public string? Diritto2_Codice { get; set; } = string.Empty;

		[MaxLength(3)]
		public string? MotivoEmissione { get; set; } = string.Empty;
		public bool InvioEMail { get; set; }
		public int InvioEMailEnteEsterno { get; set; }
		public short Stampa { get; set; }
		public short InvioEMailTipo { get; set; }
	}
}
