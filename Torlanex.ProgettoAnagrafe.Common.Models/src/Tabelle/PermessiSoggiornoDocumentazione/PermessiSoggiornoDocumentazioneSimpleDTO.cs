/*
 * Minimal code-and-description pair for documentation entries, with an int code and a description
 * that starts empty and has no length cap.
 */
using System;
using Torlanex.ProgettoAnagrafe.Common.Models.Base;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.PermessiSoggiornoDocumentazione
{
	public class PermessiSoggiornoDocumentazioneSimpleDTO : BaseDTO
	{
		public int Codice { get; set; }
		public string Descrizione { get; set; } = String.Empty;
	}
}
