using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Procedimenti
{
	/// <summary>
	/// Rapprensenta un vincolo obbligatorio del Procedimento.
	/// </summary>
	public class ProcedimentoVincoloDTO : BaseDTO
	{
		/// <summary>
		/// Codice del Procedimento a cui è associato
		/// </summary>
		public int Procedimento { get; set; }

		/// <summary>
		/// Nominativo apposto del vincolo
		/// </summary>
		public String Vincolo { get; set; } = String.Empty;

		/// <summary>
		/// Fonte del vincolo
		/// </summary>
		public short Fonte { get; set; }
	}
}
