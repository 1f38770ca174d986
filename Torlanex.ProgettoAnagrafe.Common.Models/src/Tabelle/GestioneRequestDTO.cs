/*
 * Selects a module and a document type with TriState filters; Tipo is nullable so Required rejects
 * a missing type, while the non-nullable Modulo always passes.
 */
using Torlanex.ProgettoAnagrafe.Common.Models.Base;
using Torlanex.ProgettoAnagrafe.Common.Models.Base.ServiceDTO;
using System.ComponentModel.DataAnnotations;

namespace Torlanex.ProgettoAnagrafe.Common.Models.Tabelle
{
    public class GestioneRequestDTO : BaseDTO
    {
        [Required]
		public TipoModulo Modulo { get; set; }
        [Required]
        public TipoDocumento? Tipo { get; set; }
		public TriState Stampa { get; set; }
		public TriState Scartati { get; set; }
	}
}
