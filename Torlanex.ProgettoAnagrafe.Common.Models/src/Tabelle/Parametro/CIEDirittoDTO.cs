using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle.Parametro
{
	/// <summary>
	/// Identity card fees per issue reason. Only the first fee code is non-nullable. Fees two and
	/// three may be null and then carry an amount of 0.
	/// </summary>
	public class CIEDirittoDTO : BaseDTO
	{
		/// <summary>
		/// Chiave Foreign Sulla tabella Motivi di Emissione, codice del motivo di emissione.)
		/// </summary>
		public Int32 Codice { get; set; }

		/// <summary>
		/// Descrizione del motivo di emissione
		/// </summary>
		[MaxLength(150)]
		public String MotivoEmissione { get; set; } = String.Empty;

		/// <summary>
		/// Codice del primo diritto
		/// </summary>
		[MaxLength(2)]
		public String Diritto1 { get; set; } = String.Empty;

		/// <summary>
		/// Importo che verrà fatturato al cittadino del primo diritto
		/// </summary>
		public Decimal ImportoDiritto1 { get; set; }

		/// <summary>
		/// Codice del secondo diritto
		/// </summary>
		[MaxLength(2)]
		public String? Diritto2 { get; set; }

		/// <summary>
		/// Importo che verrà fatturato al cittadino del secondo diritto
		/// </summary>
		public Decimal ImportoDiritto2 { get; set; }

		/// <summary>
		/// Codice del terzo diritto
		/// </summary>
		[MaxLength(2)]
		public String? Diritto3 { get; set; }

		/// <summary>
		/// Importo che verrà fatturato al cittadino del terzo diritto
		/// </summary>
		public Decimal ImportoDiritto3 { get; set; }
	}
}
